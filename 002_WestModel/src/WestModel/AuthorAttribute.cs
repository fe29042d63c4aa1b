/*
 * Attribute that accepts an author name in its constructor and keeps nothing from it.
 */
using System;

namespace WestModel
{
    internal class AuthorAttribute : Attribute
    {
        public AuthorAttribute(string authorName) : base()
        {
        }
    }
}
