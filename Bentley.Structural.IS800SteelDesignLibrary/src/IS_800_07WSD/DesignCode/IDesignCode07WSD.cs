/*
 * Extends IDesignCode07LSD with working-stress methods that each return a double. Allowable
 * stresses are derived from inputs such as fcd, Tdn, Tdb, Md and Vn. Actual stresses come from a
 * force or moment divided over an area or modulus, and combined methods take paired actual and
 * allowable stresses.
 */
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.DesignCode
{
    public partial interface IDesignCode07WSD : IDesignCode07LSD
    {
        double AllowableCompressiveStress_fac(double fcd);

        double ActualCompressiveStress_fc(double Ps, double Ae);

        double AllowableTensileStressByYielding(double fy);

        double AllowableTensileStressByRupture(double Tdn, double Ag);

        double AllowableTensileStressByBlockShear(double Tdb, double Ag);

        double  ActualTensileStress (double Ts, double Ag);

        /// <summary>
        /// Both bending allowables need an ESlendernessClassification, so the section must be
        /// classified before they are called.
        /// </summary>
        double AllowableBendingStressForLaterallySupportedBeams(double fy, ESlendernessClassification sectionClass);

        double AllowableBendingStressForMinorAxisBending(double fy, ESlendernessClassification sectionClass, EShape Shape);

        double AllowableBendingStressForLaterallyUnsupportedBeamInMajorAxisBending(double Md, double Ze);

        double ActualBendingStress(double Ms, double Ze);

        /// <summary>
        /// Each actual stress is paired with its allowable (ft with fat, fbty with fabty, fbtz with
        /// fabtz); since every argument is a double, swapping two compiles and gives a wrong
        /// result.
        /// </summary>
        double CombinedBendingPlusTensionStressInteractionWSD(double ft, double fat,
            double fbty, double fabty, double fbtz, double fabtz);

        /// <summary>
        /// Eq1 takes facy and K_LT, while Eq2 takes facz, Kz and Cmz, so the two stability checks
        /// cannot share one argument list.
        /// </summary>
        double CombinedBendingPlusCompStressMemberStabilityRequirementWSDEq1(double fc, double facy, double Ky, double Cmy, double fbcy,
            double fabcy, double K_LT, double fbcz, double fabcz);

        double CombinedBendingPlusCompStressMemberStabilityRequirementWSDEq2(double fc, double facz, double Ky, double Cmy, double fbcy,
            double fabcy, double Kz, double Cmz, double fbcz, double fabcz);

        double CombinedBendingPlusCompStressMemberStrengthRequirementWSD(double fc, double fy, double fbcy, double fabcy, double fbcz, double fabcz);

        double AllowablePureShearStress(double fy);

        double AllowableShearBucklingStress(double Vn, double Av);

        /// <summary>
        /// Callers compute both the pure-shear and buckling allowables first and pass them in with
        /// the flag.
        /// </summary>
        double AllowableShearStress(bool isShearBucklingApply, double AllowPureStress, double AllowShearBucklingStress);

        double ActualShearStress(double Vs, double Av);
    }
}
