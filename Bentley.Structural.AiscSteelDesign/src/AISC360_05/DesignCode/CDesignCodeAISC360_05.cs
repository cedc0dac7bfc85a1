using System;

using MathExtensions;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;

using Bentley.Structural.AiscSteelDesign.AISC341_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode
{
    /// <summary>
    /// Class that implements the design code for the member check according to AISC 360-05 Specification for Structural Steel Buildings.
    /// </summary>
    public class CDesignCodeAISC360_05 : IDesignCode2005, IDesignCodeClassification
    {
        #region Fields

        /// <summary>
        /// Source of every PhiOmega factor and of the alpha adjustment factor. The protected
        /// properties read it on each call rather than caching, and the constructor does not check
        /// it, so a null factors object only fails when the first factored formula (for example
        /// DesignShearStrength) dereferences it.
        /// </summary>
        private readonly CFactors mFactors;
        /// <summary>
        /// Seismic provisions code object handed in at construction; no formula in this class reads
        /// it, it is only exposed through the DesignCodeAISC341_05 property for callers that need
        /// it.
        /// </summary>
        private readonly IDesignCodeAISC341_05 mDesignCode341_05;
        /// <summary>
        /// Shared sink for references and warnings. Nearly every formula writes to it before
        /// returning, so calling a formula only to inspect an intermediate value still records that
        /// clause; methods that call other formulas (such as WebShearCoefficientCv or
        /// NonCompactSlendernessStressRatioBuiltUpIFlexure) log several references in one call.
        /// </summary>
        private readonly CResultCalculator m_calculator;
        /// <summary>
        /// Read only by DesignHSSShearStressCapacity and DesignHSSNormalStressCapacity, and only to
        /// choose which reference to log; the numeric results come from the factors object in every
        /// case.
        /// </summary>
        private readonly EDesignMethod mDesignMethod;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes new instance of the <see cref="CDesignCodeAISC360_05"/> class.
        /// </summary>
        public CDesignCodeAISC360_05(IDesignCodeAISC341_05 DesignCodeSeismicProvisions2005, CFactors Factors, CResultCalculator calculator, EDesignMethod DesignMethod)
        {
            // All four dependencies are stored as given, with no null checks; a null calculator
            // makes the first formula that logs a reference throw.
            mFactors = Factors;
            m_calculator = calculator;
            mDesignCode341_05 = DesignCodeSeismicProvisions2005;
            mDesignMethod = DesignMethod;
        }

        #endregion

        /// <summary>
        /// Exposes the seismic code object passed to the constructor unchanged.
        /// </summary>
        public IDesignCodeAISC341_05 DesignCodeAISC341_05
        {
            get { return mDesignCode341_05; }
        }

        //*******************
        // Torsion Section **
        //*******************

        #region Swap device for alpha tortion parameter if Torsion support is 'fixed'

        private void SwapTorsionParametersLocation(Torque AppliedTorque, double Length, double StationLocation, double TorsionStiffness, 
                                                   out double alphaLength, out double alphaLengthByA, out double zByA, out double lengthByA)
        {
            // Mirrors the member so that the other end becomes the origin: the load point (1 -
            // alpha)L and the station L - z are measured from end B. Example with L = 10,
            // ApplicationPoint = 0.3, z = 2, stiffness parameter 4: alphaLength = 7,
            // alphaLengthByA = 1.75, zByA = 2, lengthByA = 2.5. Only these four outputs are
            // mirrored; the callers keep their own Z, aMinLength and aMinAlpha as computed before
            // the call.
            alphaLength = (1 - AppliedTorque.ApplicationPoint) * Length;
            alphaLengthByA = alphaLength / TorsionStiffness;
            zByA = (Length - StationLocation) / TorsionStiffness;
            lengthByA = Length / TorsionStiffness;
        }

        #endregion

        #region Figure C4. Case Number in Table. DG9

        /// <summary>
        /// Maps the two end conditions and the torque type to a case number 1 to 13 used by the
        /// three Theta methods. The end pairs are tested in both orders, so Pin/Fixed and Fixed/Pin
        /// give the same case; for example Pin at A, Fixed at B with a concentrated torque gives 4,
        /// and Pin/Pin with a torque at the end gives 11.
        /// </summary>
        public virtual int CaseNumberTableC4(BoundaryCondition EndA, BoundaryCondition EndB, TorqueType Type)
        {
            // Every test below overwrites res only when it matches, so any combination without a
            // matching test (Free at both ends, or uniform torque with Pin/Pin or Pin/Free ends)
            // comes back as case 1, the Fixed/Fixed concentrated case.
            int res = 1;
            if ((EndA == BoundaryCondition.Fixed && EndB == BoundaryCondition.Fixed) && Type == TorqueType.Concentrated) { res = 1; }
            if ((EndA == BoundaryCondition.Fixed && EndB == BoundaryCondition.Fixed) && Type == TorqueType.TorqueAtEnd) { res = 2; }
            if ((EndA == BoundaryCondition.Fixed && EndB == BoundaryCondition.Fixed) && Type == TorqueType.UniformTorque) { res = 3; }
            if ((EndA == BoundaryCondition.Fixed && EndB == BoundaryCondition.Pin || 
                 EndA == BoundaryCondition.Pin && EndB == BoundaryCondition.Fixed) && Type == TorqueType.Concentrated) { res = 4; }
            if ((EndA == BoundaryCondition.Fixed && EndB == BoundaryCondition.Pin || 
                 EndA == BoundaryCondition.Pin && EndB == BoundaryCondition.Fixed) && Type == TorqueType.TorqueAtEnd) { res = 5; }
            if ((EndA == BoundaryCondition.Fixed && EndB == BoundaryCondition.Pin || 
                 EndA == BoundaryCondition.Pin && EndB == BoundaryCondition.Fixed) && Type == TorqueType.UniformTorque) { res = 6; }
            if ((EndA == BoundaryCondition.Fixed && EndB == BoundaryCondition.Free || 
                 EndA == BoundaryCondition.Free && EndB == BoundaryCondition.Fixed) && Type == TorqueType.Concentrated) { res = 7; }
            if ((EndA == BoundaryCondition.Fixed && EndB == BoundaryCondition.Free || 
                 EndA == BoundaryCondition.Free && EndB == BoundaryCondition.Fixed) && Type == TorqueType.TorqueAtEnd) { res = 8; }
            if ((EndA == BoundaryCondition.Fixed && EndB == BoundaryCondition.Free || 
                 EndA == BoundaryCondition.Free && EndB == BoundaryCondition.Fixed) && Type == TorqueType.UniformTorque) { res = 9; }
            if ((EndA == BoundaryCondition.Pin && EndB == BoundaryCondition.Pin) && Type == TorqueType.Concentrated) { res = 10; }
            if ((EndA == BoundaryCondition.Pin && EndB == BoundaryCondition.Pin) && Type == TorqueType.TorqueAtEnd) { res = 11; }
            if ((EndA == BoundaryCondition.Pin && EndB == BoundaryCondition.Free || 
                 EndA == BoundaryCondition.Free && EndB == BoundaryCondition.Pin) && Type == TorqueType.Concentrated) { res = 12; }
            if ((EndA == BoundaryCondition.Pin && EndB == BoundaryCondition.Free || 
                 EndA == BoundaryCondition.Free && EndB == BoundaryCondition.Pin) && Type == TorqueType.TorqueAtEnd) { res = 13; }

            if (res < 1 || res > 13) { throw new Exception(string.Format("Failed to find Case number for App. C4. DG9.")); }
            return res;
        }

        #endregion
        #region Equation C2-1 (C4-1.AD10)

        /// <summary>
        /// Returns the first rotation derivative at one station for the table case chosen by
        /// CaseNumberTableC4. The station and the load point are both fractions of Length; each
        /// case picks a closed-form hyperbolic expression in z/a, L/a and alphaL/a, scaled by
        /// T/(G·IssP). Both nullable inputs are required and the method throws when either is
        /// missing.
        /// </summary>
        public virtual double ThetaOneDash(double? DesignStationLocation, Torque AppliedTorque, double? TorsionalStiffness, 
                                           double Length, int C4TableCaseNumber, 
                                           BoundaryCondition EndA, BoundaryCondition EndB, 
                                           double G, double IssP)
        {
            double Z = 0;
            // The station is a fraction of the length, so 0.25 on a member of length 8 gives Z =
            // 2; every later expression uses this absolute distance.
            if (DesignStationLocation.HasValue) { Z = Length * DesignStationLocation.Value; }
            else { throw new Exception("Design Station Location not found."); }
            double A = 0;
            // A is the stiffness parameter returned by TorsionalStiffness; it divides every
            // argument below, so a zero value turns the hyperbolic terms into infinities or NaN
            // rather than raising an error.
            if (TorsionalStiffness.HasValue) { A = TorsionalStiffness.Value; }
            else { throw new Exception("Torsional Stiffness not found."); }

            double ThetaOneDash = 0;
            // ApplicationPoint is also a fraction of the length, so alphaLength is the absolute
            // distance from end A to the concentrated torque.
            double alphaLength = AppliedTorque.ApplicationPoint * Length;
            double alphaLengthByA = alphaLength / A;
            double ZByA = Z / A;
            double lengthByA = Length / A;
            // aMinLength is zero when the station sits at end B and aMinAlpha is zero at the load
            // point; both are taken before any mirroring and drive the end and segment tests
            // below.
            double aMinLength = Z - Length;
            double aMinAlpha = Z - alphaLength;

            //swapping device
            if (EndA != EndB)
            {
                if (EndB == BoundaryCondition.Fixed) { SwapTorsionParametersLocation(AppliedTorque, Length, Z, A, out alphaLength, out alphaLengthByA, out ZByA, out lengthByA); }
                if (EndB == BoundaryCondition.Pin && EndA != BoundaryCondition.Fixed) { SwapTorsionParametersLocation(AppliedTorque, Length, Z, A, out alphaLength, out alphaLengthByA, out ZByA, out lengthByA); }
            }

            // Each case writes ThetaOneDash once or twice; where a second expression applies
            // beyond the load point it overwrites the first.
            switch (C4TableCaseNumber)
            {
                case 1:
                    // At a fixed end the derivative is set to zero directly when the station lies
                    // within 0.001 of that end, instead of evaluating the hyperbolic expression
                    // there.
                    if ((EndA == BoundaryCondition.Fixed && Z <= 0.001) || (EndB == BoundaryCondition.Fixed && Math.Abs(aMinLength) <= 0.001)) { ThetaOneDash = 0; }  //check whether Z and alpha*A is zero
                    else
                    {
                        // C, Y, X and W combine into Om, the ratio used to split the concentrated
                        // torque between the two fixed ends; Om then scales the coefficients of
                        // both the left and right segment expressions.
                        double C = (1 - Math.Cosh(alphaLengthByA)) / Math.Tanh(lengthByA) + (Math.Cosh(alphaLengthByA) - 1) / Math.Sinh(lengthByA) + Math.Sinh(alphaLengthByA) - alphaLengthByA;
                        double Y = (Math.Cosh(lengthByA) + Math.Cosh(alphaLengthByA) * Math.Cosh(lengthByA) - Math.Cosh(alphaLengthByA) - 1) / Math.Sinh(lengthByA);
                        double X = lengthByA * (AppliedTorque.ApplicationPoint - 1) - Math.Sinh(alphaLengthByA);
                        double W = Y + X;
                        double Om = C / W;
                        // Z is non-negative for any station in the member, so this left-of-load
                        // expression is computed for every station and then replaced below for
                        // stations past the load point.
                        if (Z >= 0 || Math.Abs(aMinAlpha) <= 0.01)
                        {
                            double CB = 1 / Math.Sinh(lengthByA) + Math.Sinh(alphaLengthByA) - Math.Cosh(alphaLengthByA) / Math.Tanh(lengthByA);
                            double D = Math.Sinh(alphaLengthByA) - Math.Cosh(alphaLengthByA) / Math.Tanh(lengthByA) + 1 / Math.Tanh(lengthByA);
                            ThetaOneDash = (AppliedTorque.AppliedTorque * A / ((Om + 1) * G * IssP)) * (((Om * CB + D) / A) * Math.Sinh(ZByA) - (1 / A) * Math.Cosh(ZByA) + (1 / A));
                            // For a station past the load point, or within 0.01 of end B, the
                            // right-segment constants CB and D are recomputed with Om and the
                            // result is overwritten.
                            if (Z > alphaLength || Math.Abs(aMinLength) <= 0.01)
                            {
                                CB = (1 - Math.Cosh(alphaLengthByA)) / (Om * Math.Tanh(lengthByA)) + (1 - Math.Cosh(alphaLengthByA) * Math.Cosh(lengthByA)) / Math.Sinh(lengthByA);
                                D = (Math.Cosh(alphaLengthByA) - 1) / Om + Math.Cosh(alphaLengthByA);
                                ThetaOneDash = (AppliedTorque.AppliedTorque * A / ((1 + (1 / Om)) * G * IssP)) * ((CB / A) * Math.Sinh(ZByA) + (D / A) * Math.Cosh(ZByA) - 1 / A);
                            }
                        }
                    }
                    break;
                case 2:
                    if ((EndA == BoundaryCondition.Fixed && Z <= 0.001) || (EndB == BoundaryCondition.Fixed && Math.Abs(aMinLength) <= 0.001)) { ThetaOneDash = 0; }  //check whether Z and alpha*A is zero
                    else { ThetaOneDash = (AppliedTorque.AppliedTorque * A / (G * IssP)) * ((1 / A) * Math.Tanh(Length / (2 * A)) * Math.Sinh(ZByA) + (1 / A) - (1 / A) * Math.Cosh(ZByA)); }
                    break;
                case 3:
                    if ((EndA == BoundaryCondition.Fixed && Z <= 0.001) || (EndB == BoundaryCondition.Fixed && Math.Abs(aMinLength) <= 0.001)) { ThetaOneDash = 0; }  //check whether Z and alpha*A is zero
                    else
                    {
                        // ArgTanh = (1 + cosh(L/a)) / sinh(L/a) is the constant term for a uniform
                        // torque on a fixed-fixed member; the result scales with T·L, the total
                        // torque over the length.
                        double ArgTanh = (1 + Math.Cosh(lengthByA)) / Math.Sinh(lengthByA);
                        ThetaOneDash = (AppliedTorque.AppliedTorque * Length * A / (2 * G * IssP)) *
                                       ((ArgTanh / A) * Math.Sinh(ZByA) + (1 / A) - (2 * Z / (A * Length)) - (1 / A) * Math.Cosh(ZByA));
                    }
                    break;
                case 4:
                case 5:
                case 8:
                    // Cases 4, 5 and 8 share one expression in z/a and tanh(L/a), so a
                    // concentrated torque with a fixed and a pinned end, and end torques with
                    // fixed/pinned or fixed/free ends, give the same first derivative here.
                    if ((EndA == BoundaryCondition.Fixed && Z <= 0.001) || (EndB == BoundaryCondition.Fixed && Math.Abs(aMinLength) <= 0.001)) { ThetaOneDash = 0; }  //check whether Z and alpha*A is zero
                    else { ThetaOneDash = (AppliedTorque.AppliedTorque / (G * IssP)) * (Math.Cosh(ZByA) - Math.Tanh(lengthByA) * Math.Sinh(ZByA) - 1); }
                    break;
                case 6:
                    if ((EndA == BoundaryCondition.Fixed && Z <= 0.001) || (EndB == BoundaryCondition.Fixed && Math.Abs(aMinLength) <= 0.001)) { ThetaOneDash = 0; }  //check whether Z and alpha*A is zero
                    else
                    {
                        // C is built from (L/a)^2/2, sech(L/a) and coth(L/a)/(L/a); Cw then
                        // combines C with sech(L/a) and tanh(L/a) for the uniform torque with one
                        // fixed and one pinned end.
                        double C = (0.5 * Math.Pow(Length / A, 2) - 1 + (1 / Math.Cosh(lengthByA))) * (1 / (Math.Tanh(lengthByA) * lengthByA));
                        double Cw = C + (1 / Math.Cosh(lengthByA)) - C * Math.Tanh(lengthByA);
                        ThetaOneDash = (AppliedTorque.AppliedTorque * A / (G * IssP)) * (Math.Sinh(ZByA) * Cw - C - ZByA);
                    }
                    break;
                case 7:
                    // Fixed/free with a concentrated torque: zero at the fixed end, the
                    // left-of-load expression for other stations, then the right-of-load
                    // expression overwrites it beyond the load point.
                    if ((EndA == BoundaryCondition.Fixed && Z <= 0.001) || (EndB == BoundaryCondition.Fixed && Math.Abs(aMinLength) <= 0.001)) { ThetaOneDash = 0; }  //check whether Z and alpha*A is zero
                    else if (Z >= 0 || Math.Abs(aMinAlpha) <= 0.01)
                    {
                        // P is the left-segment coefficient; past the load point it is replaced by
                        // cosh(alphaL/a) - 1 and multiplies the whole expression instead of only
                        // the sinh term.
                        double P = Math.Sinh(alphaLengthByA) - Math.Tanh(lengthByA) * Math.Cosh(alphaLengthByA) + Math.Tanh(lengthByA);
                        ThetaOneDash = (AppliedTorque.AppliedTorque / (G * IssP)) * (P * Math.Sinh(ZByA) - Math.Cosh(ZByA) + 1);
                        if (Z > alphaLength || Math.Abs(aMinLength) <= 0.01)
                        {
                            P = Math.Cosh(alphaLengthByA) - 1;
                            ThetaOneDash = (AppliedTorque.AppliedTorque * P / (G * IssP)) * (Math.Cosh(ZByA) - Math.Tanh(lengthByA) * Math.Sinh(ZByA));
                        }
                    }
                    break;
                case 9:
                    if ((EndA == BoundaryCondition.Fixed && Z <= 0.001) || (EndB == BoundaryCondition.Fixed && Math.Abs(aMinLength) <= 0.001)) { ThetaOneDash = 0; }  //check whether Z and alpha*A is zero
                    else
                    {
                        // Uniform torque with one fixed and one free end; P combines tanh, sinh
                        // and cosh of L/a and the result is linear in both L/a and z/a outside the
                        // hyperbolic terms.
                        double P = Math.Tanh(lengthByA) * (lengthByA - Math.Sinh(lengthByA)) + Math.Cosh(lengthByA);
                        ThetaOneDash = (AppliedTorque.AppliedTorque * A / (G * IssP)) * (P * Math.Sinh(ZByA) - lengthByA * Math.Cosh(ZByA) + lengthByA - ZByA);
                    }
                    break;
                case 10:
                    // Pin/pin with a concentrated torque has no zero test, since the first
                    // derivative is not forced to zero at a pinned end by this code.
                    if (Z >= 0 || Math.Abs(aMinAlpha) <= 0.01)
                    {
                        // The left-segment value contains the constant 1/L - alpha/L, so with
                        // alpha = 0.3 on L = 10 it carries 0.07 before the hyperbolic term; past
                        // the load point the expression is recomputed with P =
                        // sinh(alphaL/a)/tanh(L/a).
                        double P = A / Length * (Math.Sinh(alphaLengthByA) / Math.Tanh(lengthByA) - Math.Cosh(alphaLengthByA));
                        ThetaOneDash = (AppliedTorque.AppliedTorque * Length / (G * IssP)) * ((1 / Length) - (AppliedTorque.ApplicationPoint / Length) + (P / A) * Math.Cosh(ZByA));
                        if (Z > alphaLength || Math.Abs(aMinLength) <= 0.01)
                        {
                            P = Math.Sinh(alphaLengthByA) / Math.Tanh(lengthByA);
                            ThetaOneDash = (AppliedTorque.AppliedTorque * Length / (G * IssP)) * ((1 / Length) * (P * Math.Cosh(ZByA) - Math.Sinh(alphaLengthByA) * Math.Sinh(ZByA)) - AppliedTorque.ApplicationPoint / Length);
                        }
                    }
                    break;
                case 11:
                    // Pin/pin with torque at the end: a single closed form for all stations,
                    // peaking where cosh(z/a) is smallest.
                    ThetaOneDash = (AppliedTorque.AppliedTorque / (G * IssP)) * (1 - (lengthByA / Math.Sinh(lengthByA) * Math.Cosh(ZByA)));
                    break;
                case 12:
                case 13:
                    // Cases 12 and 13 (a pinned and a free end) give a uniform value T/(G·IssP) at
                    // every station, independent of z.
                    ThetaOneDash = AppliedTorque.AppliedTorque / (G * IssP);
                    break;
                default:
                    // Any number outside 1 to 13 throws; CaseNumberTableC4 is the expected source
                    // of valid numbers.
                    throw new Exception(String.Format("Unknown case {0}", C4TableCaseNumber));
            }

            return ThetaOneDash;
        }

        #endregion
        #region Equation C2-2 (C4-2.AD10)

        /// <summary>
        /// Returns the second rotation derivative at one station, with the same input checks,
        /// fractional station, mirroring rule and case numbering as ThetaOneDash. The zero tests
        /// differ per case: cases 4, 5, 8, 10 and 11 test pinned or free ends, cases 7 and 9 test
        /// free ends, case 6 tests pinned ends, and cases 1 to 3 have no end test.
        /// </summary>
        public virtual double ThetaTwoDash(double? DesignStationLocation, Torque AppliedTorque, double? TorsionalStiffness, double Length, int C4TableCaseNumber, BoundaryCondition EndA, BoundaryCondition EndB, double G, double IssP)
        {
            double Z = 0;
            if (DesignStationLocation.HasValue) { Z = Length * DesignStationLocation.Value; }
            else { throw new Exception("Design Station Location not found."); }
            double A = 0;
            if (TorsionalStiffness.HasValue) { A = TorsionalStiffness.Value; }
            else { throw new Exception("Torsional Stiffness not found."); }

            double ThetaTwoDash = 0;
            double alphaLength = AppliedTorque.ApplicationPoint * Length;
            double alphaLengthByA = alphaLength / A;
            double ZByA = Z / A;
            double lengthByA = Length / A;
            double aMinLength = Z - Length;
            double aMinAlpha = Z - alphaLength;

            //swapping device
            if (EndA != EndB)
            {
                // Same mirroring rule as in ThetaOneDash: swap when B is Fixed, or when B is Pin
                // and A is Free.
                if (EndB == BoundaryCondition.Fixed) { SwapTorsionParametersLocation(AppliedTorque, Length, Z, A, out alphaLength, out alphaLengthByA, out ZByA, out lengthByA); }
                if (EndB == BoundaryCondition.Pin && EndA != BoundaryCondition.Fixed) { SwapTorsionParametersLocation(AppliedTorque, Length, Z, A, out alphaLength, out alphaLengthByA, out ZByA, out lengthByA); }
            }

            switch (C4TableCaseNumber)
            {
                // Fixed/fixed with a concentrated torque: the same Om split as ThetaOneDash, with
                // sinh and cosh exchanged in the station terms because this is the next
                // derivative.
                case 1:
                    double C = (1 - Math.Cosh(alphaLengthByA)) / Math.Tanh(lengthByA) + (Math.Cosh(alphaLengthByA) - 1) / Math.Sinh(lengthByA) + Math.Sinh(alphaLengthByA) - alphaLengthByA;
                    double Y = (Math.Cosh(lengthByA) + Math.Cosh(alphaLengthByA) * Math.Cosh(lengthByA) - Math.Cosh(alphaLengthByA) - 1) / Math.Sinh(lengthByA);
                    double X = lengthByA * (AppliedTorque.ApplicationPoint - 1) - Math.Sinh(alphaLengthByA);
                    double W = Y + X;
                    double Om = C / W;
                    if (Z >= 0 || Math.Abs(aMinAlpha) <= 0.01)
                    {
                        double CB = 1 / Math.Sinh(lengthByA) + Math.Sinh(alphaLengthByA) - Math.Cosh(alphaLengthByA) / Math.Tanh(lengthByA);
                        double D = Math.Sinh(alphaLengthByA) - Math.Cosh(alphaLengthByA) / Math.Tanh(lengthByA) + 1 / Math.Tanh(lengthByA);
                        ThetaTwoDash = (AppliedTorque.AppliedTorque) / ((Om + 1) * G * IssP) * ((Om * CB + D) / A * Math.Cosh(ZByA) - (1 / A) * Math.Sinh(ZByA));
                        if (Z > alphaLength || Math.Abs(aMinLength) <= 0.01)
                        {
                            CB = (1 - Math.Cosh(alphaLengthByA)) / (Om * Math.Tanh(lengthByA)) + (1 - Math.Cosh(alphaLengthByA) * Math.Cosh(lengthByA)) / Math.Sinh(lengthByA);
                            D = (Math.Cosh(alphaLengthByA) - 1) / Om + Math.Cosh(alphaLengthByA);
                            ThetaTwoDash = (AppliedTorque.AppliedTorque) / ((1 + (1 / Om)) * G * IssP) * ((CB / A) * Math.Cosh(ZByA) + (D / A) * Math.Sinh(ZByA));
                        }
                    }
                    break;
                case 2:
                    // End torque on a fixed-fixed member, evaluated for every station with no end
                    // test.
                    ThetaTwoDash = AppliedTorque.AppliedTorque / (G * IssP) * ((1 / A) * Math.Tanh(Length / (2 * A)) * Math.Cosh(ZByA) - (1 / A) * Math.Sinh(ZByA));
                    break;
                case 3:
                    {
                        double ArgTanh = (1 + Math.Cosh(lengthByA)) / Math.Sinh(lengthByA);
                        // Uniform torque on a fixed-fixed member; the constant term here is 2/L in
                        // place of the linear 2z/(aL) term of the first derivative.
                        ThetaTwoDash = (AppliedTorque.AppliedTorque * Length / (2 * G * IssP)) * ((ArgTanh / A) * Math.Cosh(ZByA) - (2 / Length) - (1 / A) * Math.Sinh(ZByA));
                    }
                    break;
                case 4:
                case 5:
                case 8:
                    // For cases 4, 5 and 8 the value is set to zero within 0.001 of a pinned end,
                    // and the next test does the same at a free end, before the shared expression
                    // is used.
                    if ((EndA == BoundaryCondition.Pin && Z <= 0.001) || (EndB == BoundaryCondition.Pin && Math.Abs(aMinLength) <= 0.001)) { ThetaTwoDash = 0; } //check whether Z and alpha*A is zero
                    else if ((EndA == BoundaryCondition.Free && Z <= 0.001) || (EndB == BoundaryCondition.Free && Math.Abs(aMinLength) <= 0.001)) { ThetaTwoDash = 0; } //check whether Z and alpha*A is zero
                    else { ThetaTwoDash = (AppliedTorque.AppliedTorque / (G * IssP)) * ((1 / A) * Math.Sinh(ZByA) - (1 / A) * Math.Tanh(lengthByA) * Math.Cosh(ZByA)); }
                    break;
                case 6:
                    if ((EndA == BoundaryCondition.Pin && Z <= 0.001) || (EndB == BoundaryCondition.Pin && Math.Abs(aMinLength) <= 0.001)) { ThetaTwoDash = 0; } //check whether Z and alpha*A is zero
                    else
                    {
                        // Reuses the variable C declared in case 1 of this switch; its value is
                        // recomputed here, so nothing from case 1 carries over.
                        C = (0.5 * Math.Pow(Length / A, 2) - 1 + (1 / Math.Cosh(lengthByA))) * (1 / (Math.Tanh(lengthByA) * lengthByA));
                        double Cw = C + (1 / Math.Cosh(lengthByA)) - C * Math.Tanh(lengthByA);
                        ThetaTwoDash = (AppliedTorque.AppliedTorque / (G * IssP)) * (Math.Cosh(ZByA) * Cw - 1);
                    }
                    break;
                case 7:
                    // Zero at a free end; otherwise the left-of-load expression is replaced by the
                    // right-of-load one past the load point, as in ThetaOneDash case 7.
                    if ((EndA == BoundaryCondition.Free && Z <= 0.001) || (EndB == BoundaryCondition.Free && Math.Abs(aMinLength) <= 0.001)) { ThetaTwoDash = 0; } //check whether Z and alpha*A is zero
                    else if (Z >= 0 || Math.Abs(aMinAlpha) <= 0.01)
                    {
                        C = Math.Sinh(alphaLengthByA) - Math.Tanh(lengthByA) * Math.Cosh(alphaLengthByA) + Math.Tanh(lengthByA);
                        ThetaTwoDash = (AppliedTorque.AppliedTorque / (G * IssP)) * ((C / A) * Math.Cosh(ZByA) - (1 / A) * Math.Sinh(ZByA));
                        if (Z > alphaLength || Math.Abs(aMinLength) <= 0.01)
                        {
                            C = Math.Cosh(alphaLengthByA) - 1;
                            ThetaTwoDash = (AppliedTorque.AppliedTorque * C / (G * IssP)) * ((1 / A) * Math.Sinh(ZByA) - (1 / A) * Math.Tanh(lengthByA) * Math.Cosh(ZByA));
                        }
                    }
                    break;
                case 9:
                    // Uniform torque with fixed and free ends, zero within 0.001 of the free end.
                    if ((EndA == BoundaryCondition.Free && Z <= 0.001) || (EndB == BoundaryCondition.Free && Math.Abs(aMinLength) <= 0.001)) { ThetaTwoDash = 0; } //check whether Z and alpha*A is zero
                    else
                    {
                        C = (Math.Tanh(lengthByA) * (lengthByA - Math.Sinh(lengthByA)) + Math.Cosh(lengthByA));
                        ThetaTwoDash = (AppliedTorque.AppliedTorque / (G * IssP)) * (C * Math.Cosh(ZByA) - lengthByA * Math.Sinh(ZByA) - 1);
                    }
                    break;
                case 10:
                    // Pin/pin with a concentrated torque: zero within 0.001 of either pinned end,
                    // otherwise split at the load point like the first derivative.
                    if ((EndA == BoundaryCondition.Pin && Z <= 0.001) || (EndB == BoundaryCondition.Pin && Math.Abs(aMinLength) <= 0.001)) { ThetaTwoDash = 0; } //check whether Z and alpha*A is zero
                    else if (Z >= 0 || Math.Abs(aMinAlpha) <= 0.01)
                    {
                        double P = A / Length * (Math.Sinh(alphaLengthByA) / Math.Tanh(lengthByA) - Math.Cosh(alphaLengthByA));
                        // The left segment divides P by a squared, one power more than in
                        // ThetaOneDash, keeping the factor L outside.
                        ThetaTwoDash = (AppliedTorque.AppliedTorque * Length / (G * IssP)) * ((P / Math.Pow(A, 2)) * Math.Sinh(ZByA));
                        if (Z > alphaLength || Math.Abs(aMinLength) <= 0.01)
                        {
                            P = Math.Sinh(alphaLengthByA) / Math.Tanh(lengthByA);
                            ThetaTwoDash = (AppliedTorque.AppliedTorque / (G * IssP)) * ((P / A) * Math.Sinh(ZByA) - (Math.Sinh(alphaLengthByA) / A) * Math.Cosh(ZByA));
                        }
                    }
                    break;
                case 11:
                    if ((EndA == BoundaryCondition.Pin && Z <= 0.001) || (EndB == BoundaryCondition.Pin && Math.Abs(aMinLength) <= 0.001)) { ThetaTwoDash = 0; } //check whether Z and alpha*A is zero
                    else { ThetaTwoDash = -(AppliedTorque.AppliedTorque / (G * IssP)) * ((Length / Math.Pow(A, 2) / Math.Sinh(lengthByA)) * Math.Sinh(ZByA)); }
                    break;
                case 12:
                case 13:
                    // For a pinned and a free end the first derivative is constant, so its rate of
                    // change along the member is zero.
                    ThetaTwoDash = 0;
                    break;
                default:
                    throw new Exception(String.Format("Unknown case {0}", C4TableCaseNumber));
            }

            return ThetaTwoDash;
        }

        #endregion
        #region Equation C2-3 (C4-3.AD10)

        /// <summary>
        /// Returns the third rotation derivative at one station, with the same input checks,
        /// mirroring rule and case numbering as ThetaOneDash; no case here sets the value to zero
        /// at an end, and cases 12 and 13 return zero. The station terms carry one more power of
        /// the stiffness parameter than ThetaTwoDash.
        /// </summary>
        public virtual double ThetaThreeDash(double? DesignStationLocation, Torque AppliedTorque, double? TorsionalStiffness, double Length, int C4TableCaseNumber, 
                                             BoundaryCondition EndA, BoundaryCondition EndB, double G, double IssP)
        {
            double Z = 0;
            if (DesignStationLocation.HasValue) { Z = Length * DesignStationLocation.Value; }
            else { throw new Exception("Design Station Location not found."); }
            double A = 0;
            if (TorsionalStiffness.HasValue) { A = TorsionalStiffness.Value; }
            else { throw new Exception("Torsional Stiffness not found."); }

            double ThetaThreeDash = 0;
            double alphaLength = AppliedTorque.ApplicationPoint * Length;
            double alphaLengthByA = alphaLength / A;
            double ZByA = Z / A;
            double lengthByA = Length / A;
            double aMinLength = Z - Length;
            double aMinAlpha = Z - alphaLength;

            //swapping device
            if (EndA != EndB)
            {
                // Same mirroring rule as the other two Theta methods, so all three derivatives for
                // one station refer to the same orientation.
                if (EndB == BoundaryCondition.Fixed) { SwapTorsionParametersLocation(AppliedTorque, Length, Z, A, out alphaLength, out alphaLengthByA, out ZByA, out lengthByA); }
                if (EndB == BoundaryCondition.Pin && EndA != BoundaryCondition.Fixed) { SwapTorsionParametersLocation(AppliedTorque, Length, Z, A, out alphaLength, out alphaLengthByA, out ZByA, out lengthByA); }
            }

            switch (C4TableCaseNumber)
            {
                case 1:
                    // Fixed/fixed concentrated torque: Om is recomputed here exactly as in the
                    // other two Theta methods before the left and right segment expressions.
                    double C = (1 - Math.Cosh(alphaLengthByA)) / Math.Tanh(lengthByA) + (Math.Cosh(alphaLengthByA) - 1) / Math.Sinh(lengthByA) + Math.Sinh(alphaLengthByA) - alphaLengthByA;
                    double Y = (Math.Cosh(lengthByA) + Math.Cosh(alphaLengthByA) * Math.Cosh(lengthByA) - Math.Cosh(alphaLengthByA) - 1) / Math.Sinh(lengthByA);
                    double X = lengthByA * (AppliedTorque.ApplicationPoint - 1) - Math.Sinh(alphaLengthByA);
                    double W = Y + X;
                    double Om = C / W;
                    if (Z >= 0 || Math.Abs(aMinAlpha) <= 0.01)
                    {
                        double CB = 1 / Math.Sinh(lengthByA) + Math.Sinh(alphaLengthByA) - Math.Cosh(alphaLengthByA) / Math.Tanh(lengthByA);
                        double D = Math.Sinh(alphaLengthByA) - Math.Cosh(alphaLengthByA) / Math.Tanh(lengthByA) + 1 / Math.Tanh(lengthByA);
                        ThetaThreeDash = (AppliedTorque.AppliedTorque / ((Om + 1) * G * IssP)) * ((Om * CB + D) / Math.Pow(A, 2) * Math.Sinh(ZByA) - 1 / Math.Pow(A, 2) * Math.Cosh(ZByA));
                        if (Z > alphaLength || Math.Abs(aMinLength) <= 0.01)
                        {
                            CB = (1 - Math.Cosh(alphaLengthByA)) / (Om * Math.Tanh(lengthByA)) + (1 - Math.Cosh(alphaLengthByA) * Math.Cosh(lengthByA)) / Math.Sinh(lengthByA);
                            D = (Math.Cosh(alphaLengthByA) - 1) / Om + Math.Cosh(alphaLengthByA);
                            ThetaThreeDash = (AppliedTorque.AppliedTorque / ((1 + (1 / Om)) * G * IssP)) * (CB / Math.Pow(A, 2) * Math.Sinh(ZByA) + D / Math.Pow(A, 2) * Math.Cosh(ZByA));
                        }
                    }
                    break;
                case 2:
                    // End torque on a fixed-fixed member; coefficients are the second-derivative
                    // ones divided once more by a.
                    ThetaThreeDash = AppliedTorque.AppliedTorque / (G * IssP) * (1 / Math.Pow(A, 2) * Math.Tanh(Length / (2 * A)) * Math.Sinh(ZByA) - 1 / Math.Pow(A, 2) * Math.Cosh(ZByA));
                    break;
                case 3:
                    {
                        double ArgTanh = (1 + Math.Cosh(lengthByA)) / Math.Sinh(lengthByA);
                        // Uniform torque on a fixed-fixed member; the constant and linear terms of
                        // the lower derivatives have dropped out, leaving only hyperbolic terms
                        // over a squared.
                        ThetaThreeDash = (AppliedTorque.AppliedTorque * Length / (2 * G * IssP)) * (ArgTanh / Math.Pow(A, 2) * Math.Sinh(ZByA) - 1 / Math.Pow(A, 2) * Math.Cosh(ZByA));
                    }
                    break;
                case 4:
                case 5:
                case 8:
                    // Shared expression for cases 4, 5 and 8, with no zero test at any end.
                    ThetaThreeDash = AppliedTorque.AppliedTorque / (G * IssP) * (1 / Math.Pow(A, 2) * Math.Cosh(ZByA) - 1 / Math.Pow(A, 2) * Math.Tanh(lengthByA) * Math.Sinh(ZByA));
                    break;
                case 6:
                    {
                        // Same C and Cw as the other two derivatives for case 6; the result is
                        // sinh(z/a)·Cw/a.
                        C = (0.5 * Math.Pow(Length / A, 2) - 1 + (1 / Math.Cosh(lengthByA))) * (1 / (Math.Tanh(lengthByA) * lengthByA));
                        double Cw = C + (1 / Math.Cosh(lengthByA)) - C * Math.Tanh(lengthByA);
                        ThetaThreeDash = AppliedTorque.AppliedTorque / (G * IssP) * ((1 / A) * Math.Sinh(ZByA) * Cw);
                    }
                    break;
                case 7:
                    // Concentrated torque with fixed and free ends: left-of-load expression,
                    // overwritten past the load point.
                    if (Z >= 0 || Math.Abs(aMinAlpha) <= 0.01)
                    {
                        C = Math.Sinh(alphaLengthByA) - Math.Tanh(lengthByA) * Math.Cosh(alphaLengthByA) + Math.Tanh(lengthByA);
                        ThetaThreeDash = (AppliedTorque.AppliedTorque / (G * IssP)) * ((C / Math.Pow(A, 2)) * Math.Sinh(ZByA) - 1 / Math.Pow(A, 2) * Math.Cosh(ZByA));
                        if (Z > alphaLength || Math.Abs(aMinLength) <= 0.01)
                        {
                            C = Math.Cosh(alphaLengthByA) - 1;
                            ThetaThreeDash = (AppliedTorque.AppliedTorque * C / (G * IssP)) * (1 / Math.Pow(A, 2) * Math.Cosh(ZByA) - 1 / Math.Pow(A, 2) * Math.Tanh(lengthByA) * Math.Sinh(ZByA));
                        }
                    }
                    break;
                case 9:
                    {
                        C = (Math.Tanh(lengthByA) * (lengthByA - Math.Sinh(lengthByA)) + Math.Cosh(lengthByA));
                        // Uniform torque with fixed and free ends; the same coefficient C as in
                        // ThetaTwoDash case 9.
                        ThetaThreeDash = (AppliedTorque.AppliedTorque / (G * IssP)) * ((C / A) * Math.Sinh(ZByA) - (lengthByA / A) * Math.Cosh(ZByA));
                    }
                    break;
                case 10:
                    if (Z >= 0 || Math.Abs(aMinAlpha) <= 0.01)
                    {
                        double P = A / Length * (Math.Sinh(alphaLengthByA) / Math.Tanh(lengthByA) - Math.Cosh(alphaLengthByA));
                        // Pin/pin concentrated torque: the left segment uses P/a^3 and cosh(z/a),
                        // the right segment is recomputed past the load point.
                        ThetaThreeDash = (AppliedTorque.AppliedTorque * Length / (G * IssP)) * ((P / Math.Pow(A, 3)) * Math.Cosh(ZByA));
                        if (Z > alphaLength || Math.Abs(aMinLength) <= 0.01)
                        {
                            P = Math.Sinh(alphaLengthByA) / Math.Tanh(lengthByA);
                            ThetaThreeDash = (AppliedTorque.AppliedTorque / (G * IssP)) * ((P / Math.Pow(A, 2)) * Math.Cosh(ZByA) - (Math.Sinh(alphaLengthByA) / Math.Pow(A, 2)) * Math.Sinh(ZByA));
                        }
                    }
                    break;
                case 11:
                    // Pin/pin end torque: a negated cosh(z/a) profile scaled by L/a^3/sinh(L/a).
                    ThetaThreeDash = -(AppliedTorque.AppliedTorque / (G * IssP)) * ((Length / Math.Pow(A, 3) / Math.Sinh(lengthByA)) * Math.Cosh(ZByA));
                    break;
                case 12:
                case 13:
                    ThetaThreeDash = 0;
                    break;
                default:
                    throw new Exception(String.Format("Unknown case {0}", C4TableCaseNumber));
            }

            return ThetaThreeDash;
        }

        #endregion

        #region Equation C2-4 (C4-3.AG10)

        /// <summary>
        /// Returns sqrt(E·Cw/(G·J)), the length parameter a that the three Theta methods divide by.
        /// Example: E = 29000, Cw = 2000, G = 11200, J = 2 gives sqrt(58000000/22400) =
        /// sqrt(2589.3), about 50.9. J = 0 gives infinity.
        /// </summary>
        public virtual double TorsionalStiffness(double E, double WarpingConstant, double G, double J)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_2_5, EPriority.Low);
            return Math.Sqrt(E * WarpingConstant / (G * J));
        }

        #endregion
        #region Equation C2-5 (C4-2.AN10)

        /// <summary>
        /// Pure torsion shear stress G·t·theta'; when the first derivative is missing the method
        /// returns 0 instead of throwing, so a missing value silently contributes nothing to the
        /// totals.
        /// </summary>
        public virtual double PureShearTorsionShapeIandChannelandTee(double? PhiOneDash, double thickness, double G)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_4_1, EPriority.High);
            if (PhiOneDash.HasValue) { return G * thickness * PhiOneDash.Value; }
            else return 0;
        }

        #endregion
        #region Equation C2-6 (C4-1.DI10)

        /// <summary>
        /// Ms times the radius over J for a hollow circular section.
        /// </summary>
        public virtual double PureShearTorsionShapeHollowCircular(double Ms, double InnerRadius, double J)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_TAB_4_1, EPriority.High);
            return Ms * InnerRadius / J;
        }

        #endregion
        #region Equation C2-7 (C4-2.DI10)

        /// <summary>
        /// Torsion times leg thickness over J for an angle.
        /// </summary>
        public virtual double PureShearTorsionShapeAngle(double Torsion, double thickness, double J)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_TAB_4_1, EPriority.High);
            return Torsion * thickness / J;
        }

        #endregion
        #region Equation C2-8 (Shape HollowRect, C4-2.DJ10)

        public virtual double PureShearTorsionShapeHollowRect(double Ms, double Width, double Depth, double thickness)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_TAB_4_1, EPriority.High);
            // Shear flow formula for a closed rectangle: Ms/(2·b·d·t). Example Ms = 100, b = 6, d
            // = 10, t = 0.5 gives 100/60, about 1.67.
            return Ms / (2 * Width * Depth * thickness);
        }

        #endregion
        #region Equation C2-9 (Shape CircularBars, C4-1.DK10)

        public virtual double PureShearTorsionShapeCircularBars(double Ms, double Radius, double J)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_TAB_4_1, EPriority.High);
            // Same form as the hollow circular case, using the outer radius of a solid round bar.
            return Ms * Radius / J;
        }

        #endregion
        #region Equation C2-10 (Shape RectangularBars, C4-2.DK10)

        public virtual double PureShearTorsionShapeRectangularBars(double Ms, double Depth, double J)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_TAB_4_1, EPriority.High);
            // Ms times the depth over J for a rectangular bar.
            return Ms * Depth / J;
        }

        #endregion
        #region Equation C2-11 (Type A, E4-5.DE10)

        public virtual double PureShearStressTypeA(double StaticalMomentA, double StaticalMomentB, double IrrP, double IttP, double thicknessA, double thicknessB, double Vr, double Vt)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_4_6, EPriority.High);
            // Type A adds the flexural shear from both axes at full value, Vt·Q/(I·t) plus
            // Vr·Q/(I·t). Types B and C below halve the second term or both terms.
            return Vt * StaticalMomentA / (IrrP * thicknessA) + Vr * StaticalMomentB / (IttP * thicknessB);
        }

        #endregion
        #region Equation C2-12 (Type B, C4-23.DE10)

        public virtual double PureShearStressTypeB(double StaticalMomentA, double StaticalMomentB, double IrrP, double IttP, double thicknessA, double thicknessB, double Vr, double Vt)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_4_6, EPriority.High);
            // Type B halves only the term driven by Vr. Example with both full terms equal to 4
            // gives 4 + 2 = 6.
            return Vt * StaticalMomentA / (IrrP * thicknessA) + Vr * StaticalMomentB / (2 * IttP * thicknessB);
        }

        #endregion
        #region Equation C2-13 (Type C, E4-24.DE10)

        public virtual double PureShearStressTypeC(double StaticalMomentA, double StaticalMomentB, double IrrP, double IttP, double thicknessA, double thicknessB, double Vr, double Vt)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_4_6, EPriority.High);
            // Type C halves both terms, so with both full terms equal to 4 the result is 2 + 2 =
            // 4.
            return Vt * StaticalMomentA / (2 * IrrP * thicknessA) + Vr * StaticalMomentB / (2 * IttP * thicknessB);
        }

        #endregion
        #region Equation C2-14 (Type Angle, C4-26.DN10)

        public virtual double PureShearStressForAngle(double MajorPrincipalStaticalMoment, double MinorPrincipalStaticalMoment, double MajorGeometricStaticalMoment, double MinorGeometricStaticalMoment, double IrrP, double IttP, double Irr, double Itt, double thickness, double Vr, double Vt, double Alpha)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_4_6, EPriority.High);
            // The principal-axis value uses the principal inertias and statical moments, the
            // leg-wise value the geometric ones; both are computed.
            double MainElements = Vt * MajorPrincipalStaticalMoment / (IrrP * thickness) + Vr * MinorPrincipalStaticalMoment / (IttP * thickness);
            double LegWise = Vt * MajorGeometricStaticalMoment / (Irr * thickness) + Vr * MinorGeometricStaticalMoment / (Itt * thickness);
            // Returns whichever of the two has the larger magnitude, keeping its sign; on a tie
            // the leg-wise value is returned.
            if (Math.Abs(MainElements) > Math.Abs(LegWise)) { return MainElements; }
            else return LegWise;
        }

        #endregion
        #region Equation C2-15 (Type Hollow Circular, C4-23.DI10)

        public virtual double PureShearStressForHollowCircular(double StaticalMomentY, double StaticalMomentX)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_4_6, EPriority.High);
            // Adds the two inputs as given, with no division; they are expected to be stresses
            // already.
            return StaticalMomentY + StaticalMomentX;
        }

        #endregion
        #region Equation C2-16 (Torsion Shear, Type A and B, C4-37.DE10)

        public virtual double WarpingShearTorsion(double? PhiThreeDash, double thickness, double Sws, double E)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_4_2_A, EPriority.High);
            // Warping shear stress -Sws·E·theta'''/t; a missing third derivative yields 0 rather
            // than an exception.
            if (PhiThreeDash.HasValue) { return -Sws * PhiThreeDash.Value * E / thickness; }
            else return 0;
        }

        #endregion
        #region Equation C2-17 (Torsion Normal)

        public virtual double WarpingNormalTorsion(double? PhiTwoDash, double Wns, double E)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_4_3_A, EPriority.High);
            // Warping normal stress E·Wns·theta''; a missing second derivative yields 0.
            if (PhiTwoDash.HasValue) { return E * Wns * PhiTwoDash.Value; }
            else return 0;
        }

        #endregion
        #region Equation C2-18 (Axial and Bending, Shape I and HollowRect)

        public virtual double AxialBendingForShapeIandHollowRect(double IrrP, double IttP, double d, double bf, double Area, double Mr, double Mt, double Ps)
        {
            // Adds the magnitudes of the axial stress and of the two bending stresses, each
            // bending stress using the inertia over the distance to the extreme fiber (d/2 and
            // bf/2), so opposing signs never cancel.
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_4_5_4_7, EPriority.High);
            double Axial = Ps / Area;
            double Y = Mr / (IrrP / (d / 2));
            double Z = Mt / (IttP / (bf / 2));
            return Math.Abs(Axial) + Math.Abs(Y) + Math.Abs(Z);
        }

        #endregion
        #region Equation C2-19 (Axial and Bending, Shape Channel)

        public virtual double AxialBendingShapeChannel(double IrrP, double IttP, double d, double bf, double Area, double Mr, double Mt, double Ps, double CentroidX)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_4_5_4_7, EPriority.High);
            double Axial = Ps / Area;
            double Y = Mr / (IrrP / (d / 2));
            double Z = Mt / (IttP / (bf - CentroidX));
            return Math.Abs(Axial) + Math.Abs(Y) + Math.Abs(Z);
        }

        #endregion
        #region Equation C2-20 (Axial and Bending, Shape Tee)

        public virtual double AxialBendingShapeTee(double IrrP, double IttP, double d, double bf, double Area, double Mr, double Mt, double Ps, double CentroidY)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_4_5_4_7, EPriority.High);
            double Axial = Ps / Area;
            // For a tee the major-axis extreme fiber is at d - CentroidY; the minor axis stays
            // symmetric at bf/2.
            double Y = Mr / (IrrP / (d - CentroidY));
            double Z = Mt / (IttP / (bf / 2));
            return Math.Abs(Axial) + Math.Abs(Y) + Math.Abs(Z);
        }

        #endregion
        #region Equation C2-21 (Axial and Bending, Shape HollowCircular)

        public virtual double AxialBendingShapeHollowCircular(double MOI, double diameter, double Area, double Mr, double Mt, double Ps)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_4_5_4_7, EPriority.High);
            // One section modulus MOI/(D/2) serves both axes; unlike the other shapes the three
            // terms are added with their signs, so they can cancel.
            double AxialBendingIxy = MOI / (diameter / 2);
            return Ps / Area + Mr / AxialBendingIxy + Mt / AxialBendingIxy;
        }

        #endregion
        #region Equation C2-22 (Axial and Bending, Shape Angle)

        public virtual double AxialBendingShapeAngle(double Irr, double Itt, double Area, double b, double d, double Mr, double Mt, double Ps, double CentroidX, double CentroidY)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_4_5_4_7, EPriority.High);
            double Axial = Ps / Area;
            // Both axes are unsymmetric for an angle, so both fiber distances are measured from
            // the centroid to the far edge.
            double Y = Mr / (Irr / (d - CentroidY));
            double Z = Mt / (Itt / (b - CentroidX));
            return Math.Abs(Axial) + Math.Abs(Y) + Math.Abs(Z);
        }

        #endregion
        #region Equation C2-23 (E4-1.D10)

        public virtual double TotalShearStressShapeITeeHollowRectLocA(double? PureShearA, double? WarpShearA)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_SEC_4_6, EPriority.High);
            // GetValueOrDefault turns a missing component into 0, and magnitudes are added, so
            // totals are conservative and never fail on null inputs. The same pattern holds for
            // every total stress method that follows.
            return Math.Abs(PureShearA.GetValueOrDefault()) + Math.Abs(WarpShearA.GetValueOrDefault());
        }

        #endregion
        #region Equation C2-24 (E4-2.D10)

        public virtual double TotalShearStressShapeITeeHollowRectLocB(double? PureShearB, double? WarpShearA, double? PureTorsionShearLocA)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_SEC_4_6, EPriority.High);
            // Location B adds the flexural shear at B, the warping shear passed as WarpShearA and
            // the pure torsion shear passed for location A.
            return Math.Abs(PureShearB.GetValueOrDefault()) + Math.Abs(WarpShearA.GetValueOrDefault()) + Math.Abs(PureTorsionShearLocA.GetValueOrDefault());
        }

        #endregion
        #region Equation C2-25 (E4-3.D10)

        public virtual double TotalShearStressShapeITeeHollowRectLocC(double? PureShearC, double? PureTorsionShearLocB)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_SEC_4_6, EPriority.High);
            // Location C adds only flexural shear and pure torsion shear; no warping term is
            // included.
            return Math.Abs(PureShearC.GetValueOrDefault()) + Math.Abs(PureTorsionShearLocB.GetValueOrDefault());
        }

        #endregion
        #region Equation C2-26 (E4-7.D10)

        public virtual double TotalShearStressShapeSolidRectBar(double? PureShearA, double? PureTorsionShearLocA, double? WarpShearA)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_SEC_4_6, EPriority.High);
            // Solid rectangular bars combine all three components at one location.
            return Math.Abs(PureShearA.GetValueOrDefault()) + Math.Abs(PureTorsionShearLocA.GetValueOrDefault()) + Math.Abs(WarpShearA.GetValueOrDefault());
        }

        #endregion
        #region Equation C2-27 (C4-29.DE10)

        public virtual double TotalShearStressShapeChannelLocA(double? PureShearA, double? WarpShearB)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_SEC_4_6, EPriority.High);
            // Channel location A pairs flexural shear at A with the warping shear passed as
            // WarpShearB.
            return Math.Abs(PureShearA.GetValueOrDefault()) + Math.Abs(WarpShearB.GetValueOrDefault());
        }

        #endregion
        #region Equation C2-28 (C4-30.DE10)

        public virtual double TotalShearStressShapeChannelLocB(double? PureShearB, double? WarpShearB, double? PureTorsionShearLocA)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_SEC_4_6, EPriority.High);
            // Channel location B adds three magnitudes: flexural shear, warping shear and pure
            // torsion shear.
            return Math.Abs(PureShearB.GetValueOrDefault()) + Math.Abs(WarpShearB.GetValueOrDefault()) + Math.Abs(PureTorsionShearLocA.GetValueOrDefault());
        }

        #endregion
        #region Equation C2-29 (C4-31.DE10)

        public virtual double TotalShearStressShapeChannelLocC(double? PureShearC, double? WarpShearC, double? PureTorsionShearLocB)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_SEC_4_6, EPriority.High);
            // Channel location C adds flexural shear, warping shear at C and the pure torsion
            // shear for location B.
            return Math.Abs(PureShearC.GetValueOrDefault()) + Math.Abs(WarpShearC.GetValueOrDefault()) + Math.Abs(PureTorsionShearLocB.GetValueOrDefault());
        }

        #endregion
        #region Equation C2-30 (C4-32.DE10)

        public virtual double TotalShearStressShapeChannelLocD(double? PureShearD, double? WarpShearA)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_SEC_4_6, EPriority.High);
            // Channel location D pairs flexural shear at D with the warping shear passed as
            // WarpShearA.
            return Math.Abs(PureShearD.GetValueOrDefault()) + Math.Abs(WarpShearA.GetValueOrDefault());
        }

        #endregion
        #region Equation C2-31 (C4-27.DN10)

        public virtual double TotalShearStressShapeAngleHollowCircularLocA(double? PureShearA, double? PureTorsionShearLocA)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_SEC_4_6, EPriority.High);
            // Angles and hollow circular sections have no warping term here, only flexural and
            // pure torsion shear.
            return Math.Abs(PureShearA.GetValueOrDefault()) + Math.Abs(PureTorsionShearLocA.GetValueOrDefault());
        }

        #endregion
        #region Equation C2-32 (E4-4.DE10)

        public virtual double TotalNormalStressShapeIChannelLocA(double? DirectAxialBending, double? WarpNormalA)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_SEC_4_6, EPriority.High);
            // Adds the magnitudes of the direct axial-plus-bending stress and the warping normal
            // stress.
            return Math.Abs(DirectAxialBending.GetValueOrDefault()) + Math.Abs(WarpNormalA.GetValueOrDefault());
        }

        #endregion
        #region Equation C2-33 (C4-29.DN10, C4-31.DN10, C4-33.DE10)

        public virtual double TotalNormalStressShapeChannelLocB(double? DirectAxialBending, double? WarpNormalB)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_SEC_4_6, EPriority.High);
            // Same sum as location A, using the warping normal stress at B.
            return Math.Abs(DirectAxialBending.GetValueOrDefault()) + Math.Abs(WarpNormalB.GetValueOrDefault());
        }

        #endregion
        #region Equation C2-34 (C4-27.DN10, C4-31.DN10)

        public virtual double TotalNormalStressShapeTeeAngleHollowCirAndRect(double? DirectAxialBending)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_SEC_4_6, EPriority.High);
            // Returns the direct stress unchanged with its sign, and 0 when it is missing; no
            // warping normal stress is added for these shapes.
            return DirectAxialBending.GetValueOrDefault();
        }

        #endregion
        #region Equation C3-1 (Shear)

        public virtual double DesignShearStressCapacity(double Fy)
        {
            m_calculator.AddReference(ReferencesAISC360_05.H_3_8, EPriority.High);
            // 0.6·Fy times the shear factor; with Fy = 50 and a factor of 0.9 this gives 27.
            return PhiOmegaShear * 0.6 * Fy;
        }

        #endregion
        #region Equation C3-2 (E4-4.D10)

        public virtual double DesignHSSShearStressCapacity(double Fy)
        { 
            // The logged reference depends on the design method, but the returned value is the
            // same 0.6·Fy·PhiOmegaShear either way.
            if(mDesignMethod == EDesignMethod.ASD) { m_calculator.AddReference(ReferencesAISC360_05.DG_9_4_13, EPriority.High); }
            else { m_calculator.AddReference(ReferencesAISC360_05.DG_9_4_18, EPriority.High); }
            return PhiOmegaShear * 0.6 * Fy;
        }

        #endregion
        #region Equation C3-3 (Normal)

        public virtual double DesignNormalStressCapacity(double Fy)
        {
            m_calculator.AddReference(ReferencesAISC360_05.H_3_7, EPriority.High);
            // Fy times the torsion factor.
            return PhiOmegaTorsion * Fy;
        }

        #endregion
        #region Equation C3-4 (E4-5.D10)

        public virtual double DesignHSSNormalStressCapacity(double Fy)
        {
            // As for the shear capacity, the method only changes which reference is logged.
            if (mDesignMethod == EDesignMethod.ASD) { m_calculator.AddReference(ReferencesAISC360_05.DG_9_4_12, EPriority.High); }
            else { m_calculator.AddReference(ReferencesAISC360_05.DG_9_4_17, EPriority.High); }
            return PhiOmegaTorsion * Fy;
        }

        #endregion
        #region Equation C3-5 (E4-1.DL10)

        public virtual double CalculateWarpingStaticalMomentShapeI(double bf, double tf, double d)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_3_8, EPriority.Medium);
            // (d - tf)·bf^2·tf/16; example bf = 8, tf = 0.5, d = 12 gives 11.5·64·0.5/16 = 23.
            return (d - tf) * Math.Pow(bf, 2) * tf / 16;
        }

        #endregion
        #region Equation C3-6 (C4-1.DL10)

        public virtual double CalculateNormalizedWarpFunctionShapeI(double bf, double tf, double d)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_3_7, EPriority.Medium);
            // (d - tf)·bf/4; for the same example section, 11.5·8/4 = 23.
            return (d - tf) * bf / 4;
        }

        #endregion
        #region Equation C3-7 (C4-5.DL10)

        public virtual double CalculateWarpingStaticalMomentChannelA(double U, double d, double tf)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_3_15, EPriority.Medium);
            // U^2·(d - tf)·tf/4 for the channel flange tip.
            return (Math.Pow(U, 2) * (d - tf) * tf / 4);
        }

        #endregion
        #region Equation C3-8 (C4-6.DL10)

        public virtual double CalculateWarpingStaticalMomentChannelB(double Eo, double bf, double d, double tf, double tw)
        {
            // WarpingArg1 is the flange width to the web centerline and WarpingArg2 the distance
            // between flange centerlines.
            double WarpingArg1 = bf - tw / 2;
            double WarpingArg2 = d - tf;
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_3_16, EPriority.Medium);
            // The absolute value keeps the result non-negative whatever the sign of WarpingArg1 -
            // 2·Eo.
            return Math.Abs(WarpingArg2 * WarpingArg1 * tf * (WarpingArg1 - 2 * Eo) / 4);
        }

        #endregion
        #region Equation C3-9 (C4-7.DL10)

        public virtual double CalculateWarpingStaticalMomentChannelC(double WarpingStaticalB, double Eo, double d, double tf, double tw)
        {
            double WarpingArg = d - tf;
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_3_17, EPriority.Medium);
            // Subtracts the web contribution Eo·(d - tf)^2·tw/8 from the value at B; the absolute
            // value again keeps it non-negative.
            return Math.Abs(WarpingStaticalB - (Eo * Math.Pow(WarpingArg, 2) * tw / 8));
        }

        #endregion
        #region Equation C3-10 (E4-10.DM10)

        public virtual double CalculateNormalizedWarpFunctionChannelA(double U, double d, double tf)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_3_13, EPriority.Medium);
            // U·(d - tf)/2.
            return U * (d - tf) / 2;
        }

        #endregion
        #region Equation C3-11 (E4-11.DM10)

        public virtual double CalculateNormalizedWarpFunctionChannelB(double Eo, double d, double tf)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_3_14, EPriority.Medium);
            // Eo·(d - tf)/2, the same form as location A with Eo in place of U.
            return Eo * (d - tf) / 2;
        }

        #endregion
        #region Equation C3-12 (E4-2.C10)

        public virtual double DesignTorsionalStrength(double Tn)
        {
            m_calculator.AddReference(ReferencesAISC360_05.H_3_1, EPriority.High);
            // Factored torsional strength: Tn times the torsion factor.
            return PhiOmegaTorsion * Tn;
        }

        #endregion
        #region Equation C3-13 (H1-1a.EL9)

        public virtual double FlexureAndAxialForDoublyAndSinglySymmetricMember(double Pr, double Pc, double Mrx, double Mcx, double Mry, double Mcy)
        {
            // Pr/Pc below 0.2 uses the reduced axial term; otherwise the moment terms are scaled
            // by 8/9, written 8d/9 so the division is done in floating point rather than as
            // integer 8/9 = 0. Example: Pr/Pc = 0.1 with moment ratios 0.5 and 0.2 gives 0.05 +
            // 0.7 = 0.75; Pr/Pc = 0.4 gives 0.4 + 0.622 = 1.022.
            if (Pr / Pc < 0.2) { m_calculator.AddReference(ReferencesAISC360_05.H_1_1_b, EPriority.High); return (Pr / (2 * Pc) + (Mrx / Mcx + Mry / Mcy)); }
            else { m_calculator.AddReference(ReferencesAISC360_05.H_1_1_a, EPriority.High); return (Pr / Pc + (8d / 9) * (Mrx / Mcx + Mry / Mcy)); }
        }

        #endregion
        #region Equation C3-14 (H1-1a.EL9)

        public virtual double InPlaneFlexureAndCompressionForDoublySymmetricMemberInSingleAxisFlexure(double Pr, double Pc, double Mr, double Mc)
        {
            // Same branch rule as the biaxial check with a single moment ratio; Pr/Pc = 0.2 takes
            // the 8/9 branch because the test is strict.
            if (Pr / Pc < 0.2) { m_calculator.AddReference(ReferencesAISC360_05.H_1_1_b, EPriority.High); return Pr / (2 * Pc) + Mr / Mc; }
            else { m_calculator.AddReference(ReferencesAISC360_05.H_1_1_a, EPriority.High); return Pr / Pc + (8d / 9) * (Mr / Mc); }
        }

        #endregion
        #region Equation C3-15 (H1-1b.EL10)

        public virtual double OutOfPlaneFlexureAndCompressionForDoublySymmetricMemberInSingleAxisFlexure(double Pr, double Pco, double Mrx, double Mcx, double Cb)
        {
            m_calculator.AddReference(ReferencesAISC360_05.H_1_2, EPriority.High);
            // Pr/Pco plus the square of the major-axis moment ratio; the Cb argument does not
            // enter the result.
            return Pr / Pco + Math.Pow(Mrx / Mcx, 2);
        }

        #endregion
        #region Equation C3-16 (H1-2.EL12)

        public virtual double FlexureAndAxialForUnsymmetricMember(double fa, double Fa, double fbw, double Fbw, double fbz, double Fbz)
        {
            m_calculator.AddReference(ReferencesAISC360_05.H_2_1, EPriority.High);
            // Sums the three stress ratios with their signs and returns the magnitude of the sum,
            // so ratios of opposite sign reduce each other before the absolute value.
            return Math.Abs((fa / Fa) + (fbw / Fbw) + (fbz / Fbz));
        }

        #endregion
        #region Equation C3-17 (H3-2.EL23)

        public virtual double TorsionalFcrRectangularHollowSection(double E, double Fy, double ClearDistanceBetweenFlanges, double Thickness)
        {
            // h/t of the wall is compared with sqrt(E/Fy) from SlendernessStressRatio, which also
            // logs its own reference.
            var LbetweenFlangesThickness = ClearDistanceBetweenFlanges / Thickness;
            var lr = SlendernessStressRatio(E, Fy);

            // Three ranges: up to 2.45·sqrt(E/Fy) gives 0.6·Fy; below 3.04·sqrt(E/Fy) the stress
            // is reduced in proportion to (2.45·sqrt(E/Fy))/(h/t); beyond that the elastic term
            // applies. Example E = 29000, Fy = 46: sqrt(E/Fy) = 25.1, limits 61.5 and 76.3, and
            // h/t = 70 gives 0.6·46·61.5/70, about 24.3.
            if (LbetweenFlangesThickness <= 2.45 * lr) { m_calculator.AddReference(ReferencesAISC360_05.H_3_3, EPriority.Medium); return 0.6 * Fy; }
            if (LbetweenFlangesThickness < 3.04 * lr) { m_calculator.AddReference(ReferencesAISC360_05.H_3_4, EPriority.Medium); return 0.6 * Fy * (2.45 * lr / LbetweenFlangesThickness); }
            else { m_calculator.AddReference(ReferencesAISC360_05.H_3_5, EPriority.Medium); return (0.458 * (Math.Pow(Math.PI, 2) * E) / Math.Pow(LbetweenFlangesThickness, 2)); }
        }

        #endregion
        #region Equation C3-18 (H3-3.EL23)

        public virtual double Fcr1RoundHSS(double E, double Length, double Diameter, double Thickness)
        {
            m_calculator.AddReference(ReferencesAISC360_05.H_3_2_a, EPriority.Medium);
            // 1.23·E/(sqrt(L/D)·(D/t)^1.25); depends on length, unlike the second critical stress.
            return 1.23 * E / (Math.Sqrt(Length / Diameter) * Math.Pow(Diameter / Thickness, 1.25));
        }

        #endregion
        #region Equation C3-19 (H3-4.EL23)

        public virtual double Fcr2RoundHSS(double E, double Diameter, double Thickness)
        {
            m_calculator.AddReference(ReferencesAISC360_05.H_3_2_b, EPriority.Medium);
            // 0.6·E/(D/t)^1.5, independent of length.
            return 0.6 * E / Math.Pow(Diameter / Thickness, 1.5);
        }

        #endregion
        #region Equation C3-20 (H3-5,H3-6.EL23)

        public virtual double TorsionalFcrCircularHollowSection(double Fcr1, double Fcr2, double Fy)
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_H_3_1_i, EPriority.High);
            // Takes the larger of the two critical stresses and caps it at 0.6·Fy. Example Fcr1 =
            // 40, Fcr2 = 25, Fy = 50 gives min(40, 30) = 30.
            return Math.Min(Math.Max(Fcr1, Fcr2), 0.6 * Fy);
        }

        #endregion
        #region Equation C3-21 (H3-1.EL21)

        public virtual double NominalTorsionalStrengthHollowSection(double Fcr, double TorsionalConstant)
        {
            m_calculator.AddReference(ReferencesAISC360_05.H_3_1, EPriority.High);
            // Nominal torsional strength Fcr times the torsional constant.
            return Fcr * TorsionalConstant;
        }

        #endregion
        #region Equation C3-22 (H3-6.EL26)

        public virtual double TorsionShearFlexureAndAxialForHSSMember(double Pr, double Pc, double Mrx, double Mry, double Mcx, double Mcy, double Vrx, double Vry, double Vcx, double Vcy, double Tr, double Tc)
        {
            m_calculator.AddReference(ReferencesAISC360_05.H_3_6, EPriority.High);
            // Axial and bending ratios add linearly, while the two shear ratios and the torsion
            // ratio are summed first and then squared. Example: 0.3 + 0.2 + 0.1 + (0.2 + 0.1 +
            // 0.3)^2 = 0.6 + 0.36 = 0.96.
            return (Pr / Pc + Mrx / Mcx + Mry / Mcy + Math.Pow(Vry / Vcy + Vrx / Vcx + Tr / Tc, 2));
        }

        #endregion
        #region Equation C3-23 (H3-33.VA19)

        public virtual double TorsionShearFlexureAndAxialForCircularHSSMember(double Pr, double Pc, double Mrx, double Mry, double Mc, double Vrx, double Vry, double Vc, double Tr, double Tc)
        {
            m_calculator.AddReference(ReferencesAISC360_05.H_3_6, EPriority.High);
            // Both moments and both shears are combined as vector resultants because a round
            // section has the same capacity in every direction.
            double Msquare = Math.Sqrt(Math.Pow(Mrx, 2) + Math.Pow(Mry, 2));
            double Vsquare = Math.Sqrt(Math.Pow(Vrx, 2) + Math.Pow(Vry, 2));
            return (Pr / Pc + Msquare / Mc + Math.Pow(Vsquare / Vc + Tr / Tc, 2));
        }

        #endregion
        #region Equation C3-24 (H3-1.EL21)

        public virtual double NominalTorsionalStrength(double Fy, double C)
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_H_3, EPriority.High);
            // 0.6·Fy times the torsional constant C.
            return 0.6 * Fy * C;
        }

        #endregion
        #region Equation C3-25 (H3-34.VA19)

        public virtual double SingleAngleTorsionalMomentDueToEccentricShear(double Vux, double ey, double Vuy, double ex, double Tor)
        {
            m_calculator.AddReference(ReferencesAISC360_05.MCNULTY_SEC_2_2, EPriority.Low);
            // The shear components act at the eccentricities with opposite signs and the applied
            // torque is added; example Vux = 10, ey = 2, Vuy = 5, ex = 1, Tor = 3 gives -20 + 5 +
            // 3 = -12.
            return -Vux * ey + Vuy * ex + Tor;
        }

        #endregion
        #region Equation C3-26 (H3-2.VA18)

        public virtual double SingleAngleShearStressDueToFlexure(double Vu, double Aw)
        {
            m_calculator.AddReference(ReferencesAISC360_05.MCNULTY_SEC_2_3, EPriority.Medium);
            // Average shear stress over the shear area.
            return Vu / Aw;
        }

        #endregion
        #region Equation C3-27 (H3-19.EL28)

        public virtual double SingleAngleMomentDueToEccentricCompression(double Pu, double Eccentricity)
        {
            m_calculator.AddReference(ReferencesAISC360_05.MCNULTY_EX_3_2, EPriority.Medium);
            // Moment from an axial load at an eccentricity.
            return Pu * Eccentricity;
        }

        #endregion
        #region Equation C3-28 (E4-1.H5.62)

        public virtual double ShearStressDueToStVenantsTorsion(double Tu, double t, double J)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_TAB_4_1, EPriority.Low);
            // Returns the magnitude of Tu·t/J, so the sign of the torque is dropped.
            return Math.Abs(Tu * t / J);
        }

        #endregion
        #region Equation C4-1 (G2-1,G4-3.HA26)

        public virtual double DesignCombinedShearStress(double Fy)
        {
            m_calculator.AddReference(ReferencesAISC360_05.H_3_8, EPriority.High);
            // Same value as DesignShearStressCapacity: 0.6·Fy times the shear factor.
            return PhiOmegaShear * 0.6 * Fy;
        }

        #endregion
        #region Equation C4-2 (H2-1.HA27)

        public virtual double CombinedShearStress(double TauFlexurex, double TauFlexurey, double TauTorsion)
        {
            m_calculator.AddReference(ReferencesAISC360_05.DG_9_SEC_4_6, EPriority.Medium);
            // Adds the magnitudes of both flexural shear stresses and the torsional shear stress.
            return Math.Abs(TauFlexurex) + Math.Abs(TauTorsion) + Math.Abs(TauFlexurey);
        }

        #endregion
        #region Equation C4-10 (C1-1a.IQ9)

        public virtual double BasicElasticCriticalBucklingStress(double E, double KL_r)
        {
            // Euler stress pi^2·E/(KL/r)^2 with no reference logged; ElasticBucklingStress wraps
            // it and logs the reference. Example E = 29000, KL/r = 100 gives 9.87·29000/10000,
            // about 28.6.
            return (Math.Pow(Math.PI, 2) * E / Math.Pow(KL_r, 2));
        }
        #endregion
        #region Equation C4-15 (C1-1b.JO9)

        public virtual double TorsionalElasticBucklingStressEqn(double E, double G, double Ag, double J, double Cw, double SquareRo, double Kz, double L)
        {
            // Same torsional buckling formula as TorsionalElasticBucklingStress but without
            // logging a reference.
            return ((Math.Pow(Math.PI, 2) * E * Cw / Math.Pow(Kz * L, 2)) + G * J) * (1 / (Ag * SquareRo));
        }

        #endregion
        #region Equation E3-1 (E1-1.IP11)

        public virtual double DesignCompressiveStrength(double Pn)
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_E_1, EPriority.High);
            // Factored compressive strength from the nominal value.
            return PhiOmegaCompression * Pn;
        }

        #endregion
        #region Equation E3-2 (E2-1.IP11)

        public virtual double NominalFlexuralBucklingStrengthForNonSlenderElements(double Fcr, double Ag)
        {
            m_calculator.AddReference(ReferencesAISC360_05.E_3_1, EPriority.High);
            // Nominal strength Fcr·Ag for sections without slender elements.
            return Fcr * Ag;
        }

        #endregion
        #region Equations E3-2 and E3-3 (E2-2,E2-3.IP11)

        public virtual double CriticalStressForNonSlenderSection(double Fy, double Fe)
        {
            // Fy/Fe up to 2.25 gives the inelastic curve 0.658^(Fy/Fe)·Fy, above it the elastic
            // 0.877·Fe. Example Fy = 50, Fe = 28.6: ratio 1.75, 0.658^1.75 is about 0.48, so Fcr
            // is about 24.1.
            if (Fy / Fe <= 2.25) { m_calculator.AddReference(ReferencesAISC360_05.E_3_2, EPriority.Medium); return Math.Pow(0.658, Fy / Fe) * Fy; }
            else { m_calculator.AddReference(ReferencesAISC360_05.E_3_3, EPriority.Medium); return (0.877 * Fe); }
        }

        #endregion
        #region Equation E3-4 (E3-1.IP12)

        public virtual double EffectiveSlendernessRatio(double K, double L, double r)
        {
            m_calculator.AddReference(ReferencesAISC360_05.E_3_4_i, EPriority.Low);
            // K·L/r; r = 0 gives infinity.
            return K * L / r;
        }

        #endregion
        #region Equation E3-4 (E3-4.IP12)

        public virtual double ElasticBucklingStress(double E, double KL_r)
        {
            m_calculator.AddReference(ReferencesAISC360_05.E_3_4, EPriority.Medium);
            // Logs the elastic buckling reference and delegates to the unlogged Euler formula.
            return BasicElasticCriticalBucklingStress(E, KL_r);
        }

        #endregion
        #region Slenderness limit E2

        public virtual bool CheckCompressionSlendernessLimit(double SlendernessRatio)
        {
            m_calculator.AddReference(ReferencesAISC360_05.E_2, EPriority.High);
            // Returns true when the ratio exceeds 200 by the MathEx comparison, so true means the
            // limit is not met.
            return MathEx.IsGreaterThan(SlendernessRatio, 200); //E3-1.IP11
        }

        #endregion
        #region Determination of K, E.IP12

        public virtual double EffectiveLengthFactors(EFrameType FrameType, ECompressionEndConditions EndConditions, EEffectiveLengthFactorValueType EffectiveLengthValueType)
        {
            // The None value type short-circuits to K = 1 before frame type or end conditions are
            // examined.
            switch (EffectiveLengthValueType)
            {
                case EEffectiveLengthFactorValueType.None: { return 1; }
                default: break;
            }
            
            // Frame types other than moment and braced frames fall through to the final return 1.
            switch (FrameType)
            {
                case EFrameType.MomentFrame:
                    switch (EndConditions)
                    {
                        case ECompressionEndConditions.Fixed_Fixed:
                            switch (EffectiveLengthValueType) { case EEffectiveLengthFactorValueType.Theoretical: { return 1; }
                                // Fixed/fixed in a moment frame gives 1 theoretical or 1.2
                                // recommended; any other value type falls to 1.
                                case EEffectiveLengthFactorValueType.Recommended: { return 1.2; } default: { return 1; } } //check diagram AD7
                        case ECompressionEndConditions.Fixed_Pin:
                            // Fixed/pinned in a moment frame returns 2 for both theoretical and
                            // recommended values.
                            return 2; //check diagram AD7
                        case ECompressionEndConditions.Pin_Pin:
                            // Pinned/pinned in a moment frame still returns 1 but adds a warning
                            // to the calculator.
                            m_calculator.AddWarning(WarningsConstants2005.WNG_COMPRESSION_PIN_PIN_END_RESTRAINT_IN_MOMENT_FRAME_MEMBER);
                            return 1; //check diagram AD7
                        case ECompressionEndConditions.Fixed_Free:
                            // Fixed/free in a moment frame gives 2 theoretical or 2.1 recommended.
                            switch (EffectiveLengthValueType) { case EEffectiveLengthFactorValueType.Theoretical: { return 2; }
                                case EEffectiveLengthFactorValueType.Recommended: { return 2.1; } default: { return 1; } } //check diagram AD7
                        default: { return 1; }
                    }
                case EFrameType.BracedFrame:
                    switch (EndConditions)
                    {
                        case ECompressionEndConditions.Fixed_Fixed:
                            // Braced frames give smaller factors: fixed/fixed 0.5 or 0.65,
                            // fixed/pinned 0.7 or 0.8 (theoretical or recommended).
                            switch (EffectiveLengthValueType) { case EEffectiveLengthFactorValueType.Theoretical: { return 0.5; }
                                case EEffectiveLengthFactorValueType.Recommended: { return 0.65; } default: { return 1; } } //check diagram AD7
                        case ECompressionEndConditions.Fixed_Pin:
                            switch (EffectiveLengthValueType) { case EEffectiveLengthFactorValueType.Theoretical: { return 0.7; }
                                case EEffectiveLengthFactorValueType.Recommended: { return 0.8; } default: { return 1; } } //check diagram AD7
                        case ECompressionEndConditions.Pin_Pin:
                            return 1; //check diagram AD7
                        case ECompressionEndConditions.Fixed_Free:
                            // Fixed/free in a braced frame returns 1 with a warning.
                            m_calculator.AddWarning(WarningsConstants2005.WNG_COMPRESSION_FIXED_FREE_END_CONDITION_IN_BRACED_FRAME_MEMBERS);
                            return 1;
                        default: { return 1; }
                    }
            }
            return 1;
        }

        #endregion
        #region Equation E3-4 (E3-4.IP12)

        public virtual double DesignFlexuralTorsionalBucklingStrength(double Pn)
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_E_4, EPriority.High);
            // Factored flexural-torsional strength; same compression factor as
            // DesignCompressiveStrength.
            return PhiOmegaCompression * Pn;
        }

        #endregion
        #region Equation E3-5 The Limit for torsional or flexural-torsional bucklin (E4-2.IP12)

        public virtual double NominalFlexuralTorsionalBucklingStrengthForNonSlenderSection(double Fcr, double Ag)
        {
            m_calculator.AddReference(ReferencesAISC360_05.E_4_1, EPriority.High);
            // Fcr·Ag with the flexural-torsional reference.
            return Fcr * Ag;
        }

        #endregion
        #region Equations E3-6 and E3-7 The Limit for torsional or flexural-torsional bucklin (E4-3,E4-4.IP12)

        public virtual double FlexuralBucklingCriticalStressForDoubleAnglesAndTeeMembers(double Fcry, double Fcrz, double H)
        {
            m_calculator.AddReference(ReferencesAISC360_05.E_4_2, EPriority.Medium);
            // Smaller root of the quadratic interaction of the two stresses. Example Fcry = 30,
            // Fcrz = 40, H = 0.8: 70/1.6 = 43.75, inner term 1 - 3840/4900 = 0.216, sqrt 0.465,
            // result 43.75·0.535, about 23.4.
            return ((Fcry + Fcrz) / (2 * H)) * (1 - Math.Sqrt(1 - (4 * Fcry * Fcrz * H / Math.Pow(Fcry + Fcrz, 2))));
        }
        #endregion
        #region Equation E3-11 for the Critical torsional buckling stress Fcr

        public virtual double CriticalTorsionalBucklingStress(double G, double J, double Ag, double SquareRo)
        {
            m_calculator.AddReference(ReferencesAISC360_05.E_4_3, EPriority.Low);
            // G·J/(Ag·ro^2), with SquareRo supplied as the already squared polar radius.
            return G * J / (Ag * SquareRo);
        }
        #endregion
        #region Equation E3-12 for the Critical torsional buckling stress Fcr

        public virtual double SquarePolarRadiusOfGyrationAboutShearCenter(double xo, double yo, double Ag, double Ix, double Iy)
        {
            m_calculator.AddReference(ReferencesAISC360_05.E_4_7, EPriority.Low);
            // Squared polar radius about the shear center: xo^2 + yo^2 + (Ix + Iy)/Ag; the result
            // is what the torsional formulas take as SquareRo.
            return Math.Pow(xo, 2) + Math.Pow(yo, 2) + ((Ix + Iy) / Ag);
        }

        #endregion
        #region A.3.2. Modes of Elastic Buckling

        public virtual double FlexuralConstant(double xo, double yo, double SquareRo)
        {
            m_calculator.AddReference(ReferencesAISC360_05.E_4_8, EPriority.Low);
            // 1 - (xo^2 + yo^2)/ro^2; 1 for a section whose shear center is at the centroid and
            // smaller as the offset grows.
            return 1 - (Math.Pow(xo, 2) + Math.Pow(yo, 2)) / SquareRo;
        }

        #endregion
        #region Equation E3-8 (C1-1a.IQ9)

        public virtual double FlexuralTorsionalElasticBucklingStressForDoublySymmetricMembers(double E, double G, double J, double Cw, double Ix, double Iy, double Kz, double L)
        {
            m_calculator.AddReference(ReferencesAISC360_05.E_4_4, EPriority.Medium);
            // Doubly symmetric form, dividing by Ix + Iy instead of Ag·ro^2.
            return ((Math.Pow(Math.PI, 2) * E * Cw / Math.Pow(Kz * L, 2)) + G * J) * (1 / (Ix + Iy));
        }

        #endregion
        #region Equation E3-9,E3-10 (E4-5,E4-6.IP12)

        public virtual double FlexuralTorsionalElasticBucklingStressForSinglySymmetricMembers(double Fey, double Fez, double H)
        {
            m_calculator.AddReference(ReferencesAISC360_05.E_4_5, EPriority.Medium);
            // Same root formula as FlexuralBucklingCriticalStressForDoubleAnglesAndTeeMembers,
            // applied to elastic stresses.
            return ((Fey + Fez) / (2 * H)) * (1 - Math.Sqrt(1 - (4 * Fey * Fez * H / Math.Pow(Fey + Fez, 2))));
        }

        #endregion
        #region Equation E3-17 (E1-2.JO8)

        public virtual double TorsionalElasticBucklingStress(double E, double G, double Ag, double J, double Cw, double SquareRo, double Kz, double L)
        {
            m_calculator.AddReference(ReferencesAISC360_05.E_4_11, EPriority.Medium);
            // Torsional elastic buckling stress with the reference logged.
            return ((Math.Pow(Math.PI, 2) * E * Cw / Math.Pow(Kz * L, 2)) + G * J) * (1 / (Ag * SquareRo));
        }

        #endregion
        #region Equation E3-18. Expression for the Flexural-Torsional Elastic Buckling (E1-3a.JO8)

        public virtual double FlexuralTorsionalElasticBucklingStressForUnsymmetricMembers(double Fex, double Fey, double Fez, double xo, double yo, double ro)
        {
            m_calculator.AddReference(ReferencesAISC360_05.E_4_6, EPriority.Medium);
            // Coefficients of the cubic in Fe for an unsymmetric section; A equals the flexural
            // constant H when ro is the polar radius.
            double A = 1 - Math.Pow(xo / ro, 2) - Math.Pow(yo / ro, 2);
            double B = -Fex - Fey - Fez + Fey * Math.Pow(xo / ro, 2) + Fex * Math.Pow(yo / ro, 2);
            double C = Fex * Fey + Fex * Fez + Fey * Fez;
            double D = -Fex * Fey * Fez;

            double root;
            MathExtensions.Solvers.SimpleSolver.ThirdGradeEquation(A, B, C, D, out root); //find a single root of the given cubic equation with real coefficients
            return root;
        }

        #endregion
        #region Equation B7-3 (B7-3,B7_4.MA23)

        public virtual double MinimumEffectiveSlendernessRatioForPlanarTrusses(double L, double rz)
        {
            // 0.95·L/rz with no reference logged.
            return 0.95 * L / rz;
        }

        #endregion
        #region Equation E3-12 (B7-3,B7_4.MA23)

        public virtual double MinimumEffectiveSlendernessRatioForSpaceTrusses(double L, double rz)
        {
            // 0.82·L/rz, the space-truss counterpart, with no reference logged.
            return 0.82 * L / rz;
        }

        #endregion
        #region Equation B7-5 or B7_6 (B7_5,B7_6.MA24)

        public virtual double ShortLegFactorForPlanarTrusses(double bl, double bs)
        {
            // 4·((bl/bs)^2 - 1); zero for equal legs, e.g. bl/bs = 1.5 gives 4·1.25 = 5.
            return 4 * (Math.Pow(bl / bs, 2) - 1);
        }

        #endregion
        #region ShortLegFactorForSpaceTrusses (B7_5,B7_6.MA24)

        public virtual double ShortLegFactorForSpaceTrusses(double bl, double bs)
        {
            // 6·((bl/bs)^2 - 1); bl/bs = 1.5 gives 7.5.
            return 6 * (Math.Pow(bl / bs, 2) - 1);
        }

        #endregion
        #region CheckLimitationsForSingleAngleCompressionMembers (B7.MA23)

        public virtual bool SingleAngleCompressionMembersApply(double bl, double bs, double t, double KL_r)
        {
            // Both tests are strict, so a leg ratio of exactly 1.7 or KL/r of exactly 200 excludes
            // the member.
            return MathEx.IsLessThan(bl / bs, 1.7) && MathEx.IsLessThan(KL_r, 200); //B7.MA23
        }

        #endregion
        #region TrussEfficiencyEquation7_1or5_1 (B7.MA23)

        public virtual double EffectiveSlendernessRatioForAnglesMembersOfPlanarTrusses(double K, double rx, double L)
        {
            // L/rx up to 80 gives 72 + 0.75·L/rx, above it 32 + 1.25·L/rx; L/rx = 60 gives 117 and
            // L/rx = 100 gives 157.
            if (L / rx <= 80) { m_calculator.AddReference(ReferencesAISC360_05.E_5_1, EPriority.Medium); return (72 + 0.75 * L / rx); }
            else { m_calculator.AddReference(ReferencesAISC360_05.E_5_2, EPriority.Medium); return (32 + 1.25 * L / rx); }
        }

        #endregion
        #region TrussEfficiencyEquation7_2 (B7.MA23)

        public virtual double EffectiveSlendernessRatioForAnglesMembersOfSpaceTrusses(double K, double rx, double L)
        {
            // L/rx up to 75 gives 60 + 0.8·L/rx, above it 45 + L/rx; L/rx = 50 gives 100, L/rx =
            // 100 gives 145.
            if (L / rx <= 75) { m_calculator.AddReference(ReferencesAISC360_05.E_5_3, EPriority.Medium); return (60 + 0.8 * L / rx); }
            else { m_calculator.AddReference(ReferencesAISC360_05.E_5_4, EPriority.Medium); return (45 + L / rx); }
        }
        #endregion
        #region Equation E3-7 (E3-7,E3-3.IP12)

        public virtual double ModifiedColumnSlendernessForBuiltUpSectionsWithSnugTightBolts(double K, double L, double r, double a, double ri)
        {
            m_calculator.AddReference(ReferencesAISC360_05.E_6_1, EPriority.Medium);
            // Square root of the sum of squares of the overall and the component slenderness; KL/r
            // = 40 and a/ri = 30 give 50.
            return Math.Sqrt(Math.Pow(K * L / r, 2) + Math.Pow(a / ri, 2));
        }

        #endregion
        #region Equation E3-8 (E3-8,E3-4.IP12)

        public virtual double ModifiedColumnSlendernessForBuiltUpSectionsWithWeldsOrPretensionedBolts(double K, double L, double r, double a, double rib, double alpha)
        {
            m_calculator.AddReference(ReferencesAISC360_05.E_6_2, EPriority.Medium);
            // The component term is scaled by 0.82·alpha^2/(1 + alpha^2) before adding, so it
            // counts less than with snug-tight bolts.
            return Math.Sqrt(Math.Pow(K * L / r, 2) + 0.82 * Math.Pow(alpha, 2) * Math.Pow(a / rib, 2) / (1 + Math.Pow(alpha, 2)));
        }

        #endregion
        #region Separation ratio alpha (B7_7.MA25)

        public virtual double SeparationRatio(double h, double rib)
        {
            m_calculator.AddReference(ReferencesAISC360_05.E_6_2_i, EPriority.Low);
            // h/(2·rib), the separation ratio used as alpha in the welded or pretensioned case.
            return h / (2 * rib);
        }

        #endregion
        #region Equation E3-11 (E7-1.CE9)

        public virtual double NominalCompressiveStrengthForMembersWithSlenderElements(double Fcr, double Ag)
        {
            m_calculator.AddReference(ReferencesAISC360_05.E_7_1, EPriority.High);
            // Fcr·Ag for sections with slender elements; Fcr should come from
            // CriticalStressForSlenderSection.
            return Fcr * Ag;
        }

        #endregion
        #region Equations E3-14 and E3-15 (E7-2,E7-3.CE9)

        public virtual double CriticalStressForSlenderSection(double Fy, double Fe, double Q)
        {
            // The same inelastic/elastic split as the nonslender case, but with Q·Fy in place of
            // Fy; the elastic branch does not include Q.
            if (Q * Fy / Fe <= 2.25) { m_calculator.AddReference(ReferencesAISC360_05.E_7_2, EPriority.Medium); return Q * Math.Pow(0.658, Q * Fy / Fe) * Fy; }
            else { m_calculator.AddReference(ReferencesAISC360_05.E_7_3, EPriority.Medium); return (0.877 * Fe); }
        }

        #endregion
        #region Equation E4-1 (E7-4.CE9)

        public virtual double NetReductionFactor(double Qs, double Qa)
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_E_7, EPriority.Medium);
            // Product of the unstiffened and stiffened reduction factors.
            return Qs * Qa;
        }

        #endregion
        #region Too Big Expression Qs For Case A (Case A)

        public virtual double QsReductionFactorCaseA(double Fy, double E, double Slenderness)
        {
            // Three ranges measured against sqrt(E/Fy). Example E = 29000, Fy = 50: sqrt(E/Fy) =
            // 24.08, limits 13.5 and 24.8; slenderness 20 gives 1.415 - 0.74·20·0.0415, about
            // 0.80.
            if (Slenderness <= 0.56 * Math.Sqrt(E / Fy)) { m_calculator.AddReference(ReferencesAISC360_05.E_7_4, EPriority.Medium); return 1; } //Equation E7-5
            if (Slenderness < 1.03 * Math.Sqrt(E / Fy)) { m_calculator.AddReference(ReferencesAISC360_05.E_7_5, EPriority.Medium); return 1.415 - 0.74 * Slenderness * Math.Sqrt(Fy / E); } //Equation E7-6
            if (Slenderness >= 1.03 * Math.Sqrt(E / Fy)) { m_calculator.AddReference(ReferencesAISC360_05.E_7_6, EPriority.Medium); return 0.69 * E / Fy / Math.Pow(Slenderness, 2); } //Equation E7-7
            else { return 0; }
        }

        #endregion
        #region Too Big Exp Qs For Case B (Case B)

        public virtual double QsReductionFactorCaseB(double Fy, double E, double Slenderness, double kc)
        {
            // Case B scales the limits by sqrt(kc); the middle branch includes its upper bound, so
            // slenderness equal to 1.17·sqrt(E·kc/Fy) uses the interpolation.
            if (Slenderness <= 0.64 * Math.Sqrt(E * kc / Fy)) { m_calculator.AddReference(ReferencesAISC360_05.E_7_7, EPriority.Medium); return 1; } //Equation E7-8
            if (Slenderness <= 1.17 * Math.Sqrt(E * kc / Fy)) { m_calculator.AddReference(ReferencesAISC360_05.E_7_8, EPriority.Medium); return 1.415 - 0.65 * Slenderness * Math.Sqrt(Fy / (E * kc)); } //Equation E7-9
            if (Slenderness > 1.17 * Math.Sqrt(E * kc / Fy)) { m_calculator.AddReference(ReferencesAISC360_05.E_7_9, EPriority.Medium); return 0.9 * E * kc / Fy / Math.Pow(Slenderness, 2); } //Equation E7-10
            else { return 0; }
        }

        #endregion
        #region Too Big Exp Qs For Case C (Case C)

        public virtual double QsReductionFactorCaseC(double Fy, double E, double Slenderness)
        {
            // Case C limits are 0.45 and 0.91 times sqrt(E/Fy), with 1.34 - 0.76 slope in between
            // and 0.53 in the elastic term.
            if (Slenderness <= 0.45 * Math.Sqrt(E / Fy)) { m_calculator.AddReference(ReferencesAISC360_05.E_7_10, EPriority.Medium); return 1; } //Equation E7-11
            if (Slenderness <= 0.91 * Math.Sqrt(E / Fy)) { m_calculator.AddReference(ReferencesAISC360_05.E_7_11, EPriority.Medium); return 1.34 - 0.76 * Slenderness * Math.Sqrt(Fy / E); } //Equation E7-12
            if (Slenderness > 0.91 * Math.Sqrt(E / Fy)) { m_calculator.AddReference(ReferencesAISC360_05.E_7_12, EPriority.Medium); return 0.53 * E / Fy / Math.Pow(Slenderness, 2); } //Equation E7-13
            else { return 0; }
        }

        #endregion
        #region Too Big Exp Qs For Case D (Case D)

        public virtual double QsReductionFactorCaseD(double Fy, double E, double Slenderness)
        {
            // Case D limits are 0.75 and 1.03 times sqrt(E/Fy); the interpolation uses 1.908 -
            // 1.22.
            if (Slenderness <= 0.75 * Math.Sqrt(E / Fy)) { m_calculator.AddReference(ReferencesAISC360_05.E_7_13, EPriority.Medium); return 1; } //Equation E7-14
            if (Slenderness <= 1.03 * Math.Sqrt(E / Fy)) { m_calculator.AddReference(ReferencesAISC360_05.E_7_14, EPriority.Medium); return 1.908 - 1.22 * Slenderness * Math.Sqrt(Fy / E); } //Equation E7-15
            if (Slenderness > 1.03 * Math.Sqrt(E / Fy)) { m_calculator.AddReference(ReferencesAISC360_05.E_7_15, EPriority.Medium); return 0.69 * E / Fy / Math.Pow(Slenderness, 2); } //Equation E7-16
            else { return 0; }
        }

        #endregion
        #region Equation E7-17 (E7-17.CE9)

        public virtual double QaReductionFactor(double A, double Aeff)
        {
            m_calculator.AddReference(ReferencesAISC360_05.E_7_16, EPriority.Medium);
            // Aeff/A; A = 0 gives infinity or NaN.
            return Aeff / A;
        }

        #endregion
        #region Equation E7-18 (E7-18.CE10)

        public virtual double EffectiveWidthForUniformlyCompressedSlenderElement(double E, double f, double t, double b)
        {
            // No reduction while b/t is below 1.49·sqrt(E/f); above it the effective width formula
            // is capped at the full width b.
            if (b / t >= 1.49 * Math.Sqrt(E / f)) { m_calculator.AddReference(ReferencesAISC360_05.E_7_17, EPriority.Low); return Math.Min(1.92 * t * Math.Sqrt(E / f) * (1 - 0.34 * Math.Sqrt(E / f) / (b / t)), b); }
            else return b;
        }

        #endregion
        #region Equation E7-20 (E7-20.CE10)

        public virtual double EffectiveWidthForFlangesOfSquareOrRectangularSlenderElement(double E, double f, double t, double b)
        {
            // Same scheme for tube flanges, with 1.4 and 0.38 in place of 1.49 and 0.34.
            if (b / t >= 1.4 * Math.Sqrt(E / f)) { m_calculator.AddReference(ReferencesAISC360_05.E_7_18, EPriority.Low); return Math.Min(1.92 * t * Math.Sqrt(E / f) * (1 - 0.38 * Math.Sqrt(E / f) / (b / t)), b); }
            else { return b; }
        }

        #endregion
        #region Equation E7-22 and E7-23 (E7-22,E7-23.CE11)

        public virtual double QaReductionFactorForCircularSections(double Fy, double E, double Slenderness)
        {
            // Only slenderness strictly between 0.11·E/Fy and 0.45·E/Fy is reduced; everything
            // else, including values at or above the upper bound, returns 1. Example E/Fy = 580:
            // bounds 63.8 and 261, D/t = 100 gives 0.038·580/100 + 0.667, about 0.887.
            if (Slenderness > 0.11 * E / Fy && Slenderness < 0.45 * E / Fy) { m_calculator.AddReference(ReferencesAISC360_05.E_7_19, EPriority.Medium); return 0.038 * E / Fy / Slenderness + 2d / 3; } //E7-22.CE10
            return 1; //E7-23.CE11
        }

        #endregion

        #region Equation E4-2 (I2-4b.EH17)

        public virtual double TaperedNominalInPlaneElasticBucklingStrength(double E, double ModifiedInertia, double L)
        {
            m_calculator.AddReference(ReferencesAISC360_05.MBMA_4_5_4, EPriority.Medium);
            // Euler load pi^2·E·I/L^2 using the modified inertia.
            return ((Math.Pow(Math.PI, 2) * E * ModifiedInertia) / (Math.Pow(L, 2)));
        }

        #endregion
        #region Equation E4-3 (I2-2a.EH17)

        public virtual double TaperedModifiedInertiaLocation(double L, double Ismall, double Ilarge)
        {
            m_calculator.AddReference(ReferencesAISC360_05.MBMA_4_5_4, EPriority.Medium);
            // 0.5·L scaled by the ratio of small to large inertia.
            return ((0.5 * L) * (Ismall / Ilarge));
        }

        #endregion
        #region Equation E4-5 (I2-5.EH17)

        public virtual double TaperedElasticBucklingStress(double Pe, double Area)
        {
            m_calculator.AddReference(ReferencesAISC360_05.MBMA_SEC_5_3, EPriority.Medium);
            // Buckling load divided by area.
            return (Pe / Area);
        }

        #endregion
        #region Equation E5-1 (I2-5b.EH18)

        public virtual double TaperedCompressiveStressForStiffenedElementReductionFactor(double NominalBucklingStrengthMultiplier, double CompressiveStress)
        {
            m_calculator.AddReference(ReferencesAISC360_05.MBMA_5_3, EPriority.Low);
            // Multiplier times the compressive stress.
            return (NominalBucklingStrengthMultiplier * CompressiveStress);
        }

        #endregion
        #region Equation E4-1 (I2-4a.EH17)

        public virtual double TaperedNominalBucklingStrengthMultiplier(double Fn1, double frmax)
        {
            m_calculator.AddReference(ReferencesAISC360_05.MBMA_5_3_22, EPriority.Medium);
            // A zero maximum stress returns 0 instead of dividing by zero.
            if (!MathEx.IsZero(frmax)) { return (Fn1 / frmax); }
            else return 0;
        }

        #endregion
        #region Equation E4-6 (I2-3a.EH17)

        public virtual double TaperedNominalOutOfPlaneElasticBucklingStrength(double E, double Iy, double Ky, double Ly)
        {
            m_calculator.AddReference(ReferencesAISC360_05.MBMA_5_3_11, EPriority.Medium);
            // Euler load about the minor axis with Ky·Ly as effective length.
            return ((Math.Pow(Math.PI, 2) * E * Iy) / (Math.Pow(Ky * Ly, 2)));
        }

        #endregion
        #region Equation E4-4 (I2-3b.EH17)

        public virtual double TaperedNominalTorsionalBucklingStrength(double Kz, double Lz, double E, double Cw, double G, double J, double rx, double ry)
        {
            m_calculator.AddReference(ReferencesAISC360_05.MBMA_5_3_12, EPriority.Medium);
            // Divides by rx^2 + ry^2 rather than by a polar radius that includes shear center
            // offsets.
            return (((Math.Pow(Math.PI, 2) * E * Cw) / (Math.Pow(Kz * Lz, 2)) + G * J) / (Math.Pow(rx, 2) + Math.Pow(ry, 2)));
        }

        #endregion
        #region Equation E4-7 (I2-3c.EH17)

        public virtual double TaperedNominalFlexuralTorsionalBucklingStrength(double Ag, double Fey, double Fez, double H)
        {
            m_calculator.AddReference(ReferencesAISC360_05.MBMA_5_3_14, EPriority.Medium);
            // Ag times the same smaller-root interaction used for singly symmetric sections.
            return ((Ag * ((Fey + Fez) / (2 * H )) * (1 - Math.Sqrt(1 - (4 * Fey * Fez * H / Math.Pow(Fey + Fez, 2))))));
        }

        #endregion
        #region Equation E4-8 (I2-6.EH17)

        public virtual double TaperedNominalConstrainedAxisTorsionalBuckling(double ElasticityModulus,double G,double Cw,double Iy,double J,double ac,double y0,double rx,double ry, double Lbinside)
        {
            m_calculator.AddReference(ReferencesAISC360_05.MBMA_5_3_15, EPriority.Medium);
            // b is the distance from the constrained axis to the shear center; it adds Iy·b^2 to
            // Cw and ac^2 to the denominator.
            double b = ac - y0;
            return (((Math.Pow(Math.PI, 2) * ElasticityModulus * (Cw + (Iy * Math.Pow(b, 2))) /(Math.Pow(Lbinside, 2))) + (G*J))/(Math.Pow(rx,2)+Math.Pow(ry,2)+Math.Pow(ac,2)));
        }


            #endregion

        //*********************
        // Flexure Section ****
        //*********************

        #region Design Flexural stresses. DG10

        protected double AlphaAdjustmentFactor
        {
            // Each factor property reads the factors object on every access, so a change in that
            // object shows up immediately in all formulas.
            get { return mFactors.AlphaAdjustmentFactor; }
        }

        protected double PhiOmegaTensileYielding
        {
            get { return mFactors.PhiOmegaTensileYielding; }
        }

        protected double PhiOmegaTensileRupture
        {
            get { return mFactors.PhiOmegaTensileRupture; }
        }

        protected double PhiOmegaCompression
        {
            get { return mFactors.PhiOmegaCompression; }
        }

        protected double PhiOmegaFlexure
        {
            get { return mFactors.PhiOmegaFlexure; }
        }

        protected double PhiOmegaShear
        {
            get { return mFactors.PhiOmegaShear; }
        }

        protected double PhiOmegaShearForG21a
        {
            get { return mFactors.PhiOmegaShearForG21a; }
        }

        protected double PhiOmegaTorsion
        {
            get { return mFactors.PhiOmegaTorsion; }
        }

        protected double PhiOmegaCb
        {
            get { return mFactors.PhiOmegaCb; }
        }

        #endregion
        #region Non-Slender Element Sections

        #region Equation F2-4 (In plane LTB Moment magnification factor)

        /// <summary>
        /// Applies sqrt(1 + P/(PhiOmegaCb·Pey)) only for nonzero tension on a doubly symmetric
        /// member; the single &amp; evaluates both sides. Example P = 100 with PhiOmegaCb·Pey = 400
        /// gives sqrt(1.25), about 1.118.
        /// </summary>
        public virtual double CbModificationFactorAxial(double PSTension, double Pey, bool DoublySymmetric)
        {
            if ((!MathEx.IsZero(PSTension) & DoublySymmetric))
            { return Math.Sqrt(1 + PSTension / (PhiOmegaCb * Pey)); }
            else { return 1; } //Required in case of singly symmetric member, the factor 1 is applied
        }

        #endregion
        #region Equation F2-3 (In plane LTB Parameter Pey)

        public virtual double CbPey(double E, double Iy, double Lb)
        {
            // (pi/Lb)^2·E·Iy, the minor-axis Euler load over the unbraced length, with no
            // reference logged.
            return MathEx.Sqr(Math.PI / Lb) * E * Iy;
        }

        #endregion
        #region Equation F1-1 (block 1.)

        public virtual double LateralTorsionalBucklingModificationFactorCb(double Mmax, double Ma, double Mb, double Mc, double Rm, double ModificationFactor)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_1_1, EPriority.Medium);
            // Weighted sum 2.5·Mmax + 3·Ma + 4·Mb + 3·Mc of the moment magnitudes supplied.
            double den = 2.5 * Mmax + 3 * Ma + 4 * Mb + 3 * Mc;
            // Cb is capped at 3.0 before the modification factor; with equal moments the ratio is
            // 12.5M/12.5M = 1, so Cb = Rm times the modification factor. A zero denominator
            // returns 1.
            if (!MathEx.IsZero(den)) { return ModificationFactor * Math.Min((12.5 * Mmax) / (den) * Rm, 3.0); }
            else { return 1; }
        }

        #endregion

        #region Equation F1-8 (block 4)

        #region GENERAL COMMENT: we have a cross section monosymmetric factor for any cross section, that's why this formula shouldn't be written in SectionProperties class

        public virtual double CrossSectionMonosymmetryParameterForSinglySymmetricMembersSubjectToReverseCurvature(double Iy, double Iyc)
        {
            // 0.5 + 2·(Iyc/Iy)^2; Iyc = Iy/2 gives 1.0.
            return 0.5 + 2 * MathEx.Sqr(Iyc / Iy);
        }

        #endregion

        #endregion

        #region Equation F2-1 (block 1 - F2-1)

        public virtual double NominalYieldingForDoublySymmetricIShapedAndChannelsWithCompactSection(double Fy, double Zx)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_2_1, EPriority.Medium);
            // Fy·Zx, the plastic moment.
            return Fy * Zx;
        }

        #endregion
        #region Equation F2-1 (block 1 - F2-2)

        public virtual double NominalYieldingForDoublySymmetricIShapedNoCompactAndSinglySymmetricCompactSection(double Fy, double Zx, double Sxc)
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_F_4_2, EPriority.Low);
            // Plastic moment limited to 1.6 times the compression-side yield moment.
            return Math.Min(Fy * Zx, 1.6 * Sxc * Fy);
        }

        #endregion
        #region Equation F2-1 (block 2 - F2-2,F2-3)

        public virtual double NominalLTBForDoublySymmetricIShapedAndChannelsCompactSectionCaseB(double Cb, double Mp, double Fy, double Sx, double Lb, double Lp, double Lr)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_2_2, EPriority.High);
            // Cb times a linear interpolation between Mp at Lp and 0.7·Fy·Sx at Lr, capped at Mp.
            // Example Mp = 500, 0.7·Fy·Sx = 300, Lb halfway gives 400; Cb = 1.3 makes it 520,
            // capped to 500.
            return Math.Min(Cb * (Mp - (Mp - 0.7 * Fy * Sx) * ((Lb - Lp) / (Lr - Lp))), Mp);
        }

        #endregion
        #region Equation F2-1 (block 3 - F2-4)

        public virtual double NominalLTBForDoublySymmetricIShapedAndChannelsCompactSectionCaseC(double Fcr, double Sx, double Mp)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_2_3, EPriority.High);
            // Elastic range: Fcr·Sx, never above Mp.
            return Math.Min(Fcr * Sx, Mp);
        }

        #endregion
        #region F2-4

        public virtual double LTBCriticalStressForDoublySymmetricIShapedAndChannelsCompactSection(double E, double Sx, double J, double c, double ho, double rts, double Cb, double Lb)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_2_4, EPriority.Medium);
            // Cb·pi^2·E/(Lb/rts)^2 times sqrt(1 + 0.078·(J·c/(Sx·ho))·(Lb/rts)^2); the torsional
            // term raises Fcr above the pure warping value.
            return (Cb * Math.Pow(Math.PI, 2) * E * Math.Sqrt(1 + 0.078 * (J * c / (Sx * ho)) * Math.Pow(Lb / rts, 2))) / Math.Pow(Lb / rts, 2);
        }

        #endregion
        #region F2-5,F2-5

        public virtual double LpLimitingLengthForDoublySymmetricIShapedAndChannelsCompactSection(double Fy, double E, double ry)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_2_5, EPriority.Low);
            // 1.76·ry·sqrt(E/Fy); ry = 2, E = 29000, Fy = 50 gives about 84.8.
            return (1.76 * ry * Math.Sqrt(E / Fy));
        }

        #endregion
        #region F2-6,F2-7

        public virtual double LrLimitingLengthForDoublySymmetricIShapedAndChannelsCompactSection(double Fy, double E, double Sx, double J, double ho, double rts, double c)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_2_6, EPriority.Low);
            // Lr from rts, J·c/(Sx·ho) and the nested square root with 0.7·Fy.
            return (1.95 * rts * (E / (0.7 * Fy)) * Math.Sqrt(J * c / (Sx * ho)) * Math.Sqrt(1 + Math.Sqrt(1 + 6.76 * Math.Pow(((0.7 * Fy * Sx * ho) / (E * J * c)), 2))));
        }

        #endregion
        #region Equation F2-9

        public virtual double RtsEffectiveRadiusOfGyration(double Iy, double Sx, double Cw)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_2_7, EPriority.Low);
            // sqrt(sqrt(Iy·Cw)/Sx).
            return (Math.Sqrt(Math.Sqrt(Iy * Cw) / Sx));
        }

        #endregion
        #region ccoefficientDoublySymmetricIShape

        public virtual double CcoefficientForDoublySymmetricIShape()
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_2_8_a, EPriority.Low);
            return 1;
        }

        #endregion
        #region coefficient c for Channels

        public virtual double CcoefficientForChannels(double Iy, double Cw, double ho)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_2_8_b, EPriority.Low);
            // (ho/2)·sqrt(Iy/Cw) for channels.
            return (ho / 2.0 * Math.Sqrt(Iy / Cw));
        }

        #endregion

        #region Compact web, Non-Compact flanges

        #region Equation F3-1

        public virtual double NominalFLBForDoublySymmetricIShapedWithCompactWebsAndNonCompactFlanges(double Mp, double Fy, double Sx, double Lambda, double Lambdapf, double Lambdarf)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_3_1, EPriority.High);
            // Linear interpolation from Mp at Lambdapf down to 0.7·Fy·Sx at Lambdarf; there is no
            // cap, so callers must only use it in the noncompact range.
            return Mp - (Mp - 0.7 * Fy * Sx) * ((Lambda - Lambdapf) / (Lambdarf - Lambdapf));
        }

        #endregion
        #region Equation F3-2

        public virtual double NominalFLBForDoublySymmetricIShapedWithCompactWebsAndSlenderFlanges(double E, double Sx, double kc, double Lambda)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_3_2, EPriority.High);
            // 0.9·E·kc·Sx/lambda^2.
            return 0.9 * E * kc * Sx / MathEx.Sqr(Lambda);
        }

        #endregion

        #region Equation F4-6

        public virtual double CoefficientForSlenderUnstiffenedElementsKc(double h, double tw)
        {
            // kc = 4/sqrt(h/tw) clamped to 0.35..0.76: h/tw = 100 gives 0.4, h/tw = 25 gives 0.8
            // clamped to 0.76, h/tw = 400 gives 0.2 raised to 0.35. No reference is logged; Kc
            // further down is the same formula with a reference.
            return (Math.Min(Math.Max(4.0 / Math.Sqrt(h / tw), 0.35), 0.76));
        }

        #endregion

        #endregion
        #region Compact or noncompact web, usym4, sym3

        #region Equation F4-1

        public virtual double NominalCompressionFlangeYieldingForOtherIShapedMembers(double Fy, double Sxc, double Rpc)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_4_1, EPriority.High);
            // Rpc·Fy·Sxc.
            return Rpc * Fy * Sxc;
        }

        #endregion
        #region Equation F4-2

        public virtual double NominalLTBForOtherIShapedMembersCaseB(double Myc, double Rpc, double Cb, double FL, double Sxc, double Lb, double Lp, double Lr)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_4_2, EPriority.High);
            // Same interpolation scheme as the compact doubly symmetric case, with Rpc·Myc and
            // FL·Sxc as end points and capped at Rpc·Myc.
            return Math.Min(Cb * (Rpc * Myc - (Rpc * Myc - FL * Sxc) * ((Lb - Lp) / (Lr - Lp))), Rpc * Myc);
        }

        #endregion
        #region Equation F4-3

        public virtual double NominalLTBForOtherIShapedMembersCaseC(double Fcr, double Sxc, double Rpc, double Myc)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_4_3, EPriority.High);
            // Fcr·Sxc, capped at Rpc·Myc.
            return Math.Min(Fcr * Sxc, Rpc * Myc);
        }

        #endregion
        #region Equation F4-7

        public virtual double MomentAtYieldingOfTheExtremeFiberInCompression(double Fy, double Sxc)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_4_4, EPriority.Medium);
            // Fy·Sxc.
            return Fy * Sxc;
        }

        #endregion
        #region Equation F4-4

        public virtual double LTBCriticalStressForOtherIShapedMembers(double E, double Sxc, double J, double rt, double ho, double Cb, double Lb)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_4_5, EPriority.Medium);
            // Same form as the doubly symmetric Fcr with rt in place of rts and no c factor.
            return Cb * Math.Pow(Math.PI, 2) * E * Math.Sqrt(1 + 0.078 * (J / (Sxc * ho)) * Math.Pow(Lb / rt, 2)) / Math.Pow(Lb / rt, 2);
        }

        #endregion
        #region Equation F4-9

        public virtual double CalculatedStressFL(double Fy, double Sxt, double Sxc)
        {
            // Sxt/Sxc at or above 0.7 gives 0.7·Fy; below it Fy·Sxt/Sxc with a floor of 0.5·Fy.
            // Example Sxt/Sxc = 0.6 and Fy = 50 gives 30.
            if (Sxt / Sxc >= 0.7)
            { m_calculator.AddReference(ReferencesAISC360_05.F_4_6_a, EPriority.Medium); return 0.7 * Fy; } //Equation F4-9
            else  //Equation F8-10
            {
                m_calculator.AddReference(ReferencesAISC360_05.F_4_6_b, EPriority.Medium);
                return Math.Max(Fy * Sxt / Sxc, 0.5 * Fy);
            }
        }

        #endregion
        #region Equations F4-10,F4-11

        public virtual double LpLimitingLengthForOtherIShapedMembers(double Fy, double E, double rt)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_4_7, EPriority.Low);
            // 1.1·rt·sqrt(E/Fy).
            return 1.1 * rt * Math.Sqrt(E / Fy);
        }

        #endregion
        #region Equation F4-13 and F4-14

        public virtual double LrLimitingLengthForOtherIShapedMembers(double FL, double E, double Sxc, double J, double ho, double rt)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_4_8, EPriority.Low);
            // Uses FL in place of 0.7·Fy and omits c compared with the doubly symmetric Lr.
            return 1.95 * rt * E / FL * Math.Sqrt(J / (Sxc * ho)) * Math.Sqrt(1 + Math.Sqrt(1 + 6.76 * MathEx.Sqr(FL * Sxc * ho / (E * J))));
        }

        #endregion

        #region Equation F5.2 and F4-15

        public virtual double RpcCompactWebPlastificationFactor(double Mp, double Myc)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_4_9_a, EPriority.Low);
            // Mp/Myc with no cap.
            return Mp / Myc;
        }

        #endregion
        #region Equation F4-15

        public virtual double RpcNonCompactWebPlastificationFactor(double Mp, double Myc, double Lambda, double Lambdapw, double Lambdarw)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_4_9_b, EPriority.Low);
            // Interpolates from Mp/Myc at Lambdapw down to 1 at Lambdarw and caps at Mp/Myc, so a
            // slenderness below Lambdapw never raises it.
            return Math.Min((Mp / Myc) - ((Mp / Myc) - 1) * (Lambda - Lambdapw) / (Lambdarw - Lambdapw), Mp / Myc);
        }

        #endregion

        #region Equation F4-16

        public virtual double EffectiveRadiusOfGyrationForIShapesWithRectangularCompressionFlange(double bfc, double d, double h, double ho, double aw)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_4_10, EPriority.Low);
            // bfc/sqrt(12·(ho/d + aw·h^2/(6·ho·d))).
            return bfc / Math.Sqrt(12 * (ho / d + aw / 6 * MathEx.Sqr(h) / (ho * d)));
        }

        #endregion
        #region Equation F4-16

        public virtual double TwoTimesWebFlangeRatio(double hc, double tw, double bfc, double tfc)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_4_11, EPriority.Low);
            // Returns hc·tw/(bfc·tfc) without a factor of 2, while the area overload below doubles
            // the ratio.
            return (hc * tw) / (bfc * tfc);
        }

        public virtual double TwoTimesWebFlangeRatio(double WebArea, double FlangeArea)
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_F_4_2, EPriority.Low);
            // 2·WebArea/FlangeArea.
            return 2 * WebArea / FlangeArea;
        }
        #endregion
        #region Equations F4-17

        public virtual double TwoTimesWebFlangeRatioForCoverPlate(double hc, double tw, double bfc, double tfc, double bcp, double tcp)
        {
            //Remember: hc=d-2(tfc+tcp)
            m_calculator.AddReference(ReferencesAISC360_05.F_4_11, EPriority.Low);
            // Adds the cover plate area to the compression flange area in the denominator.
            return ((hc * tw) / (bfc * tfc + bcp * tcp)); //Equation F4-17
        }

        #endregion
        #region Equation in F4 ( PAGE 188)

        public virtual double RtForIWithCoverPlate(double moment_of_inertia_flange_elements, double area_flange_elements, double moment_of_inertia_of_compression_web, double area_web_elements)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_4_10, EPriority.Low);
            // A adds one third of the web area to the flange area; the inertia is treated the same
            // way before taking the square root of I/A.
            double A = area_flange_elements + (1d / 3) * area_web_elements;
            return (Math.Sqrt((moment_of_inertia_flange_elements + (1d / 3) * moment_of_inertia_of_compression_web) / A));
        }

        #endregion

        #region Equation F3-3

        public virtual double NominalFLBForOtherIShapedMembersWithNonCompactFlanges(double Myc, double FL, double Rpc, double Sxc, double Lambda, double Lambdapf, double Lambdarf)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_4_12, EPriority.High);
            // Interpolation between Rpc·Myc and FL·Sxc over the flange slenderness range, with no
            // cap.
            return Rpc * Myc - (Rpc * Myc - FL * Sxc) * ((Lambda - Lambdapf) / (Lambdarf - Lambdapf));
        }

        #endregion
        #region Equation F4-12

        public virtual double NominalFLBForOtherIShapedMembersWithSlenderFlanges(double E, double Sxc, double kc, double Lambda)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_4_13, EPriority.High);
            // 0.9·E·kc·Sxc/lambda^2, the same form as the doubly symmetric slender flange case
            // with Sxc.
            return 0.9 * E * kc * Sxc / MathEx.Sqr(Lambda);
        }

        #endregion
        #region F3-4

        public virtual double NominalTensionFlangeForOtherIShapedMembers(double Rpt, double Myt)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_4_14, EPriority.High);
            // Rpt·Myt.
            return Rpt * Myt;
        }

        #endregion

        #region Equation F5-1

        public virtual double TensionYieldMoment(double Fy, double Sxt)
        {
            // Fy·Sxt with no reference logged.
            return Fy * Sxt;
        }
        #endregion

        #region Formula F5-3

        public virtual double RptCompactWebPlastificationFactor(double Mp, double Myt)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_4_15_a, EPriority.Low);
            // Mp/Myt with no cap.
            return (Mp / Myt);
        }

        #endregion
        #region Formula F5-4

        public virtual double RptNonCompactWebPlastificationFactor(double Mp, double Myt, double Lambda, double Lambdapw, double Lambdarw)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_4_15_b, EPriority.Medium);
            // Mirrors the compression-side factor: interpolates to 1 at Lambdarw and caps at
            // Mp/Myt.
            return Math.Min(Mp / Myt - (Mp / Myt - 1) * (Lambda - Lambdapw) / (Lambdarw - Lambdapw), Mp / Myt);
        }

        #endregion
        #endregion
        #region Slender web

        #region Equation F5-2 (2.)

        public virtual double NominalFlangeYieldingForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(double Fy, double Rpg, double Sxc)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_5_1, EPriority.High);
            // Rpg·Fy·Sxc.
            return Rpg * Fy * Sxc;
        }

        #endregion
        #region Equation F5-2 (4.)

        public virtual double NominalLTBForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(double Fcr, double Rpg, double Sxc)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_5_2, EPriority.High);
            // Rpg·Fcr·Sxc.
            return Rpg * Fcr * Sxc;
        }

        #endregion
        #region Equation F5-3 (5.1/5.2) in casea and b respectively

        public virtual double LTBCriticalStressCaseBForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(double Fy, double Lb, double Lp, double Lr, double Cb)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_5_3, EPriority.Medium);
            // Cb times a linear drop from Fy at Lp to 0.7·Fy at Lr, capped at Fy.
            return Math.Min(Cb * (Fy - 0.3 * Fy * (Lb - Lp) / (Lr - Lp)), Fy);
        }


        public virtual double LTBCriticalStressCaseCForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(double Fy, double E, double Lb, double rt, double Cb)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_5_4, EPriority.Medium);
            // Elastic Cb·pi^2·E/(Lb/rt)^2, capped at Fy.
            return Math.Min(Cb * Math.Pow(Math.PI, 2) * E / Math.Pow(Lb / rt, 2), Fy);
        }

        #endregion
        #region Equation F5-6 (5.2 Limiting Lengths)

        public virtual double LrLimitingLengthForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(double Fy, double E, double rt)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_5_5, EPriority.Low);
            // pi·rt·sqrt(E/(0.7·Fy)).
            return Math.PI * rt * Math.Sqrt(E / (0.7 * Fy));
        }

        #endregion
        #region Equation F5-6 (5.2 Bending Strength Reduction Factor)

        public virtual double BendingStrengthReductionFactorRpg(double Fy, double E, double hc, double tw, double aw)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_5_6, EPriority.Medium);
            // aw is capped at 10 before use.
            var ArgAw = Math.Min(aw, 10.0);
            // Rpg is capped at 1, so a web below the 5.7·sqrt(E/Fy) limit gives 1. Example aw = 2,
            // hc/tw = 150, E/Fy = 580: 2/1800 times (150 - 137.3), about 0.986.
            return Math.Min(1 - ArgAw / (1200 + 300 * ArgAw) * (hc / tw - 5.7 * Math.Sqrt(E / Fy)), 1);
        }

        #endregion
        #region Equation F5-2 (6.)

        public virtual double NominalFLBForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(double Fcr, double Sxc, double Rpg)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_5_7, EPriority.High);
            // Rpg·Fcr·Sxc.
            return Rpg * Fcr * Sxc;
        }

        #endregion

        #region Equation F5-3 (7.1)

        public virtual double FLBCriticalStressForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebsWithNonCompactFlanges(double Fy, double Lambda, double Lambdapf, double Lambdarf)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_5_8, EPriority.Medium);
            // Linear from Fy at Lambdapf to 0.7·Fy at Lambdarf, with no cap.
            return Fy - 0.3 * Fy * (Lambda - Lambdapf) / (Lambdarf - Lambdapf);
        }

        #endregion
        #region Equation F5-5 (7.2)

        public virtual double FLBCriticalStressForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebsWithSlenderFlanges(double E, double bf, double tf, double kc)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_5_9, EPriority.Medium);
            // 0.9·E·kc/(bf/(2·tf))^2.
            return 0.9 * E * kc / MathEx.Sqr(bf / (2 * tf));
        }

        #endregion
        #region Equation F5-3 (8)

        public virtual double NominalTensionFlangeYieldingForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebsWithSlenderFlanges(double Fy, double Sxt)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_5_10, EPriority.High);
            // Fy·Sxt.
            return Fy * Sxt;
        }

        #endregion
        #endregion

        #region I shapes and channels bent about minor axis

        #region Equation F6-1

        public virtual double NominalYieldingForIShapedMembersAndChannelsBentAboutMinorAxis(double Fy, double Zy, double Sy)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_6_1, EPriority.High);
            // Fy·Zy limited to 1.6·Fy·Sy.
            return Math.Min(Fy * Zy, 1.6 * Fy * Sy);
        }

        #endregion
        #region Equation F6-2

        public virtual double NominalFLBForIShapedMembersAndChannelsBentAboutMinorAxisWithNonCompactFlanges(double Mp, double Fy, double Sy, double Lambda, double Lambdapf, double Lambdarf)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_6_2, EPriority.High);
            // Minor-axis counterpart of the flange local buckling interpolation, with no cap.
            return Mp - (Mp - 0.7 * Fy * Sy) * ((Lambda - Lambdapf) / (Lambdarf - Lambdapf));
        }

        #endregion
        #region Equation F6-3

        public virtual double NominalFLBForIShapedMembersAndChannelsBentAboutMinorAxisWithSlenderFlanges(double Fcr, double Sy)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_6_3, EPriority.High);
            // Fcr·Sy.
            return Fcr * Sy;
        }

        #endregion
        #region Equation F6-4

        public virtual double FLBCriticalStressForIShapedMembersAndChannelsBentAboutMinorAxisWithSlenderFlanges(double E, double bf, double tf)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_6_4, EPriority.Medium);
            // 0.69·E/(bf/(2·tf))^2.
            return 0.69 * E / MathEx.Sqr(bf / (2 * tf));
        }

        #endregion
        #endregion

        #region Square and rectangular HSS and box-section members

        #region Equation F7-1

        public virtual double NominalYieldingForSquareAndRectangularHSSAndBoxShapedMembers(double Fy, double Z)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_7_1, EPriority.High);
            // Fy·Z.
            return Fy * Z;
        }

        #endregion
