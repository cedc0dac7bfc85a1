using System.Runtime.InteropServices;
using Bentley.SProStaad.SteelDesign.Codes.CSA_S16_09;
namespace Bentley.SProStaad.SteelDesign.Codes.CSA_S16_19
{
    [StructLayout(LayoutKind.Sequential)]
    public class CSAS1619LocalDesignResults : CSAS1609LocalDesignResults
    {
        #region Public Structures

        /// <summary>
        /// Structure for interaction check results.
        /// </summary>
        public struct CSAS1619_InteractionResultSTRUCT
        {
            ///<summary>
            ///Load case for the result of Flexural compression member interaction in  Cross-section
            ///</summary>
            public int FlexCompCrosSecInterCriticalLoadCase;

            ///<summary>
            ///Critical result of Flexural compression member interaction in  Cross-section
            ///</summary>
            public double FlexCompCrosSecInterCriticalRatio;

            ///<summary>
            ///The critical section on which Flexural compression member interaction in  Cross-section happens
            ///</summary>
            public double FlexCompCrosSecInterCriticalSect;

            ///<summary>
            ///Beta in Flexural compression member interaction in  Cross-section
            ///</summary>
            public double BetaCS;

            ///<summary>
            ///Compression Force in Flexural compression member interaction in  Cross-section
            ///</summary>
            public double CfCS;

            ///<summary>
            ///Rotation Major moment in Flexural compression member interaction in  Cross-section
            ///</summary>
            public double MfRCS;

            ///<summary>
            ///Translation major moment in Flexural compression member interaction in  Cross-section
            ///</summary>
            public double MfTCS;

            ///<summary>
            ///AXial Compression Capacity in Flexural compression member interaction in  Cross-section
            ///</summary>
            public double CrCS;

            ///<summary>
            ///Rotational major moment capacity in Flexural compression member interaction in  Cross-section
            ///</summary>
            public double MrRCS;

            ///<summary>
            ///Translational major moment capacity in Flexural compression member interaction in  Cross-section
            ///</summary>
            public double MrTCS;

            ///<summary>
            ///Rotational moment amplification factor in Flexural compression member interaction in  Cross-section
            ///</summary>
            public double U1RCS;

            ///<summary>
            ///Translational moment amplification factor in Flexural compression member interaction in  Cross-section
            ///</summary>
            public double U1TCS;

            ///<summary>
            ///Rotational Omega factor in Flexural compression member interaction in  Cross-section
            ///</summary>
            public double Omega1RCS;

            ///<summary>
            ///Translational Omega factor in Flexural compression member interaction in  Cross-section
            ///</summary>
            public double Omega1TCS;

            ///<summary>
            ///Elastic buckling stress in rotational direction in Flexural compression member interaction in  Cross-section
            ///</summary>
            public double CeRCS;

            ///<summary>
            ///Elastic buckling stress in translational direction in Flexural compression member interaction in  Cross-section
            ///</summary>
            public double CeTCS;

            ///<summary>
            /// Value of GammaR in rotation Flexural compression member interaction in  Cross-section
            ///</summary>
            public double KRCS;

            /// <summary>
            /// Value of GammaR in translation Flexural compression member interaction in  cross-section
            /// </summary>
            public double KTCS;

            /// <summary>
            /// Load case for the result of Flexural compresson member interaction in  Member
            /// </summary>
            public int FlexCompMembInterCriticalLoadCase;

            /// <summary>
            /// Critical result of Flexural compression member interaction in  Member
            /// </summary>
            public double FlexCompMembInterCriticalRatio;

            /// <summary>
            /// The critical section on which Flexural compression member interaction in  Member happens
            /// </summary>
            public double FlexCompMembInterCriticalSect;

            /// <summary>
            /// Beta factor in Flexural compression member interaction in  Member
            /// </summary>
            public double BetaMemb;

            /// <summary>
            /// Rotation moment amplification factor  in Flexural compression member interaction in  Member
            /// </summary>
            public double U1RMemb;

            /// <summary>
            /// Translation moment amplification factor in Flexural compression member interaction in  Member
            /// </summary>
            public double U1TMemb;

            /// <summary>
            /// AXial Compression capacity in Flexural compression member interaction in  Member
            /// </summary>
            public double CrMemb;

