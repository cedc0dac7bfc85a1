/*
 * Gives COM clients a double that may be unset, backed by a .NET nullable double. Callers check
 * HasValue before reading Value, and Clear puts it back into the unset state.
 */
using System;
using System.Runtime.InteropServices;

namespace WrapperSystem
{
    [Guid("D779C63B-6618-415C-8BF1-8BEA8D0673FE")]
    public interface INullableDouble
    {
        double Value
        { get; set; }
        bool HasValue { get; }
        void Clear();
    }

    [ComVisible(false)]
    public class CINullableDouble : INullableDouble
    {
        private double? mValue;
        public CINullableDouble()
        {
            mValue = null;
        }
        public CINullableDouble(double? Value)
        {
            mValue = Value;
        }
        public double Value
        {
            get
            {
                if (mValue.HasValue)
                {
                    return mValue.Value;
                }
                // Reading an unset value throws a plain Exception rather than returning a default,
                // so a missing number cannot pass for 0.0.
                throw new Exception("Doesn't has value");
            }
            set
            {
                mValue = value;
            }
        }
        public bool HasValue { get { return mValue.HasValue; } }
        public void Clear()
        {
            mValue = null;
        }
    }
}
