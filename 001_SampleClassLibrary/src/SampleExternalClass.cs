/*
 * Defines a class with two write-only properties, a string and an int-to-string dictionary, whose
 * setters each assign the incoming value to a discard.
 */
using System.Collections.Generic;

namespace SampleClassLibrary
{
    public class SampleExternalClass
    {
        public SampleExternalClass()
        {
        }

        public string SampleString
        {
            set => _ = value;
        }
        public Dictionary<int, string> SampleDictionary
        {
            set => _ = value;
        }

        private string _foo;
        private Dictionary<int, string> _dictionary;
    }
}
