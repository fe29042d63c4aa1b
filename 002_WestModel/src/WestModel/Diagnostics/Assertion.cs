/*
 * Throws InvalidOperationException when the condition is false, running the message delegate only
 * on failure.
 */
using System;

namespace WestModel.Diagnostics
{
    public static class Assertion
    {
        public static void AlwaysAssert(bool condition, Func<string> message)
        {
            if (!condition)
                throw new InvalidOperationException("Assertion failed: " + message());
        }
    }
}
