using System;

namespace Daldatec.Engine.Tests
{
    /// <summary>
    /// The engine's part: a native object from the stand-in's allocation.
    /// </summary>
    internal static class Native
    {
        public static unsafe IntPtr New()
        {
            return (IntPtr)Module1.@new(16);
        }
    }
}
