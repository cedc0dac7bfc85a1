/*
 * Exposes a fixed-length double array to COM clients through an indexer and Length, while managed
 * code can take the raw array back with GetInterface.
 */
using System.Runtime.InteropServices;

namespace WrapperSystem
{
    [Guid("761A59F3-2ED6-4D3F-AFB4-32852B1884A0")]
    public interface double_Array
    {
        double this[int Index]
        { get; set; }
        int Length { get; }
        [ComVisible(false)]
        double[] GetInterface();
    }

    [ComVisible(false)]
    public class Cdouble_Array : double_Array
    {
        private double[] mArray;
        public Cdouble_Array(int Length)
        {
            mArray = new double[Length];
        }
        /// <summary>
        /// Wraps the given array without copying it, so writes through the indexer change the
        /// caller's array and the reverse also holds.
        /// </summary>
        public Cdouble_Array(double[] Array)
        {
            mArray = Array;
        }
        public double this[int Index]
        {
            get
            {
                return mArray[Index];
            }
            set
            {
                mArray[Index] = value;
            }
        }
        public int Length { get { return mArray.Length; } }
        public double[] GetInterface()
        {
            return mArray;
        }
    }
}