            /// <summary>
            /// Rotation major moment capacity in Flexural compression member interaction in  Member
            /// </summary>
            public double MrRMemb;

            /// <summary>
            /// Translation major moment capacity in Flexural compression member interaction in  Member
            /// </summary>
            public double MrTMemb;

            /// <summary>
            /// Rotational Omega factor in Flexural compression member interaction in  Member
            /// </summary>
            public double Omega1RMemb;

            /// <summary>
            /// Translational Omega factor in Flexural compression member interaction in  Member
            /// </summary>
            public double Omega1TMemb;

            /// <summary>
            /// Elastic buckling stress for rotation in Flexural compression member interaction in  Member
            /// </summary>
            public double CeRMemb;

            /// <summary>
            /// Elastic buckling stress for translation in Flexural compression member interaction in  Member
            /// </summary>
            public double CeTMemb;

            /// <summary>
            /// GammaR value for rotation in Flexural compression member interaction in  Member
            /// </summary>
            public double KRMemb;

            /// <summary>
            /// GammaR value for translation in Flexural compression member interaction in  Member
            /// </summary>
            public double KTMemb;

            /// <summary>
            /// Load case for the critical result of Flexural compression member interaction in  Lateral Torsional buckling
            /// </summary>
            public int FlexCompLTBInterCriticalLoadCase;

            /// <summary>
            /// Critical result of Flexural compression member interaction in  Lateral torsional buckling
            /// </summary>
            public double FlexCompLTBInterCriticalRatio;

            /// <summary>
            /// The critical section on which Flexural compression member interaction in  Lateral torsional buckling happens
            /// </summary>
            public double FlexCompLTBInterCriticalSect;

            ///<summary>
            ///Beta factor in Flexural compression member interaction in  Lateral torsional buckling
            ///</summary>
            public double BetaLTB;

            ///<summary>
            ///Rotational moment amplification factor in Flexural compression member interaction in  Lateral torsional buckling
            ///</summary>
            public double U1RLTB;

            ///<summary>
            ///Translational moment amplification factor in Flexural compression member interaction in  Lateral torsional buckling
            ///</summary>
            public double U1TLTB;

            ///<summary>
            ///Axial Compression capacity in Flexural compression member interaction in  Lateral torsional buckling
            ///</summary>
            public double CrLTB;

            ///<summary>
            ///Rotational Major moment capacity in Flexural compression member interaction in  Lateral torsional buckling
            ///</summary>
            public double MrRLTB;

            ///<summary>
            ///Translational Major moment capacity in Flexural compression member interaction in  Lateral torsional buckling
            ///</summary>
            public double MrTLTB;

            ///<summary>
            ///Load case for the result of Flexural tension member interaction in  Cross-section Rotation
            ///</summary>
            public int FlexTenRCrosSecInterCriticalLoadCase;

            ///<summary>
            ///Critical result of Flexural tension member interaction in  Cross-section Rotation
            ///</summary>
            public double FlexTenRCrosSecInterCriticalRatio;

            ///<summary>
            ///The critical section on which Flexural tension member interaction in  Cross-section Rotation happens
            ///</summary>
            public double FlexTenRCrosSecInterCriticalSect;

            ///<summary>
            ///Tensile Force in Flexural tension member interaction in  Cross-section Rotation
            ///</summary>
            public double Tf;

            ///<summary>
            ///Net Tensile Capacity in Flexural tension member interaction in  Cross-section Rotation
            ///</summary>
            public double Tr;

            ///<summary>
            ///Rotation major moment in Flexural tension member interaction in  Cross-section Rotation
            ///</summary>
            public double Mfz;

            ///<summary>
            ///Net Rotation major moment capacity in Flexural tension member interaction in  Cross-section Rotation
            ///</summary>
            public double Mrz;

            ///<summary>
            ///Translation major moment in Flexural tension member interaction in  Cross-section Rotation
            ///</summary>
            public double Mfy;

            ///<summary>
            ///Net Translational major moment capacity in Flexural tension member interaction in  Cross-section Rotation
            ///</summary>
            public double Mry;

            ///<summary>
            ///Load case for the result of Flexural tension member interaction in  Cross-section Translation
            ///</summary>
            public int FlexTenTCrosSecInterCriticalLoadCase;

