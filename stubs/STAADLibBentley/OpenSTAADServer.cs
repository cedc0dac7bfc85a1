// Stand-in for the desktop program's automation server: the application object that 096's StaadHandler creates from
// its class id. The analysis program is not rebuilt here. Authorize always refuses (LICENSE_NOT_FOUND), whatever name
// and key it is given; every other call answers as that unlicensed server (see UnlicensedObject).
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [ComVisible(true)]
    [Guid("24B3C6D7-7D3B-40A6-A1B7-D3FEACEE50B3")]
    [ClassInterface(ClassInterfaceType.None)]
    public class OpenSTAADServer : OpenSTAAD
    {
        private readonly OSGeometry m_geometry = UnlicensedObject.Create<OSGeometry>();
        private readonly OSProperty m_property = UnlicensedObject.Create<OSProperty>();
        private readonly OSErrorInfo m_error = UnlicensedObject.Create<OSErrorInfo>();
        private readonly OSLoad m_load = UnlicensedObject.Create<OSLoad>();
        private readonly OSSupport m_support = UnlicensedObject.Create<OSSupport>();
        private readonly OSCommand m_command = UnlicensedObject.Create<OSCommand>();

        public OSGeometry Geometry { get { return m_geometry; } set { throw UnlicensedObject.Refusal(); } }

        public OSProperty Property { get { return m_property; } set { throw UnlicensedObject.Refusal(); } }

        public OSErrorInfo Error { get { return m_error; } set { throw UnlicensedObject.Refusal(); } }

        public OSLoad Load { get { return m_load; } set { throw UnlicensedObject.Refusal(); } }

        public OSSupport Support { get { return m_support; } set { throw UnlicensedObject.Refusal(); } }

        public OSCommand Command { get { return m_command; } set { throw UnlicensedObject.Refusal(); } }

        public int Authorize(string szName, string szAuthorize)
        {
            return UnlicensedObject.LICENSE_NOT_FOUND;
        }

        /// <summary>
        /// This returns -115 and creates no file, where the real application makes a new model
        /// file. The open, close, save and DoAnalysis calls below likewise touch no file and run no
        /// analysis.
        /// </summary>
        public int NewSTAADFile(string strPathFileName, StructureType nStructureType, LengthUnit nLenUnit, ForceUnit nForceUnit) { return UnlicensedObject.LICENSE_NOT_FOUND; }

        public int CloseSTAADFile(int nFlag) { return UnlicensedObject.LICENSE_NOT_FOUND; }

        public int OpenSTAADFile(string szPathFileName) { return UnlicensedObject.LICENSE_NOT_FOUND; }

        public int SaveSTAADFile() { return UnlicensedObject.LICENSE_NOT_FOUND; }

        public int DoAnalysis(string szPathFileName, int bWaitForCompletion, DoAnalysisOption bOption, string szVersionForUsageLogs = "") { return UnlicensedObject.LICENSE_NOT_FOUND; }

        /// <summary>
        /// This throws a COMException with code -115, where the real application returns the
        /// model's input length unit. GetInputUnitForForce, both conversion factors and
        /// SetAbsoluteRadialTolerance below throw likewise.
        /// </summary>
        public LengthUnit GetInputUnitForLength() { throw UnlicensedObject.Refusal(); }

        public ForceUnit GetInputUnitForForce() { throw UnlicensedObject.Refusal(); }

        public double GetConversionFactorToBaseLengthUnit(LengthUnit lUnit) { throw UnlicensedObject.Refusal(); }

        public double GetConversionFactorToBaseForceUnit(ForceUnit fUnit) { throw UnlicensedObject.Refusal(); }

        public int SetBaseUnitSystem(BaseUnit bUnit) { return UnlicensedObject.LICENSE_NOT_FOUND; }

        public int SetInputUnitForLength(LengthUnit luUnit) { return UnlicensedObject.LICENSE_NOT_FOUND; }

        public int SetInputUnitForForce(ForceUnit fuUnit) { return UnlicensedObject.LICENSE_NOT_FOUND; }

        public int GetShortJobInfo(ref string jobName, ref string jobClient, ref string enggName) { return UnlicensedObject.LICENSE_NOT_FOUND; }

        public int SetShortJobInfo(string jobName, string jobClient, string enggName) { return UnlicensedObject.LICENSE_NOT_FOUND; }

        public int GetCONNECTEDProjectID(ref string connectedPID) { return UnlicensedObject.LICENSE_NOT_FOUND; }

        public int SetCONNECTEDProjectID(string connectedPID) { return UnlicensedObject.LICENSE_NOT_FOUND; }

        public double SetAbsoluteRadialTolerance(double dAbsoluteRadialTolerance) { throw UnlicensedObject.Refusal(); }

        public int SetControlParameters(ControlParameters pContolParam) { return UnlicensedObject.LICENSE_NOT_FOUND; }
    }
}
