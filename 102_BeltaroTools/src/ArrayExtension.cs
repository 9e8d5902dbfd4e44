using System;

namespace Beltaro.Tools
{
    public static partial class ArrayExtension
    {
        /// <summary>The position of the first element equal to value, -1 when none is (Array.IndexOf as an extension).</summary>
        public static int IndexOf<T>(this T[] array, T value)
        {
            return Array.IndexOf(array, value);
        }
    }
}