            ///<summary>
            ///Critical result of Flexural tension member interaction in  Cross-section Translation
            ///</summary>
            public double FlexTenTCrosSecInterCriticalRatio;

            ///<summary>
            ///The critical section on which Flexural tension member interaction in  Cross-section Translation happens
            ///</summary>
            public double FlexTenTCrosSecInterCriticalSect;

            ///<summary>
            ///Load case for the result of Flexural tension member interaction in  Member
            ///</summary>
            public int FlexTenMembInterCriticalLoadCase;

            ///<summary>
            ///Critical result of Flexural tension member interaction in  Member
            ///</summary>
            public double FlexTenMembInterCriticalRatio;

            ///<summary>
            ///The critical section on which Flexural tension member interaction in  Member happens
            ///</summary>
            public double FlexTenMembInterCriticalSect;

            ///<summary>
            ///Load case for the result of Biaxial bending and axial force interaction
            ///</summary>
            public int BiaxialFlexInterCriticalLoadCase;

            ///<summary>
            ///Critical result of Biaxial bending and axial force interaction
            ///</summary>
            public double BiaxialFlexInterCriticalRatio;

            ///<summary>
            ///The critical section on which Biaxial bending and axial force interaction happens
            ///</summary>
            public double BiaxialFlexInterCriticalSect;

            ///<summary>
            ///Rotation major moment in Biaxial bending and axial force interaction
            ///</summary>
            public double MfRBiaxial;

            ///<summary>
            ///Net Rotation major moment capacity in Biaxial bending and axial force interaction
            ///</summary>
            public double MrRBiaxial;

            ///<summary>
            ///Translation major moment in Biaxial bending and axial force interaction
            ///</summary>
            public double MfTBiaxial;

            ///<summary>
            ///Net Translational major moment capacity in Biaxial bending and axial force interaction
            ///</summary>
            public double MrTBiaxial;

            ///<summary>
            ///Load case for the result of Flexural torsion member interaction
            ///</summary>
            public int FlexTorCriticalLoadCase;

            ///<summary>
            ///Torsional capacity
            ///</summary>
            public double FlexTorCapacity;

            ///<summary>
            ///Torsional force
            ///</summary>
            public double FlexTorForce;

            ///<summary>
            ///Critical result of Flexural torsional member interaction
            ///</summary>
            public double FlexTorCriticalRatio;

            ///<summary>
            ///The critical section on which Flexural torsional member interaction happens
            ///</summary>
            public double FlexTorCriticalSect;

            /// <summary>
            /// Load case for the result of Flexural shear member interaction
            /// </summary>
            public int FlexShearInterCriticalLoadCase;

            /// <summary>
            /// Critical result of Flexural shear member interaction
            /// </summary>
            public double FlexShearInterCriticalRatio;

            /// <summary>
            /// The critical section on which Flexural shear member interaction happens
            /// </summary>
            public double FlexShearInterCriticalSect;

            /// <summary>
            /// Modified Major axis shear capacity due to the interaction between the shear and torsion
            /// </summary>
            public double ShearMajorCapacityModified;


            /// <summary>
            /// Criteria Name of governing Flexural compression in Cross-section
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strFlexCompCrosSecInterCriteria;

            /// <summary>
            /// Criteria Name of governing Flexural compression in Member
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strFlexCompMembInterCriteria;

            /// <summary>
            /// Criteria Name of governing Flexural compression in lateral-torsional buckling
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strFlexCompLTBInterCriteria;

            /// <summary>
            /// Criteria Name of governing Flexural Tension in Cross-section Rotation
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strFlexTenRCrosSecInterCriteria;

            /// <summary>
            /// Criteria Name of governing Flexural Tension in Cross-section Translation
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strFlexTenTCrosSecInterCriteria;

            /// <summary>
            /// Criteria Name of governing Flexural tension in Member
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strFlexTenMembInterCriteria;

            /// <summary>
            /// Criteria Name of governing Biaxial bending and axial force
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strBiaxialFlexInterCriteria;

            /// <summary>
            /// Criteria Name of governing Flexural Torsional Buckling
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strFlexTorInterCriteria;

            /// <summary>
            /// Criteria Name of governing Flexural Shear Check
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strFlexShearInterCriteria;
        }
        #endregion

    }
}
