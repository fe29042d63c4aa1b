/*
 * Its one static method, Instantiate, builds an empty List of GameTimer and discards it.
 */
using System.Collections.Generic;

namespace WestModel
{
    public class GenericsDummy
    {
        public GenericsDummy ()
        {}

        public static void Instantiate ()
        {
            new List<GameTimer>();
        }

    }
}
