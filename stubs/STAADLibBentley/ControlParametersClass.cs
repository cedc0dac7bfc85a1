// Stand-in for the desktop program's automation type library (STAADLibBentley): the control parameters object a caller
// makes with new ControlParameters(), sets and hands to the application.
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ControlParametersClass : ControlParameters
    {
        public int EigenMethod { get; set; }

        public int CutOffMode { get; set; }

        public int CutOffShiftMode { get; set; }

        public double CutOffShiftFrequency { get; set; }

        public double CutOffFrequency { get; set; }

        public double CutOffTime { get; set; }
    }
}
