/*
 * Interfaces through which a COM client drives the NORSOK N-004 steel design wrapper and reads its
 * results. The wrapper interface takes forces, a tubular section given by name, diameter and
 * thickness together with its section properties, material values and a member length. It runs the
 * design over the force list and exposes both the detailed member results and a flattened set of
 * critical values and ratios.
 */
using System.Runtime.InteropServices;
using NORSOK_N_004;
using SteelDesignLibrary;

namespace NORSOKSteelDesign
{
    /// <summary>
    /// Force list of the NORSOK checks, built on the shared generic IForces with the NORSOK force
    /// as the element type and this interface itself as the list type.
    /// </summary>
    public interface INORSOKForceList : IForces<INORSOKForce, INORSOKForceList>
    {
    }

    /// <summary>
    /// The results the COM wrapper hands out after CreateNORSOKOutput.
    /// </summary>
    [ComVisible(true)]
    public interface INORSOKOutputResults
    {
        /// <summary>
        /// The critical values of the governing check come first, followed by each check's ratio
        /// paired with an int LoadUID.
        /// </summary>
        int CriticalForceCount { get; set; }
        double CriticalRatio { get; set; }
        string CriticalReference { get; set; }
        double CriticalTensionCapacity { get; set; }
        double CriticalCompressionCapacity { get; set; }
        double CriticalBendingCapacity { get; set; }
        double CriticalShearCapacity { get; set; }
        double CriticalTorsionalShearCapacity { get; set; }
        double CriticalHoopStress { get; set; }
        double Sigma_psd { get; set; }
        double TensionRatio { get; set; }
        int TensionLoadUID { get; set; }
        double CompressionRatio { get; set; }
        int CompressionLoadUID { get; set; }
        double BendingRatio { get; set; }
        int BendingLoadUID { get; set; }
        double ShearRatio { get; set; }
        int ShearLoadUID { get; set; }
        double AxialBendRatio { get; set; }
        int AxialBendLoadUID { get; set; }
        string AxialBendReference { get; set; }
        double AxialBendHydroRatio { get; set; }
        int AxialBendHydroLoadUID { get; set; }
        double Fy_By_Fcle { get; set; }
        double ShearBendingRatio { get; set; }
        int ShearBendingLoadUID { get; set; }
        double KL_RZ { get; set; }
        double KL_RY { get; set; }
    }

    /// <summary>
    /// The COM face of CNORSOKSteelDesignWrapperClass.
    /// </summary>
    [ComVisible(true)]
    public interface INORSOKSteelDesignWrapperClass
    {
        INORSOK_N_004Code DesignCode { get; }
        INORSOKForceList Forces { get; }
        INORSOKForce Force { get; }
        void AddForceID(int UID);
        double Ps { get; set; }
        double Mr { get; set; }
        double Mt { get; set; }
        double Vr { get; set; }
        double Vt { get; set; }
        double Ms { get; set; }
        double HydPress { get; set; }
        void AssignSection(string Name, double Dia, double Thickness);
        double Area { get; set; }
        double IrrP { get; set; }
        double IttP { get; set; }
        double SrrPPos { get; set; }
        double SrrPNeg { get; set; }
        double ZrrP { get; set; }
        double SttPPos { get; set; }
        double SttPNeg { get; set; }
        double ZttP { get; set; }
        double Fyld { get; set; }
        double Est { get; set; }
        double Gst { get; set; }
        void CreateDesignMemder(double Length);
        void DesignMemberWithForceList();
        /// <summary>
        /// Results exposes the per-force member results type that the designers write into, and
        /// OutputResult exposes the flattened summary.
        /// </summary>
        INORSOKMemberDesignResults Results { get; }
        INORSOKOutputResults OutputResult { get; }
        void CreateNORSOKOutput();
        /// <summary>
        /// These eight properties are set-only, so a COM client can assign them but cannot read
        /// them back through this interface.
        /// </summary>
        double HYD { set; }
        double STIFF { set; }
        double Psd { set; }
        double Cmy { set; }
        double Cmz { set; }
        double Kez { set; }
        double Key { set; }
        double Mth { set; }
    }
}