#region Using equation F7-1
        public virtual double NominalFLBForSquareAndRectangularHSSAndBoxShapedMembersWithNonCompactFlanges(double Mp, double Fy, double E, double S, double b, double t)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_7_2, EPriority.High);
            // Mp reduced by (Mp - Fy·S) times 3.57·(b/t)·sqrt(Fy/E) - 4, capped at Mp. Example b/t
            // = 30, Fy = 50, E = 29000: 3.57·30·0.0415 - 4 is about 0.447.
            return Math.Min(Mp - ((Mp - Fy * S) * (3.57 * (b / t) * Math.Sqrt(Fy / E) - 4)), Mp);
        }

        #endregion

        #region Equation 7-2

        public virtual double NominalFLBForSquareAndRectangularHSSAndBoxShapedMembersWithSlenderFlanges(double Fy, double Seff)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_7_3, EPriority.High);
            // Fy times the effective section modulus.
            return Fy * Seff;
        }

        #endregion
        #region Equation F7-3 (F7.2)

        public virtual double EffectiveWidthOfTheCompressionFlange(double Fy, double E, double b, double t)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_7_4, EPriority.Low);
            // Effective width of the compression flange; a negative result is clamped to 0.
            var res = 1.92 * t * Math.Sqrt(E / Fy) * (1 - 0.38 / (b / t) * Math.Sqrt(E / Fy));
            if (res < 0) { res = 0; }
            // The width never exceeds the full flange width b.
            return Math.Min(res, b);
        }

        #endregion
