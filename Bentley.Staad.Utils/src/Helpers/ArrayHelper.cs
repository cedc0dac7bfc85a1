using System;

namespace Bentley.Staad.Utils.Helpers
{
    /// <summary>
    /// Class for extension methods related to Array
    /// </summary>
    public static class ArrayHelper
    {
        /// <summary>
        /// Sets all values in an array to given value
        /// </summary>
        /// <typeparam name="T">Data type of array</typeparam>
        /// <param name="array">Array whose all elements need to be set with given value</param>
        /// <param name="value">Value to be set</param>
        /// <returns>Array with all values as given value</returns>
        public static T[] SetAllValues<T>(this T[] array, T value) where T : struct
        {
            // Fills the array in place and returns the same instance for chaining. A null array
            // throws.
            for (int i = 0; i < array.Length; i++)
            {
                array[i] = value;
            }

            return array;
        }
    }
}