#region Using equations F7-1 and F7-2
        public virtual double NominalWLBForSquareAndRectangularHSSAndBoxShapedMembersWithNonCompactWebs(double Mp, double Fy, double E, double Sx, double h, double tw)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_7_5, EPriority.High);
            // Web counterpart with 0.305·(h/tw)·sqrt(Fy/E) - 0.738 as the reduction, capped at Mp.
            return Math.Min(Mp - (Mp - Fy * Sx) * (0.305 * (h / tw) * Math.Sqrt(Fy / E) - 0.738), Mp);
        }

        #endregion

        #endregion
        #region Round HSS

        #region Using equation F7-1

        public virtual double NominalYieldingForRoundHSS(double Fy, double Z)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_8_1, EPriority.High);
            // Fy·Z.
            return Fy * Z;
        }

        #endregion
        #region Equation F8-3

        public virtual double LocalBucklingForTeeShapedMembers(double E, double J, double G, double d)
        {
            m_calculator.AddReference(ReferencesAISC360_05.C_F_9_1, EPriority.High);
            // pi·E·J·sqrt(G/E)/(4.6·d).
            return Math.PI * E * J * Math.Sqrt(G / E) / (4.6 * d);
        }

        #endregion
        #region Equation F8-2

        public virtual double NominalLocalBucklingForRoundHSSWithNonCompactSections(double Fy, double E, double S, double D, double t)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_8_2, EPriority.High);
            // (0.021·E/(D/t) + Fy)·S.
            return (0.021 * E / (D / t) + Fy) * S;
        }

        #endregion
        #region Equation F8-3

        public virtual double NominalLocalBucklingForRoundHSSWithSlenderWalls(double Fcr, double S)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_8_3, EPriority.High);
            // Fcr·S.
            return Fcr * S;
        }

        #endregion
        #region F8.3 expression

        public virtual double LBCriticalStressForRoundHSSWithSlenderWalls(double E, double D, double t)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_8_4, EPriority.Medium);
            // 0.33·E/(D/t).
            return 0.33 * E / (D / t);
        }

        #endregion
        #endregion

        #region Tees and double angles loaded in the plane of symmetry

        #region Equation F9.0 - Step3

        public virtual double NominalYieldingForTeesAndDoubleAnglesLoadedInThePlaneOfSymmetry(double Mp)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_9_1, EPriority.High);
            // Returns Mp unchanged; it exists to log the reference.
            return Mp;
        }

        #endregion
        #region Equation F9.1 - Step7

        public virtual double PlasticMomentForStemsInTension(double Fy, double Zx, double My)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_9_2, EPriority.Medium);
            // Fy·Zx limited to 1.6·My.
            return Math.Min(Fy * Zx, 1.6 * My);
        }

        #endregion
        #region Equation F9.2 - Step7

        public virtual double PlasticMomentForStemsInCompression(double Fy, double Zx, double My)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_9_3, EPriority.Medium);
            // Fy·Zx limited to My.
            return Math.Min(Fy * Zx, My);
        }

        #endregion

        #region Equation F9.3 - Step10

        public virtual double NominalLTBForTeesAndDoubleAnglesLoadedInThePlaneOfSymmetry(double E, double G, double Iy, double J, double Lb, double B)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_9_4, EPriority.High);
            // pi·sqrt(E·Iy·G·J)/Lb times (B + sqrt(1 + B^2)); a negative B lowers the result.
            return (Math.PI * Math.Sqrt(E * Iy * G * J) / Lb) * (B + Math.Sqrt(1 + MathEx.Sqr(B)));
        }

        #endregion
        #region Equation F9.4 - Step11

        public virtual double FactorForLTBInTeesAndDoubleAngles(double Iy, double J, double d, double Lb)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_9_5, EPriority.Medium);
            // 2.3·(d/Lb)·sqrt(Iy/J); callers apply the sign of B.
            return (2.3 * (d / Lb) * Math.Sqrt(Iy / J));
        }

        #endregion
        #region Equation F9.6

        public virtual double NominalFLBForTeesLoadedInThePlaneOfSymmetry(double Fcr, double Sxc)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_9_6, EPriority.High);
            // Fcr·Sxc.
            return Fcr * Sxc;
        }

        #endregion
        #region Equation F9.7

        public virtual double FLBCriticalStressForTeesLoadedInThePlaneOfSymmetryWithNonCompactSections(double Fy, double E, double bf, double tf)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_9_7, EPriority.Medium);
            // Fy·(1.19 - 0.5·(bf/(2·tf))·sqrt(Fy/E)).
            return Fy * (1.19 - 0.5 * (bf / (2 * tf)) * Math.Sqrt(Fy / E));
        }

        #endregion
        #region Equation F9.8

        public virtual double FLBCriticalStressForTeesLoadedInThePlaneOfSymmetryWithSlenderSections(double E, double bf, double tf)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_9_8, EPriority.Medium);
            // 0.69·E/(bf/(2·tf))^2.
            return 0.69 * E / MathEx.Sqr(bf / (2 * tf));
        }

        #endregion
        #endregion

        #region Single Angles

        #region Equation F10-1

        public virtual double NominalYieldingForSingleAngles(double My)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_10_1, EPriority.High);
            // 1.5·My.
            return 1.5 * My;
        }

        #endregion
        #region Equation F10-3

        public virtual double YieldMoment(double Fy, double S)
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_F_10_1, EPriority.Medium);
            // Fy·S.
            return Fy * S;
        }

        #endregion
        #region Equation F10-6b

        public virtual double CbForAngles(double Cb)
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_F_10_2, EPriority.Low);
            // Cb capped at 1.5.
            return Math.Min(Cb, 1.5);
        }

        #endregion
        #region Equation F10-2

        public virtual double NominalLTBForSingleAngles(double My, double Me)
        {
            // Me at or below My uses (0.92 - 0.17·Me/My)·Me; above it (1.92 -
            // 1.17·sqrt(My/Me))·My, capped at 1.5·My. Example My = 100, Me = 400: 1.92 - 0.585 =
            // 1.335, so 133.5.
            if (Me <= My) { m_calculator.AddReference(ReferencesAISC360_05.F_10_2, EPriority.High); return (0.92 - 0.17 * Me / My) * Me; }
            else { m_calculator.AddReference(ReferencesAISC360_05.F_10_3, EPriority.High); return Math.Min((1.92 - 1.17 * Math.Sqrt(My / Me)) * My, 1.5 * My); }
        }

        #endregion

        #region Equation F10-4

        public virtual double ReducedYieldMoment(double My)
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_F_10_2_i, EPriority.Medium);
            // 0.8·My.
            return 0.8 * My;
        }
        #endregion
        #region Equation F10-5b.FJ21

        public virtual double ElasticLateralTorsionalBucklingMomentCaseIa(double E, double b, double t, double L, double Cb)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_10_4_a, EPriority.Medium);
            // Cases Ia and Ib differ only in subtracting or adding 1 after the square root.
            return 0.66 * E * Math.Pow(b, 4) * t * Cb / (Math.Pow(L, 2)) * (Math.Sqrt(1 + 0.78 * (Math.Pow(L * t / Math.Pow(b, 2), 2))) - 1);
        }

        #endregion
        #region Equation F10-5b

        public virtual double ElasticLateralTorsionalBucklingMomentCaseIb(double E, double b, double t, double L, double Cb)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_10_4_b, EPriority.Medium);
            // Same expression as case Ia with +1, so Ib is larger for the same inputs.
            return 0.66 * E * Math.Pow(b, 4) * t * Cb / (Math.Pow(L, 2)) * (Math.Sqrt(1 + 0.78 * (Math.Pow(L * t / Math.Pow(b, 2), 2))) + 1);
        }

        #endregion
        #region Equation F10-10

        public virtual double ElasticLateralTorsionalBucklingMomentCaseII(double Me)
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_F_10_2_ii, EPriority.Medium);
            // 1.25·Me.
            return 1.25 * Me;
        }

        #endregion
        #region Equation F10-5a

        public virtual double ElasticLateralTorsionalBucklingMomentCaseIII(double E, double b, double t, double L, double Cb)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_10_5, EPriority.Medium);
            // 0.46·E·b^2·t^2·Cb/L.
            return 0.46 * E * Math.Pow(b, 2) * Math.Pow(t, 2) * Cb / L;
        }

        #endregion
        #region Equation F10-8


        public virtual double ElasticLateralTorsionalBucklingMomentCaseIV(double E, double t, double Iz, double rz, double Bw, double L, double Cb)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_10_6, EPriority.Medium);
            // 4.9·E·Iz·Cb/L^2 times (sqrt(Bw^2 + 0.052·(L·t/rz)^2) + Bw).
            return 4.9 * E * Iz * Cb / Math.Pow(L, 2) * (Math.Sqrt(Math.Pow(Bw, 2) + 0.052 * (Math.Pow(L * t / rz, 2))) + Bw);
        }

        #endregion
        #region Equation F10-8

        public virtual double ReducedElasticSectionModulus(double S)
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_F_10_2_i, EPriority.Medium);
            // 0.8·S.
            return 0.8 * S;
        }
        #endregion

        #region Equation F10-9

        public virtual double NominalLLBForSingleAnglesWithNonCompactLegs(double Fy, double E, double b, double t, double Sc)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_10_7, EPriority.High);
            // Fy·Sc·(2.43 - 1.72·(b/t)·sqrt(Fy/E)).
            return Fy * Sc * (2.43 - 1.72 * ((b / t) * (Math.Sqrt(Fy / E))));
        }

        #endregion
        #region Equation F10-11

        public virtual double NominalLLBForSingleAnglesWithSlenderLegs(double Fcr, double Sc)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_10_8, EPriority.High);
            // Fcr·Sc.
            return Fcr * Sc;
        }

        #endregion
        #region Remain Equation F10-11

        public virtual double CriticalStressForSingleAnglesWithSlenderLegs(double E, double b, double t)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_10_9, EPriority.Medium);
            // 0.71·E/(b/t)^2.
            return 0.71 * E / MathEx.Sqr(b / t);
        }

        #endregion
        #endregion
        #region Rectangular bars and rounds

        #region Equation F11-1

        public virtual double NominalYieldingForRectangularBarsAndRounds(double Fy, double Z, double My)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_11_1, EPriority.High);
            // Fy·Z limited to 1.6·My.
            return Math.Min(Fy * Z, 1.6 * My);
        }

        #endregion
        #region Equation F11-3

        public virtual double NominalLTBForRectangularBarsCaseA(double My, double Mp, double Fy, double E, double d, double t, double Lb, double Cb)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_11_2, EPriority.High);
            // Cb·(1.52 - 0.274·(Lb·d/t^2)·(Fy/E))·My, capped at Mp.
            return Math.Min(Cb * (1.52 - 0.274 * (Lb * d / MathEx.Sqr(t)) * (Fy / E)) * My, Mp);
        }

        #endregion
        #region Equation F11-4

        public virtual double NominalLTBForRectangularBarsCaseB(double Mp, double Fcr, double Sx)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_11_3, EPriority.High);
            // Fcr·Sx, capped at Mp.
            return Math.Min(Fcr * Sx, Mp);
        }

        #endregion

        #region Equation F11-4

        public virtual double LTBCriticalStressForRectangularBars(double E, double d, double t, double Lb, double Cb)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_11_4, EPriority.Medium);
            // 1.9·E·Cb/(Lb·d/t^2).
            return 1.9 * E * Cb / (Lb * d / MathEx.Sqr(t));
        }
        #endregion
        #endregion

        #region Unsymmetrical shapes

        #region Equation F12-1

        public virtual double NominalFlexureStrengthForUnsymmetricalShapes(double Fn, double S)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_12_1, EPriority.High);
            // Fn·S.
            return Fn * S;
        }

        #endregion
        #region Equation F12-2

        public virtual double NominalStressForUnsymmetricalShapesYielding(double Fy)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_12_2, EPriority.Medium);
            // Returns Fy unchanged, for the reference.
            return Fy;
        }

        #endregion
        #region Equation F12-3

        public virtual double NominalStressForUnsymmetricalShapesLTB(double Fcr, double Fy)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_12_3, EPriority.Medium);
            // Fcr capped at Fy.
            return Math.Min(Fcr, Fy);
        }

        #endregion
        #region Equation F12-4

        public virtual double NominalStressForUnsymmetricalShapesLocalBuckling(double Fcr, double Fy)
        {
            m_calculator.AddReference(ReferencesAISC360_05.F_12_4, EPriority.Medium);
            // Same cap as the lateral-torsional stress.
            return Math.Min(Fcr, Fy);
        }

        #endregion

        #region Remain LTB formulas, for the flanges in the cross section 

        public virtual double FlangeMomentOfInertiaAboutMinorAxis(double FlangeWidth, double FlangeThickness)
        {
            // bf^3·tf/12, written as bf^2·bf; no reference logged.
            return (Math.Pow(FlangeWidth, 2) * FlangeWidth * FlangeThickness / 12.0);
        }

        #endregion
        #endregion

        #region Unsymmetric or Single Symmetric shapes

        #region Equation F13-1

        public virtual double DesignMomentStrength(double Mn)
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_F_1, EPriority.Medium);
            // Factored flexural strength.
            return PhiOmegaFlexure * Mn;
        }

        #endregion
        #region Symmetry Cases

        public virtual ESymmetry SectionSymmetry(double RscP, double TscP)
        {
            // Zero shear center offsets on both axes give doubly symmetric, exactly one zero gives
            // singly symmetric, and neither zero gives unsymmetric.
            if (MathEx.IsZero(RscP) && MathEx.IsZero(TscP)) { return ESymmetry.DoublySymmetric; }
            if (MathEx.IsZero(RscP) || MathEx.IsZero(TscP)) { return ESymmetry.SinglySymmetric; }
            return ESymmetry.UnSymmetric; //Monosymmetric
        }
        #endregion
        #region TwiceDistanceFromGravityCenterToTheInsideFaceOfCompression

        public virtual double MonoSymmetryFactor(double JrrP)
        {
            // Twice the magnitude of JrrP.
            return Math.Abs(2 * JrrP);
        }
        #endregion
        #region Equation F13-4

        public virtual double NominalLTBGalambosDoublySymmetric(double E, double Cw, double G, double J, double Kz, double Lb, double Cbr, double Itt, double Ky)
        {
            m_calculator.AddReference(ReferencesAISC360_05.Galambos_1998_5_9, EPriority.Medium);
            // Rad = sqrt(1 + pi^2·E·Cw/(G·J·(Kz·Lb)^2)).
            double Rad = Math.Sqrt(1 + MathEx.Sqr(Math.PI) * E * Cw / (G * J * MathEx.Sqr(Kz * Lb)));
            return Cbr * Math.PI * Math.Sqrt(E * Itt * G * J) / (Ky * Lb) * Rad;
        }

        #endregion
        #region Equation F13-3 and F13-5

        public virtual double NominalLTBGalambosMonoSymmetric(double MonoSymmFactor, double Cw, double Ky, double Itt, double Kz, double G, double J, double Lb, double E, bool PositiveMoment, double Cbr)
        {
            m_calculator.AddReference(ReferencesAISC360_05.Galambos_1998_5_10, EPriority.Medium);
            // The radical includes Cw and the St. Venant term scaled by 4/factor^2.
            double Rad = Math.Sqrt(1 + (4 / MathEx.Sqr(MonoSymmFactor)) * ((Cw * MathEx.Sqr(Ky) / (Itt * MathEx.Sqr(Kz))) + G * J * MathEx.Sqr(Kz * Lb) / (MathEx.Sqr(Math.PI) * E * (Itt))));
            // For negative moment the radical is negated, so 1 + Rad can become negative; the Abs
            // below keeps the result positive.
            if (!PositiveMoment) { Rad = -Rad; }
            return Cbr * MathEx.Sqr(Math.PI) * E * Itt * MonoSymmFactor / (2) * Math.Abs(1 + Rad) / MathEx.Sqr(Ky * Lb);
        }

        #endregion
        #region Equation F13-5

        public virtual double NominalLTBGalambosAsymmetrical(double MonoSymmFactor, double Cw, double Itt, double G, double J, double Lb, double E, bool PositiveMoment)
        {
            m_calculator.AddReference(ReferencesAISC360_05.Galambos_1968_3_53, EPriority.Medium);
            double Rad = Math.Sqrt(1 + (4 / MathEx.Sqr(MonoSymmFactor)) * ((Cw / Itt) + G * J * MathEx.Sqr(Lb) / (MathEx.Sqr(Math.PI) * E * (Itt))));
            // Same sign handling as the monosymmetric form, without effective length factors or
            // Cbr.
            if (!PositiveMoment) { Rad = -Rad; }
            return MathEx.Sqr(Math.PI) * E * Itt * MonoSymmFactor / (2 * MathEx.Sqr(Lb)) * Math.Abs(1 + Rad);
        }

        #endregion
        #endregion

        #region Calculation methods

        public virtual double TwiceDistanceFromGravityCenterToTheInsideFaceOfCompression(double d, double Tgc, double tf)
        {
            // 2·(d/2 - Tgc - tf).
            return ((d / 2.0) - Tgc - tf) * 2;
        }
        #endregion
        #region InertiaOfRectangle

        public virtual double InertiaOfRectangle(double b, double h)
        {
            // b·h^3/12.
            return (b * Math.Pow(h, 3) / 12);
        }

        #endregion
        #region InertiaOfRectangleSteiner

        public virtual double InertiaOfRectangleSteiner(double b, double h, double d)
        {
            // Adds b·h·d^2 for a centroid at distance d from the axis.
            return (b * Math.Pow(h, 3) / 12) + b * h * Math.Pow(d, 2);
        }

        #endregion

        #endregion

        #region AASHTO Method

        #region Lateral-Torsional Buckling modification factor, Cb

        public virtual double LateralTorsionalBucklingModificationFactorCbAASHTO(double fAtMinSection, double fAtMaxSection, double fmid)
        {
            m_calculator.AddReference(ReferencesAISC360_05.MBMA_5_4_1, EPriority.Medium);
            //Grabing bending moments absolute values and it sign from analysis and set it in a referential manner
            double bendingMomentAtEndA, bendingMomentAtEndB, bendingMomentMid;
            // Orders the two end values so that end B holds the larger magnitude; equal magnitudes
            // put fAtMaxSection at A.
            if (MathEx.IsGreaterThan(Math.Abs(fAtMaxSection), Math.Abs(fAtMinSection)))
            {
                bendingMomentAtEndA = fAtMinSection;
                bendingMomentAtEndB = fAtMaxSection;
            }
            else
            {
                bendingMomentAtEndA = fAtMaxSection;
                bendingMomentAtEndB = fAtMinSection;
            }
            //Grabing midle bending moment and check for absolute rounding issues
            if (Math.Abs(fmid) < Math.Abs((bendingMomentAtEndA + bendingMomentAtEndB) / 2))
            { bendingMomentMid = bendingMomentAtEndA; }
            else { bendingMomentMid = (2 * fmid) - bendingMomentAtEndB; }

            //Calculating LTB modificator: LRFD 6.10.8.2.3-7 Line 2 ! IMPORTANT: Assuming straight line in same majority of cross sections ! IMPORTANT
            if (fmid / bendingMomentAtEndB >= 1 || MathEx.IsZero(bendingMomentAtEndB)) { return 1.0; }
            else return Math.Min(1.75 - 1.05 * (bendingMomentMid / bendingMomentAtEndB) + 0.3 * MathEx.Sqr(bendingMomentMid / bendingMomentAtEndB), 2.3);
        }

        #endregion
        #region Equation I2-4a (E, F and G Nominal Bucking Strength)

        public virtual double TaperedFlexureNominalBucklingStrengthMultiplier(double Fe, double fr)
        {
            m_calculator.AddReference(ReferencesAISC360_05.MBMA_5_4_13, EPriority.Medium);
            // Fe/fr with no zero check.
            return Fe / fr;
        }

        #endregion
        #region Equation I2-5b (E, F and G Compressive Stress for stiffened element)

        public virtual double TaperedFlexuralStressForLateralTorsionalBuckling(double NominalBucklingStrengthMultiplier, double FlexuralStress)
        {
            m_calculator.AddReference(ReferencesAISC360_05.MBMA_SEC_5_4_3_b, EPriority.Low);
            // Multiplier times the flexural stress.
            return NominalBucklingStrengthMultiplier * FlexuralStress;
        }

        #endregion

        #region Equation I3-2.7 (Inelastic LTB Limit)

        public virtual double TaperedLateralTorsionalBucklingInelasticLimit()
        {
            m_calculator.AddReference(ReferencesAISC360_05.MBMA_SEC_5_4_3_b_i, EPriority.Medium);
            // Takes no inputs and returns the square of a fixed constant.
            return MathEx.Sqr(2.855993321445266);
        }

        #endregion
        #region Equation I3-2.7 (Elastic LTB Limit)

        public virtual double TaperedLateralTorsionalBucklingElasticLimit(double FL, double Fy)
        {
            m_calculator.AddReference(ReferencesAISC360_05.MBMA_SEC_5_4_3_b_ii, EPriority.Medium);
            // FL/Fy.
            return FL / Fy;
        }

        #endregion
        #region Equation I3-11 and I3-15 (Inelastic LTB Nominal Moment)

        public virtual double TaperedLateralTorsionalBucklingInelasticNominalMoment(double Cb, double Rpg, double Rpc, double Myc, double FL, double Fy, double Fe)
        {
            m_calculator.AddReference(ReferencesAISC360_05.MBMA_5_4_19, EPriority.Medium);
            // Capped at Rpg·Rpc·Myc; the interpolation uses pi·sqrt(Fy/Fe) - 1.1 over
            // pi·sqrt(Fy/FL) - 1.1.
            return Math.Min(Rpg*Rpc*Myc, (Cb*Rpg*Rpc*Myc)*(1-(1-FL/(Rpc*Fy))*((Math.PI*Math.Sqrt(Fy/Fe) - 1.1)/(Math.PI*Math.Sqrt(Fy/FL) - 1.1))));
        }

        #endregion
        #region Equation I3-12 and I3-16 (Elastic LTB Slender Web Nominal Moment)

        public virtual double TaperedSlenderWebLateralTorsionalBucklingElasticNominalMoment(double Cb, double Rpg, double Fe, double Sxc, double Myc)
        {
            m_calculator.AddReference(ReferencesAISC360_05.MBMA_5_4_20, EPriority.Medium);
            // Cb·Rpg·Fe·Sxc capped at Rpg·Myc.
            return Math.Min(Cb*Rpg*Fe*Sxc, Rpg*Myc);
        }

        #endregion
        #region Equation I3-13 and I3-17 (Elastic LTB Nonslender Web Nominal Moment)

        public virtual double TaperedNonSlenderWebLateralTorsionalBucklingElasticNominalMoment(double Cb, double Rpc, double Fe, double Sxc, double Myc)
        {
            m_calculator.AddReference(ReferencesAISC360_05.MBMA_5_4_21, EPriority.Medium);
            // Cb·Fe·Sxc capped at Rpc·Myc.
            return Math.Min(Cb*Fe*Sxc, Rpc*Myc);
        }

        #endregion

        #region Equation I3-7

        public virtual double RpcSlenderTaperedWebPlastificationFactor(double Mp, double Myc)
        { 
            m_calculator.AddReference(ReferencesAISC360_05.MBMA_SEC_5_4_1,EPriority.Medium);
            // Mp/Myc capped at 1.
            return Math.Min(1.0,Mp/Myc); 
        }

        #endregion
        #region Equation I2-4c

        public virtual double RptSlenderTaperedWebPlastificationFactor(double Mp, double Myt)
        {
            m_calculator.AddReference(ReferencesAISC360_05.MBMA_SEC_5_4_1, EPriority.Medium);
            // Mp/Myt capped at 1.
            return Math.Min(1.0, Mp / Myt); 
        }

        #endregion
        #endregion

        #region Determine Cases

        public virtual ECase GetCompressionCase(ESegmentType Rigid)
        {
            // Maps a segment type to a compression table case; cover plates share case 12 with HSS
            // walls, and unlisted types fall to case 14.
            switch (Rigid)
            {
                case ESegmentType.Flange_I_C:
                case ESegmentType.Flange_Tee:
                    return ECase.Case3;
                case ESegmentType.Flange_BuiltUpI: 
                    return ECase.Case4;
                case ESegmentType.Long_Leg_Angle:
                case ESegmentType.Short_Leg_Angle:
                    return ECase.Case5;
                case ESegmentType.Web_I_C:
                    return ECase.Case10;
                case ESegmentType.Web_RectangularHSS:
                case ESegmentType.Flange_RectangularHSS:
                    return ECase.Case12;
                case ESegmentType.Wall_CircularHSS:
                    return ECase.Case15a;
                case ESegmentType.Stem_Tee:
                    return ECase.Case8;
                case ESegmentType.Cover_Plate:
                    return ECase.Case12;
                default: return ECase.Case14;
            }
        }

        public virtual ECase GetFlexureCase(ESegmentType SegmentType, EShape SectionShape, bool IsSingleSymmetric)
        {
            // Maps a segment type to a flexure table case; flanges and stems of tees share case 7,
            // and unlisted types fall to case 1.
            switch (SegmentType)
            {
                case ESegmentType.Flange_I_C:
                    return ECase.Case1;
                case ESegmentType.Flange_BuiltUpI: 
                    return ECase.Case2;
                case ESegmentType.Long_Leg_Angle:
                case ESegmentType.Short_Leg_Angle: 
                    return ECase.Case6;
                case ESegmentType.Flange_Tee:
                case ESegmentType.Stem_Tee:
                    return ECase.Case7;
                case ESegmentType.Web_I_C:
                    // An I/C web inside a tee or angle gives case 11 only when the section is
                    // singly symmetric; otherwise, and for other shapes, case 9.
                    if (SectionShape == EShape.Tee || SectionShape == EShape.Angle)
                    { if (!IsSingleSymmetric)return ECase.Case9; else return ECase.Case11; }
                    else { return ECase.Case9; }
                case ESegmentType.Web_RectangularHSS:
                    return ECase.Case13;
                case ESegmentType.Flange_RectangularHSS:
                    return ECase.Case12;
                case ESegmentType.Wall_CircularHSS:
                    return ECase.Case15b;
                case ESegmentType.Cover_Plate:
                    return ECase.Case12;
                default: return ECase.Case1;
            }
        }

        #endregion
        #region Slenderness Methods

        #region Equations B5.1 and B5.2 (Define FL)

        public virtual double FL(double Fy, double Sxt, double Sxc, EFlexureSlendernessClassification WebClassification, bool PositiveMoment, EAxis Axis)
        {
            m_calculator.AddReference(ReferencesAISC360_05.TAB_B_4_1, EPriority.Low);
            // Positive moment uses Sxc/Sxt, negative moment Sxt/Sxc.
            double SRatio = PositiveMoment ? Sxc / Sxt : Sxt / Sxc;

            // && binds tighter than ||, so axis T always gives 0.7·Fy, while axis R does only for
            // a slender web or a ratio of at least 0.7.
            if (Axis == EAxis.T || Axis == EAxis.R && (WebClassification == EFlexureSlendernessClassification.ClassSlender || SRatio >= 0.7))
            { return 0.7 * Fy; }

            // Other cases use the ratio with a floor of 0.5; a ratio of 0.6 with Fy = 50 gives 30.
            return Math.Max(SRatio, 0.5) * Fy;
        }
        #endregion
        #region Block 3 - Slender Element criteria

        public virtual double Kc(double WidhtToThicknessRatioOfWeb)
        {
            m_calculator.AddReference(ReferencesAISC360_05.TAB_B_4_1, EPriority.Low);
            // Same clamp as CoefficientForSlenderUnstiffenedElementsKc, with the table reference
            // logged.
            return Math.Min(Math.Max(4.0 / Math.Sqrt(WidhtToThicknessRatioOfWeb), 0.35), 0.76);
        }
        #endregion

        #region
        public virtual double NonCompactSlendernessStressRatioBuiltUpIFlexure(double E, double Fy, double Sxc, double Sxt, double WidthToThicknessRatioWeb, EFlexureSlendernessClassification WebClassification, bool PositiveMoment, EAxis Axis)
        {
            m_calculator.AddReference(ReferencesAISC360_05.TAB_B_4_1, EPriority.Low);
            // sqrt(E/FL)·sqrt(kc); FL and Kc each log their own reference too.
            return SlendernessStressRatio(E, FL(Fy, Sxt, Sxc, WebClassification, PositiveMoment, Axis)) * Math.Sqrt(Kc(WidthToThicknessRatioWeb));
        }
        #endregion

        #region Non-Compact element criteria (Block2)

        public virtual double SlendernessStressRatioBuiltUpICompression(double E, double Fy, double WebSlenderness)
        {
            m_calculator.AddReference(ReferencesAISC360_05.TAB_B_4_1, EPriority.Low);
            // sqrt(E/Fy)·sqrt(kc).
            return SlendernessStressRatio(E, Fy) * Math.Sqrt(Kc(WebSlenderness));
        }

        #endregion

        #region Equation F4-7
        public virtual double SinglySymmetricICompactFactor(bool PositiveMoment, double hc, double hp, double Sxt, double Sxc, double Zx, double Fy, double E)
        {
            m_calculator.AddReference(ReferencesAISC360_05.TAB_B_4_1, EPriority.Low);
            // Arg is Sxt for positive moment and Sxc otherwise; both the yield moment and the 1.6
            // cap use it.
            double Arg = PositiveMoment?Sxt:Sxc;
            double Zxmin = Math.Min(Zx * Fy, 1.6 * Arg * Fy);
            double My=Arg*Fy;
            // (hc/hp)·sqrt(E/Fy)/(0.54·Mp/My - 0.09)^2; the caller caps it at the noncompact
            // limit.
            return hc / hp * SlendernessStressRatio(E, Fy) / MathEx.Sqr(0.54 * Zxmin / My - 0.09);
        }
        #endregion

        public virtual double SlendernessRatio(double Width, double Thickness)
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_B_4, EPriority.Low);
            // Width/thickness; zero thickness gives infinity.
            return Width / Thickness;
        }

        public virtual double SlendernessStressRatioCircularHollow(double E, double Fy)
        {
            m_calculator.AddReference(ReferencesAISC360_05.TAB_B_4_1, EPriority.Low);
            // E/Fy with no root, for round HSS limits.
            return E / Fy;
        }

        public virtual double SlendernessStressRatio(double E, double Fy)
        {
            m_calculator.AddReference(ReferencesAISC360_05.TAB_B_4_1, EPriority.Low);
            // sqrt(E/Fy); E = 29000, Fy = 50 gives about 24.08.
            return Math.Sqrt(E / Fy);
        }

        public virtual void LimitingWidthToThicknessRatiosForCompression(EShape SectionShape, ESegmentType SegmentType, double E, double Fy, double WidthToThicknessRatio, bool HasContinuousContact, double WebSlenderness, out double Lambdar)
        {
            // Only Lambdar is produced; the case comes from GetCompressionCase, and each branch
            // logs its table case.
            switch (GetCompressionCase(SegmentType))
            {
                case ECase.Case3:
                    m_calculator.AddReference(ReferencesAISC360_05.TAB_B_4_1_Case_3, EPriority.High);
                    // Case 3: 0.56·sqrt(E/Fy), about 13.5 for E = 29000, Fy = 50.
                    Lambdar = 0.56 * SlendernessStressRatio(E, Fy);
                    break;
                case ECase.Case4:
                    m_calculator.AddReference(ReferencesAISC360_05.TAB_B_4_1_Case_4, EPriority.High);
                    // Case 4 uses the kc-adjusted ratio from the web slenderness.
                    Lambdar = 0.64 * SlendernessStressRatioBuiltUpICompression(E, Fy, WebSlenderness);
                    break;
                case ECase.Case5:
                    m_calculator.AddReference(ReferencesAISC360_05.TAB_B_4_1_Case_5, EPriority.High);
                    Lambdar = 0.45 * SlendernessStressRatio(E, Fy);
                    break;
                case ECase.Case8:
                    m_calculator.AddReference(ReferencesAISC360_05.TAB_B_4_1_Case_8, EPriority.High);
                    Lambdar = 0.75 * SlendernessStressRatio(E, Fy);
                    break;
                case ECase.Case10:
                case ECase.Case14:
                    // Case 10 and case 14 share the 1.49 limit and differ only in the logged
                    // reference.
                    if (SegmentType == ESegmentType.Web_I_C) { m_calculator.AddReference(ReferencesAISC360_05.TAB_B_4_1_Case_10, EPriority.High); }
                    else { m_calculator.AddReference(ReferencesAISC360_05.TAB_B_4_1_Case_14, EPriority.High); }
                    Lambdar = 1.49 * SlendernessStressRatio(E, Fy);
                    break;
                case ECase.Case12:
                    m_calculator.AddReference(ReferencesAISC360_05.TAB_B_4_1_Case_12, EPriority.High);
                    Lambdar = 1.4 * SlendernessStressRatio(E, Fy);
                    break;
                case ECase.Case15a:
                    m_calculator.AddReference(ReferencesAISC360_05.TAB_B_4_1_Case_15a, EPriority.High);
                    // Round HSS uses 0.11·E/Fy, about 63.8 for E/Fy = 580.
                    Lambdar = 0.11 * SlendernessStressRatioCircularHollow(E, Fy);
                    break;
                default:
                    m_calculator.AddReference(ReferencesAISC360_05.TAB_B_4_1_Case_3, EPriority.High);
                    Lambdar = 0.56 * SlendernessStressRatio(E, Fy);
                    break;
            }
        }

        public virtual void LimitingWidthToThicknessRatiosForFlexure(EShape SectionShape, ESegmentType SegmentType, EAxis Axis, bool PositiveMoment, bool IsSinglySymmetric, EFlexureSlendernessClassification WebClassification, double E, double Fy, double WidthToThicknessRatio, IBuiltUpProperties BuiltUpProperties, double WebSlenderness, out double Lambdap,out double Lambdar)
        {
            switch (GetFlexureCase(SegmentType, SectionShape, IsSinglySymmetric))
            {
                case ECase.Case1:
                case ECase.Case7:
                    Lambdap = 0.38 * SlendernessStressRatio(E, Fy);
                    Lambdar = 1 * SlendernessStressRatio(E, Fy);
                    if (SegmentType == ESegmentType.Flange_I_C)
                    { m_calculator.AddReference(ReferencesAISC360_05.TAB_B_4_1_Case_1, EPriority.High); }
                    else if (SegmentType == ESegmentType.Flange_Tee || SegmentType == ESegmentType.Stem_Tee)
                    { m_calculator.AddReference(ReferencesAISC360_05.TAB_B_4_1_Case_7, EPriority.High); }
                    break;
                case ECase.Case2:
                    Lambdap = 0.38 * SlendernessStressRatio(E, Fy);
                    // Case 2 uses FL and kc, so it depends on moment sign, axis and web
                    // classification.
                    Lambdar = 0.95 * NonCompactSlendernessStressRatioBuiltUpIFlexure(E, Fy, BuiltUpProperties.Sxc, BuiltUpProperties.Sxt, WebSlenderness, WebClassification, PositiveMoment, Axis);
                    m_calculator.AddReference(ReferencesAISC360_05.TAB_B_4_1_Case_2, EPriority.High);
                    break;
                case ECase.Case6:
                    Lambdap = 0.54 * SlendernessStressRatio(E, Fy);
                    Lambdar = 0.91 * SlendernessStressRatio(E, Fy);
                    m_calculator.AddReference(ReferencesAISC360_05.TAB_B_4_1_Case_6, EPriority.High);
                    break;
                case ECase.Case9:
                    Lambdap = 3.76 * SlendernessStressRatio(E, Fy);
                    Lambdar = 5.7 * SlendernessStressRatio(E, Fy);
                    m_calculator.AddReference(ReferencesAISC360_05.TAB_B_4_1_Case_9, EPriority.High);
                    break;
                case ECase.Case11:
                    Lambdar = 5.7 * SlendernessStressRatio(E, Fy);
                    // The singly symmetric compact limit is capped at Lambdar.
                    Lambdap = Math.Min(SinglySymmetricICompactFactor(PositiveMoment, BuiltUpProperties.hc, BuiltUpProperties.hp, BuiltUpProperties.Sxt, BuiltUpProperties.Sxc, BuiltUpProperties.Zx, Fy, E), Lambdar);
                    m_calculator.AddReference(ReferencesAISC360_05.TAB_B_4_1_Case_11, EPriority.High);
                    break;
                case ECase.Case12:
                    Lambdap = 1.12 * SlendernessStressRatio(E, Fy);
                    Lambdar = 1.4 * SlendernessStressRatio(E, Fy);
                    m_calculator.AddReference(ReferencesAISC360_05.TAB_B_4_1_Case_12, EPriority.High);
                    break;
                case ECase.Case13:
                    Lambdap = 2.42 * SlendernessStressRatio(E, Fy);
                    Lambdar = 5.7 * SlendernessStressRatio(E, Fy);
                    m_calculator.AddReference(ReferencesAISC360_05.TAB_B_4_1_Case_13, EPriority.High);
                    break;
                case ECase.Case15b:
                    // 0.07·E/Fy and 0.31·E/Fy: E/Fy = 580 gives 40.6 and 179.8.
                    Lambdap = 0.07 * SlendernessStressRatioCircularHollow(E, Fy);
                    Lambdar = 0.31 * SlendernessStressRatioCircularHollow(E, Fy);
                    m_calculator.AddReference(ReferencesAISC360_05.TAB_B_4_1_Case_15b, EPriority.High);
                    break;
                default:
                    Lambdap = 0.38 * SlendernessStressRatio(E, Fy);
                    Lambdar = 1 * SlendernessStressRatio(E, Fy);
                    m_calculator.AddReference(ReferencesAISC360_05.TAB_B_4_1_Case_1, EPriority.High);
                    break;
            }
        }

        #endregion
        #region Shear Methods

        #region Equation F2-2 (G2.1.b)

        public virtual double WebSlendernessRatio(double ClearDistanceBetweenFlanges, double Thickness)
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_G_2, EPriority.Medium);
            // Web h/tw.
            return ClearDistanceBetweenFlanges / Thickness;
        }

        #endregion
        #region Equation G2-1 (G2.1.a)

        public virtual bool ApplyShearStrengthForRolledIShapes(double WebSlenderness, double Fy, double E)
        {
            // True when h/tw is at or below 2.24·sqrt(E/Fy), about 53.9 for E = 29000, Fy = 50.
            return MathEx.IsLessOrEqualThan(WebSlenderness, RolledIShapeWebSlendernessLimit(Fy, E));
        }

        #endregion
        #region Equation G2-1

        public virtual double NominalShearStrength(double Fy, double Aw, double Cv)
        {
            m_calculator.AddReference(ReferencesAISC360_05.G_2_1, EPriority.High);
            // 0.6·Fy·Aw·Cv.
            return 0.6 * Fy * Aw * Cv;
        }

        #endregion
        #region Equation G2-2 (G2.1.b)

        public virtual double DesignShearStrength(double Vn)
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_G_1, EPriority.High);
            // Uses the general shear factor; the rolled-I variant below uses its own factor.
            return PhiOmegaShear * Vn;
        }

        #endregion
        #region Equation G2-1 (G2.1.a)

        public virtual double DesignShearStrengthForRolledIShapes(double Vn)
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_G_2_1_a, EPriority.High);
            return PhiOmegaShearForG21a * Vn;
        }

        #endregion
        #region Equation G2-3 (G2.1.b)

        public virtual double RolledIShapeWebSlendernessLimit(double Fy, double E)
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_G_2_1_a, EPriority.High);
            // 2.24·sqrt(E/Fy).
            return 2.24 * SlendernessStressRatio(E, Fy);
        }

        #endregion
        #region Equation G2-5

        public virtual double ShearWebBucklingSlendernessFactor(double Fy, double E, double Kv)
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_G_2_1_b, EPriority.Low);
            // sqrt(kv·E/Fy).
            return Math.Sqrt(Kv * E / Fy);
        }

        #endregion
        #region Equation G2-6

        public virtual double ShearWebBucklingSlendernessLowerLimit(double WebSlendernessFactor)
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_G_2_1_b_i, EPriority.Medium);
            // 1.1 times the factor.
            return 1.1 * WebSlendernessFactor;
        }

        #endregion
        #region Equation G2-9

        public virtual double ShearWebBucklingSlendernessUpperLimit(double WebSlendernessFactor)
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_G_2_1_b_ii, EPriority.Medium);
            // 1.37 times the factor.
            return 1.37 * WebSlendernessFactor;
        }

        #endregion

        #region Equation G2-3

        public virtual double WebShearCoefficientCvForRolledIShapes()
        {
            m_calculator.AddReference(ReferencesAISC360_05.G_2_2, EPriority.High);
            return 1;
        }

        #endregion
        #region Equation G2-4(1),G2-7(2),G2-8(3)

        public virtual double WebShearCoefficientCv(double Kv, double WebSlenderness, double E, double Fy)
        {
            double WebShearCoefficient = ShearWebBucklingSlendernessFactor(Fy, E, Kv);
            double ShearWebBucklingLowerLimit = ShearWebBucklingSlendernessLowerLimit(WebShearCoefficient);
            double ShearWebBucklingUpperLimit = ShearWebBucklingSlendernessUpperLimit(WebShearCoefficient);

            // Three ranges: Cv = 1 up to the lower limit, lower limit/(h/tw) up to the upper
            // limit, 1.51·(factor/(h/tw))^2 beyond. Example kv = 5, E = 29000, Fy = 50: factor
            // 53.85, limits 59.2 and 73.8; h/tw = 65 gives 0.911, h/tw = 100 gives about 0.438.
            if (MathEx.IsLessOrEqualThan(WebSlenderness, ShearWebBucklingLowerLimit)) { m_calculator.AddReference(ReferencesAISC360_05.G_2_3, EPriority.High); return 1; }
            else if (MathEx.IsLessOrEqualThan(WebSlenderness, ShearWebBucklingUpperLimit)) { m_calculator.AddReference(ReferencesAISC360_05.G_2_4, EPriority.High); return ShearWebBucklingLowerLimit / WebSlenderness; }
            else { m_calculator.AddReference(ReferencesAISC360_05.G_2_5, EPriority.High); return MathEx.Sqr(WebShearCoefficient / WebSlenderness) * 1.51; }
        }

        #endregion
        #region Equation F2-11

        public virtual double WebShearCoefficientCvAngles() 
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_G_4, EPriority.High);
            // Cv is 1 for angles.
            return 1.0; 
        }
        #endregion
        #region Equation G2-5

        public virtual double? WebBucklingCoefficient(double WebSlenderness, double WebPanelHeigth, double? DistanceBetweenStiffeners)
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_G_2_1_b, EPriority.High);
            // Without stiffeners, h/tw below 260 gives kv = 5; otherwise a warning is logged and
            // null returned, so callers must handle a missing coefficient.
            if (!DistanceBetweenStiffeners.HasValue)
            {
                if (MathEx.IsLessThan(WebSlenderness, 260)) { return 5; }
                m_calculator.AddWarning(WarningsConstants2005.WNG_CASE_NOT_COVERED_DUE_TO_VERY_HIGH_WEB_SLENDERNESS);
                return null;
            }
            var arg = DistanceBetweenStiffeners.Value / WebPanelHeigth;
            // With stiffeners, a/h above 3 or above (260/(h/tw))^2 gives 5; otherwise 5 +
            // 5/(a/h)^2, e.g. a/h = 1.5 gives 7.22.
            if (MathEx.IsGreaterThan(arg, 3) || MathEx.IsGreaterThan(arg, MathEx.Sqr(260 / WebSlenderness))) { return 5; }
            else { return 5.0 + 5.0 / (MathEx.Sqr(arg)); }
        }

        #endregion
        #region Equation G2-10

        public virtual double WebBucklingCoefficientTeeShapes()
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_G_2_1_b_2, EPriority.High);
            // kv for tee stems.
            return 1.2;
        }
        #endregion
        #region Equation F2-11

        public virtual double WebBucklingCoefficientAngles()
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_G_4, EPriority.High);
            // kv for angles.
            return 1.2;
        }

        #endregion
        #region Section G2.2

        public virtual double WebBucklingCoefficientHollowSections()
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_G_5, EPriority.High);
            // kv for hollow sections.
            return 5.0;
        }

        #endregion
        #region Section G5

        public virtual double WebBucklingCoefficientWeakAxis()
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_G_7, EPriority.High);
            // kv for weak-axis shear.
            return 1.2;
        }

        #endregion
        #region Equation G2-8 (1.37)

        public virtual bool TransverseStiffenersRequired(double E, double Fy, double WebSlenderness)
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_G_2_2, EPriority.High);
            // Returns true when h/tw is at or below 2.46·sqrt(E/Fy).
            return MathEx.IsLessOrEqualThan(WebSlenderness, 2.46 * SlendernessStressRatio(E, Fy));
        }

        #endregion
        #region Equation G3-1

        public virtual bool IsTensionFieldActionPermitted(double d, double h, double tw, double bfc, double tfc, double bft, double tft, double DistanceBetweenStiffeners)
        {
            double WebSlenderness = h / tw;
            // The spacing limit is the smaller of 3 and (260 / (h/tw))^2: slenderness 100 gives 3. All
            // three tests must pass.
            bool WebSlendernessTest = MathEx.IsLessOrEqualThan(DistanceBetweenStiffeners / h, Math.Min(3, MathEx.Sqr(260 / WebSlenderness)));
            // Two times the web area over the sum of both flange areas must be at most 2.5, and
            // the web height must be at most six times each flange width.
            bool FlangeAreaTest = MathEx.IsLessOrEqualThan(2 * d * tw / (bfc * tfc + bft * tft), 2.5);
            bool FlangeSlendernessTest = MathEx.IsLessOrEqualThan(h / bfc, 6) && MathEx.IsLessOrEqualThan(h / bft, 6);
            return (WebSlendernessTest && FlangeAreaTest && FlangeSlendernessTest);
        }

        #endregion
        #region Equations G3-3 and G3-4

        public virtual bool IsTensionFieldActionPermittedForIWithCoverPlate(double d, double h, double tw, double bf, double tf, double b1, double t1, double b2, double t2, double DistanceBetweenStiffeners)
        {
            double WebSlenderness = h / tw;
            bool WebSlendernessTest = MathEx.IsLessOrEqualThan(DistanceBetweenStiffeners / h, Math.Min(3, MathEx.Sqr(260 / WebSlenderness)));
            // The denominator counts bf·tf once for each flange plus each cover plate area.
            bool FlangeAreaTest = MathEx.IsLessOrEqualThan(2 * d * tw / (bf * tf + b1 * t1 + (bf * tf + b2 * t2)), 2.5);
            // The web height is checked against the flange width and both cover plate widths.
            bool FlangeSlendernessTest = MathEx.IsLessOrEqualThan(h / bf, 6) && MathEx.IsLessOrEqualThan(h / b1, 6) && MathEx.IsLessOrEqualThan(h / b2, 6);
            return (WebSlendernessTest && FlangeAreaTest && FlangeSlendernessTest);
        }

        #endregion
        #region Equation G3-7

        public virtual bool IsTensionFieldActionPermittedForTaperedMembers(double a, double hmin)
        {
            // |a/hmin| at most 3.
            return MathEx.IsLessOrEqualThan(Math.Abs(a / hmin), 3);
        }

        #endregion

        #region Equation G3-2

        public virtual double TensionFieldActionFactor(double Cv, double WebPanelAspectRatio)
        {
            m_calculator.AddReference(ReferencesAISC360_05.G_3_2_i, EPriority.High);
            // Cv + (1 - Cv)/(1.15·sqrt(1 + (a/h)^2)). Example Cv = 0.6, a/h = 1.5: 0.4/2.07 =
            // 0.19, so 0.79.
            return Cv + ((1 - Cv) / (1.15 * (Math.Sqrt(1 + MathEx.Sqr(WebPanelAspectRatio)))));
        }

        #endregion
        #region Equation G3-2

        public virtual double ShearStrengthTensionFieldAction(double Fy, double E, double Aw, double Cv, double kv, double WebSlenderness, double WebPanelAspectRatio)
        {
            m_calculator.AddReference(ReferencesAISC360_05.G_3_1, EPriority.High);
            // Shear yield strength with Cv = 1.
            double NominalShearYielding = NominalShearStrength(Fy, Aw, 1);
            double ShearWebBucklingFactor = ShearWebBucklingSlendernessFactor(Fy, E, kv);
            double ShearWebBucklingLowerLimitConst = ShearWebBucklingSlendernessLowerLimit(ShearWebBucklingFactor);
            // Tension field action applies only above the 1.1 lower limit; below it the full yield
            // strength is returned, and the supplied Cv is not used.
            if (MathEx.IsGreaterThan(WebSlenderness, ShearWebBucklingLowerLimitConst))
            {
                m_calculator.AddReference(ReferencesAISC360_05.G_3_2, EPriority.High);
                return NominalShearYielding * TensionFieldActionFactor(Cv, WebPanelAspectRatio);
            }
            else return NominalShearYielding;
        }

        #endregion

        #region Equations G4-1,and G4-2

        public virtual double NominalShearStrengthOfRoundHSS(double Fcr, double Ag)
        {
            m_calculator.AddReference(ReferencesAISC360_05.G_6_1, EPriority.High);
            // Fcr·Ag/2.
            return Fcr * Ag / 2;
        }

        #endregion
        #region Equations G4-3( Fcr from G4-1 )

        public virtual double ShearRoundHollowSectionFcr1(double E, double Lv, double D, double t, double Fy)
        {
            m_calculator.AddReference(ReferencesAISC360_05.G_6_2_a, EPriority.High);
            // 1.60·E/(sqrt(Lv/D)·(D/t)^1.25).
            return 1.60 * E / (Math.Sqrt(Lv / D) * Math.Pow(D / t, 1.25));
        }

        #endregion
        #region Equations G4-3 ( Fcr from G4-2 )

        public virtual double ShearRoundHollowSectionFcr2(double E, double D, double t, double Fy)
        {
            m_calculator.AddReference(ReferencesAISC360_05.G_6_2_b, EPriority.High);
            // 0.78·E/(D/t)^1.5.
            return 0.78 * E / Math.Pow((D / t), 1.5);
        }

        #endregion
        #region Equation G4-3

        public virtual double ShearFcrRoundHollowSection(double Fcr1, double Fcr2, double Fy)
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_H_3_1, EPriority.High);
            // The larger of the two stresses, capped at 0.6·Fy.
            return Math.Min(Math.Max(Fcr1, Fcr2), 0.6 * Fy);
        }

        #endregion
        #endregion
        #region Page 299

        public double TaperedWebPanelAverageHeight(double tft, double tfb, double MinDepth, double MaxDepth)
        {
            // Average of the two depths less both flange thicknesses.
            return (MaxDepth + MinDepth) / 2 - tft - tfb;
        }


        public double TaperedWebMinimumHeight(double tft, double tfb, double MinDepth)
        {
            // Smaller depth less both flange thicknesses.
            return MinDepth - tft - tfb;
        }


        public double TaperedWebSlenderness(double tw, double havg)
        {
            // Average web height over web thickness.
            return havg / tw;
        }
        #endregion
        #region Page 300

        public double TaperedWebAverageArea(double tw, double davg)
        {
            m_calculator.AddReference(ReferencesAISC360_05.MBMA_5_6_9, EPriority.High);
            // davg·tw.
            return davg * tw;
        }
        #endregion
        #region Page 301,302

        public double TaperedStiffenedWebBucklingCoefficient(double AverageWebHeight, double? DistanceBetweenStiffeners)
        {
            m_calculator.AddReference(ReferencesAISC360_05.MBMA_5_6_6, EPriority.High);
            // Reads DistanceBetweenStiffeners.Value directly, so a null spacing throws
            // InvalidOperationException; a/h = 1.5 gives 7.22.
            return 5 + 5 / MathEx.Sqr(DistanceBetweenStiffeners.Value / (AverageWebHeight));
        }

        #endregion
        #region Equation G3-9

        public double TotalFlangeAreaToWebAreaRatio(double bft, double tft, double bfb, double tfb, double tw, double AverageWebHeight)
        {
            var ATotalFlange = bft * tft + bfb * tfb;
            // Web area over half of the total flange area, that is over the mean flange area.
            return tw * AverageWebHeight / (.5 * ATotalFlange);
        }


        public double DepthToFlangeWidthRatio(double bfb, double bft, double AverageWebHeight)
        {
            // Height over the narrower flange width.
            return AverageWebHeight / Math.Min(bfb, bft);
        }


        public double BaslerTensionFieldActionFactor(double Cv, double MinimumWebPanelAspectRatio)
        {
            // The denominator adds a/h to the root; example Cv = 0.6, a/h = 1.5: 1.15·3.30 = 3.80,
            // so 0.6 + 0.105 = 0.705.
            return Cv + (1 - Cv) / (1.15 * (MinimumWebPanelAspectRatio + Math.Sqrt(1 + MathEx.Sqr(MinimumWebPanelAspectRatio))));
        }
        #endregion
        #region Page 304

        public double TaperedShearStrengthTensionFieldAction(double Fy, double Aw, double Cv, double MinimumWebPanelAspectRatio)
        {
            m_calculator.AddReference(ReferencesAISC360_05.MBMA_5_6_8, EPriority.High);
            //Basler Tension Field Action Shear Strength Calculation in the aw area or at midle pannel
            return NominalShearStrength(Fy, Aw, 1) * (Cv + (1 - Cv) / (1.15 * (Math.Sqrt(1 + MathEx.Sqr(MinimumWebPanelAspectRatio)))));
        }

        public double TaperedShearStrengthTensionFieldActionBasler(double Fy, double E, double Aw, double Cv, double kv, double AverageWebSlenderness, double MinimumWebPanelAspectRatio)
        {
            //Basler Tension Field Action Shear strength Criterion Selector
            double NominalShearYielding = NominalShearStrength(Fy, Aw, 1);
            double ShearWebBucklingFactor = ShearWebBucklingSlendernessFactor(Fy, E, kv);
            double ShearWebBucklingLowerLimitConst = ShearWebBucklingSlendernessLowerLimit(ShearWebBucklingFactor);
            // Above 1.1·sqrt(kv·E/Fy) tension field action applies; otherwise the yield strength
            // with Cv = 1 is returned and the supplied Cv is not used.
            if (MathEx.IsGreaterThan(AverageWebSlenderness, ShearWebBucklingLowerLimitConst))
            {
                m_calculator.AddReference(ReferencesAISC360_05.MBMA_5_6_11, EPriority.High);
                //Shear Tension Field Action Capacity
                return NominalShearYielding * BaslerTensionFieldActionFactor(Cv, MinimumWebPanelAspectRatio);
            }
            else
            {
                m_calculator.AddReference(ReferencesAISC360_05.MBMA_5_6_10, EPriority.High);
                //Shear Strenth
                return NominalShearYielding;
            }
        }

        #endregion

        #region Shear strength, trapezoidal flanges

        public bool FlangesMeetLimitationsForTensionFieldAction(double bft, double tft, double bfb, double tfb, double tw, double AverageWebHeight)
        {
            // Both ratios use the average web height.
            double FAreaByWebArea = TotalFlangeAreaToWebAreaRatio(bft, tft, bfb, tfb, tw, AverageWebHeight);
            double FSlenderness = DepthToFlangeWidthRatio(bfb,bft,AverageWebHeight);
            // The ratio from TotalFlangeAreaToWebAreaRatio must be at most 1.25 and the
            // depth-to-narrower-flange ratio at most 6.
            return (MathEx.IsLessOrEqualThan(FAreaByWebArea, 1.25) && MathEx.IsLessOrEqualThan(FSlenderness, 6.0));
        }
        #endregion
        #region Tension Members

        public virtual double DesignTensileYieldingStrength(double Pn)
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_D_2, EPriority.High);
            // Factored tensile yielding strength.
            return PhiOmegaTensileYielding * Pn;
        }

        public virtual double TensileYieldingInGrossSection(double Fy, double Ag)
        {
            m_calculator.AddReference(ReferencesAISC360_05.D_2_1, EPriority.High);
            // Fy·Ag.
            return Fy * Ag;
        }

        public virtual bool CheckTensionSlendernessLimit(double SlendernessRatio)
        {
            m_calculator.AddReference(ReferencesAISC360_05.D_1, EPriority.High);
            // True when L/r exceeds 300, so true means the limit is not met.
            return MathEx.IsGreaterThan(SlendernessRatio, 300);
        }

        public virtual double TensileRuptureInNetSection(double Fu, double Ae)
        {
            m_calculator.AddReference(ReferencesAISC360_05.D_2_2, EPriority.High);
            // Fu·Ae.
            return Fu * Ae;
        }

        public virtual double DesignTensileRuptureStrength(double Pn)
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_D_2, EPriority.High);
            // Factored tensile rupture strength.
            return PhiOmegaTensileRupture * Pn;
        }

        #endregion

        #region Combined Flexural and Axial Force

        #region Equation C1-1 P091

        //Second Order Elastic Analysis Method (Direct Amplification)

        private double EndBendingMomentsRatio(double M1, double M2)
        {
            // -(M1/M2); the sign flip makes the ratio positive for end moments of opposite sign.
            return -(M1 / M2);
        }

        public virtual double RequiredSecondOrderFlexuralStrength(double B1, double B2, double Mnt, double Mlt)
        {
            m_calculator.AddReference(ReferencesAISC360_05.C_2_1_a, EPriority.High);
            // With B1 at or below 1.05 both moments are amplified by B2; otherwise B1·Mnt +
            // B2·Mlt. Example B2 = 1.2, Mnt = 100, Mlt = 50: B1 = 1.03 gives 180, B1 = 1.1 gives
            // 170.
            if (MathEx.IsLessOrEqualThan(B1, 1.05)) { return B2 * (Mnt + Mlt); }
            else { return (B1 * Mnt + B2 * Mlt); }
        }

        #endregion
        #region Equation C1-2

        public virtual double RequiredSecondOrderAxialStrength(double B2, double Pnt, double Plt)
        {
            m_calculator.AddReference(ReferencesAISC360_05.C_2_1_b, EPriority.High);
            // Only the lateral part is amplified.
            return Pnt + B2 * Plt;
        }

        #endregion
        #region Equation C2-1

        public virtual double AmplifierFactorB1(double Cm, double Pr, double Pe1)
        {
            m_calculator.AddReference(ReferencesAISC360_05.C_2_2, EPriority.Medium);
            // Floor of 1. If alpha·Pr/Pe1 exceeds 1 the quotient turns negative and Max returns 1.
            // Example Cm = 1, alpha = 1, Pr/Pe1 = 0.2 gives 1.25; Cm = 0.6 with 0.25 gives 0.8,
            // raised to 1.
            return Math.Max((Cm / (1 - AlphaAdjustmentFactor * (Pr / Pe1))), 1.0);
        }

        #endregion
        #region Equation C2-2

        public virtual double AmplifierFactorB2(double SumPnt, double SumPe2)
        {
            m_calculator.AddReference(ReferencesAISC360_05.C_2_3, EPriority.Medium);
            // Same floor of 1 for the story sums.
            return Math.Max(1 / (1 - AlphaAdjustmentFactor * SumPnt / SumPe2), 1.0);
        }

        #endregion
        #region Equation C2-3

        /// <summary>
        /// Ends without transverse loading
        /// </summary>
        public virtual double CmWithoutTransverseLoading(double M1, double M2)
        {
            m_calculator.AddReference(ReferencesAISC360_05.C_2_4, EPriority.Medium);
            // M2 of zero gives 1; otherwise 0.6 + 0.4·M1/M2 through EndBendingMomentsRatio. M1 =
            // 50, M2 = 100 gives 0.8; M1 = -50 gives 0.4.
            if (MathEx.IsZero(M2)) { return 1; }
            else { return .6 - 0.4 * EndBendingMomentsRatio(M1, M2); }
        }


        public virtual double Cm(double M1, double M2, bool TransverseLoading)
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_C_2_1_b, EPriority.Medium);
            // Transverse loading gives Cm = 1.
            if (TransverseLoading) { return 1; }
            else
            {
                // Max takes the larger magnitude with the sign of M2 and Min the smaller magnitude
                // with the sign of M1, whichever end was larger. Example M1 = 100, M2 = -40 gives
                // Max = -100, Min = 40 and Cm = 0.6 + 0.4·(40/-100) = 0.44; M2 = 0 makes Max zero,
                // so Cm = 1.
                double Max = Math.Sign(M2) * Math.Max(Math.Abs(M1), Math.Abs(M2));
                double Min = Math.Sign(M1) * Math.Min(Math.Abs(M1), Math.Abs(M2));
                return CmWithoutTransverseLoading(Min, Max);
            }
        }

        #endregion
        #region Equation C2-5 and C2-6

        public virtual double Pe1(double E, double I, double L, double K1)
        {
            m_calculator.AddReference(ReferencesAISC360_05.C_2_5, EPriority.Medium);
            // pi^2·E·I/(K1·L)^2.
            return Math.Pow(Math.PI, 2) * E * I / Math.Pow(K1 * L, 2);
        }


        public virtual double Pestory(double Rm, double SumH, double L, double DeltaH)
        {
            m_calculator.AddReference(ReferencesAISC360_05.C_2_6_b, EPriority.Medium);
            // Rm·SumH·L/DeltaH; zero drift gives infinity.
            return Rm * SumH * L / DeltaH;
        }

        public virtual double RmFactor(EFrameType FrameType)
        {
            m_calculator.AddReference(ReferencesAISC360_05.SEC_C_2_1_b, EPriority.Medium);
            // 0.85 for moment frames; braced frames and any other frame type give 1.0.
            switch (FrameType)
            {
                case EFrameType.MomentFrame: return 0.85;
                case EFrameType.BracedFrame: return 1.0;
                default: return 1.0;
            }
        }

        #endregion
        #endregion
    }
}
