/*
 * Checks a member for combined axial force and bending under external hydrostatic pressure, taking
 * the compression path when the axial force Ps is negative and the tension path otherwise. Small
 * methods each read the member and the force's Ps, Psd, Mr and Mt to give one stress or strength,
 * and the Calculate methods hand them as delegates to the result calculator, which evaluates them
 * into intermediate results and one interaction ratio with a limit of 1.0. Method A is used when
 * the member's Mth is at most 1.5 and method B otherwise, and the ratio is null when the member's
 * Hyd has no value. The equation-choosing methods record the governing clause by adding a numbered
 * reference to the shared reference list. Design must run before AssignResults, which copies the
 * stored results into slot Index.
 */
using System;
using MathExtensions;
using NORSOKSteelDesign;

using SteelDesignLibrary;
using SteelDesignLibrary.References;
using EPriority = Bentley.Structural.SteelDesign.EPriority;

namespace NORSOK_N_004
{
    /// <summary>
    /// The Tension, Compression and Bending designers passed to the constructor are not stored;
    /// every strength here comes from the member's own methods.
    /// </summary>
    internal class CNORSOKCombinedWithHydrostaticDesigner :
        CDesigner<CNORSOKMember, INORSOKForce, INORSOKMemberDesignResults>
    {
        /// <summary>
        /// The same force that goes to the base class; its Ps sign chooses the path in Design, and
        /// Psd, Mr and Mt feed the stresses and strengths.
        /// </summary>
        private readonly INORSOKForce mForce;

        #region Combined axial & bending with hydrostatic
        /// <summary>
        /// Each Calculate method assigns only the fields its own path needs, so a field it skips
        /// keeps its earlier value, which is null on a new instance; AssignResults copies all of
        /// them.
        /// </summary>
        private IIntermediateResult mMaterialFactor;
        private IIntermediateResult mSigma_aSd;
        private IIntermediateResult mSigma_qSd;
        private IIntermediateResult mFthRd;
        private IIntermediateResult mFchRd;
        private IIntermediateResult mFmhRd;
        private IIntermediateResult mFclRd;
        private IIntermediateResult mSigma_mySd;
        private IIntermediateResult mSigma_mzSd;
        private IIntermediateResult mSigma_mSd;
        /// <summary>
        /// Null when the member's Hyd has no value, because neither method A nor method B is then
        /// run.
        /// </summary>
        private ICapacity mCombinedInteractionRatio;
        private CNORSOKReferences mReferences;

        private readonly IResultCalculator mResultCalculator;

        public CNORSOKCombinedWithHydrostaticDesigner(
            CNORSOKMember Member, INORSOKForce Force, IResultCalculator resultCalculator,
            CNORSOKAxialTensionDesigner Tension,
            CNORSOKAxialCompressionDesigner Compression,
            CNORSOKBendingDesigner Bending) :
            base(Member, Force)
        {
            mForce = Force;
            mResultCalculator = resultCalculator;
            // A shared list taken from the design code; every AddReference call below adds to it
            // rather than to a list owned by this designer.
            mReferences = NORSOKDesignCode.CodeReferenceList;
        }

        // ref 6.2.2-2 
        public double? MaterialFactor()
        {
            // The factor depends on all four force components, so it is worked out again for each
            // force rather than once per member.
            return GetMember().GetHydrostaticMaterialFactor(mForce.Ps, mForce.Mr, mForce.Mt, mForce.Psd);
        }

        public double? Sigma_aSd()
        {
            return GetMember().GetSigma_aSd(mForce.Ps);
        }

        public double? Sigma_qSd()
        {
            return GetMember().GetSigma_qSd(mForce.Psd);
        }

        public double? fthRd()
        {
            return GetMember().GetFthRd(mForce.Psd, mForce.Ps, mForce.Mr, mForce.Mt);
        }

        public double? fmhRd()
        {
            //this is the same for all cases, it is from NORSOK 7.3.6.6 and 7.3.6.5
            return GetMember().GetFmhRd(mForce.Psd, mForce.Ps, mForce.Mr, mForce.Mt);
        }

        public double? fclRd()
        {
            //this is the same for all cases, it is from NORSOK 7.3.6.6 and 7.3.6.5.2
            return GetMember().GetFclRd(mForce.Psd, mForce.Ps, mForce.Mr, mForce.Mt);
        }

        public double? Sigma_mySd()
        {
            return GetMember().GetSigma_mySd(mForce.Mt);
        }

        public double? Sigma_mzSd()
        {
            return GetMember().GetSigma_mzSd(mForce.Mr);
        }

        public double? Sigma_mSd()
        {
            return GetMember().GetSigma_mSd(mForce.Mr, mForce.Mt);
        }

        // Eqn 6.41
        public double? CombinedAxialandBendingEq6_41(double sigma_cSd)
        {
            var pressureBending = GetMember().Sigma_pSd(mForce.Psd);
            var Fhe = GetMember().Fhe();
            var Fcle = GetMember().fcle();
            // Casting the nullable factor to double throws InvalidOperationException if the member
            // returns null.
            double _gamma_M = (double) MaterialFactor();

            // Eq 6.41 applies only above half the factored elastic hoop buckling stress, and only
            // when Fcle exceeds 0.5·Fhe; otherwise null tells the caller to ignore it. Example:
            // Fhe=100, γM=1.25, Fcle=200, sigma_cSd=60 and pressure bending 30 give a threshold of
            // 40 and (60−40)/(160−40) + (30/80)² ≈ 0.167 + 0.141 = 0.307.
            if (sigma_cSd > 0.5 * Fhe / _gamma_M && Fcle > 0.5 * Fhe)
            {
                return ((sigma_cSd - 0.5 * Fhe / _gamma_M) / (Fcle / _gamma_M - 0.5 * Fhe / _gamma_M))
                       + Math.Pow(pressureBending / (Fhe / _gamma_M), 2);
            }
            else
                return null;
        }


        // per 6.2.3.4 combined capacity
        // for hydrostatic check here we want 6.3.5.9 eq 6-39 and 6.3.5.10 eq 6-40
        public double? CombinedTensionBendingEq6_34_39()
        {
            double _sigma_mySd = (double) Sigma_mySd();
            double _sigma_mzSd = (double) Sigma_mzSd();
            // A negative net axial stress (sigma_aSd below sigma_qSd) is checked against fclRd
            // using its absolute value, and a net tension is checked against fthRd. Example:
            // sigma_aSd=50 and sigma_qSd=80 give 30/fclRd.
            if (MathEx.IsLessThan((double) Sigma_aSd(), (double) Sigma_qSd()))
            {
                double first = Math.Abs((double) Sigma_aSd() - (double) Sigma_qSd()) / (double) fclRd();
                // The two bending stresses combine as a vector resultant; for example 30 and 40
                // give 50, which is divided by fmhRd.
                double second = Math.Sqrt(_sigma_mySd * _sigma_mySd + _sigma_mzSd * _sigma_mzSd) / (double) fmhRd();
                return first + second;
            }
            else
            {
                double first = ((double) Sigma_aSd() - (double) Sigma_qSd()) / (double) fthRd();
                double second = Math.Sqrt(_sigma_mySd * _sigma_mySd + _sigma_mzSd * _sigma_mzSd) / (double) fmhRd();
                return first + second;
            }
        }

        // guiding equation 6-34 versus 6-39
        public void CombinedTensionBendingGuidingEqn()
        {
            double _sigma_mySd = (double) Sigma_mySd();
            double _sigma_mzSd = (double) Sigma_mzSd();
            // Because this test is less-or-equal, equal stresses record 700, while the ratio
            // itself takes the fthRd branch when the stresses are equal.
            if (MathEx.IsLessOrEqualThan((double) Sigma_aSd(), (double) Sigma_qSd()))
            {
                mReferences.AddReference(700, EPriority.Low);
            }
            else
            {
                mReferences.AddReference(701, EPriority.Low);
            }
        }

        // Condition Method A
        // 6.2.3.8
        public double? CombinedTensionBendingWithHydro_MethodA()
        {
            // Hoop-induced axial stress adds to the bending stress, and axial tension lowers the
            // stress passed to eq 6.41.
            double ForceSigma = (double) Sigma_mSd() + (double) Sigma_qSd() - (double) Sigma_aSd();
            var Eq39 = CombinedAxialandBendingEq6_41(ForceSigma);
            double Eqn_34 = (double) CombinedTensionBendingEq6_34_39();

            // When eq 6.41 does not apply, the tension/bending result governs unchanged.
            if (Eq39 == null)
            {
                CombinedTensionBendingGuidingEqn();
                return Eqn_34;
            }
            else
            {
                // if eqn 6.41 is greater, then use that, else, use eqn 6_34
                if ((double) Eq39 > Eqn_34)
                {
                    mReferences.AddReference(702, EPriority.Low);
                    return (double) Eq39;
                }
                else
                {
                    CombinedTensionBendingGuidingEqn();
                    return Eqn_34;
                }
            }
        }

        // 7.3.6.11
        public double? CombinedTensionBendingWithHydro_MethodB()
        {
            // per 6.3.5.11
            double fa = (double) Sigma_aSd();
            double f_mySd = (double) Sigma_mySd();
            double f_mzSd = (double) Sigma_mzSd();
            double FthRd = (double) fthRd();
            double FmhRd = (double) fmhRd();

            // Method B never compares against eq 6.41, ignores sigma_qSd and always records
            // reference 703.
            mReferences.AddReference(703, EPriority.Low);
            // Axial tension over fthRd plus the bending resultant over fmhRd.
            return fa / FthRd + Math.Sqrt(f_mySd * f_mySd + f_mzSd * f_mzSd) / FmhRd;
        }

        /// per 6.2.3.4 combined load and hydrostatic mudline cautioney load  6.3.5.7 and 6.3.5.11
        /// also refer to 7.3.6.11 for hydrostatic check of cautioney section lengths
        public void CalculateCombinedTensionBendingWithHydro()
        {
            // These intermediate results are stored only for reporting; the interaction methods
            // below call the same methods again and do not read these fields.
            mMaterialFactor = mResultCalculator.CalculateIntermediateResult(MaterialFactor);
            mSigma_aSd = mResultCalculator.CalculateIntermediateResult(Sigma_aSd);
            mSigma_qSd = mResultCalculator.CalculateIntermediateResult(Sigma_qSd);
            mSigma_mySd = mResultCalculator.CalculateIntermediateResult(Sigma_mySd);
            mSigma_mzSd = mResultCalculator.CalculateIntermediateResult(Sigma_mzSd);
            mSigma_mSd = mResultCalculator.CalculateIntermediateResult(Sigma_mSd);
            mFclRd = mResultCalculator.CalculateIntermediateResult(fclRd);
            mFmhRd = mResultCalculator.CalculateIntermediateResult(fmhRd);
            mFthRd = mResultCalculator.CalculateIntermediateResult(fthRd);

            // method A is optional to method B
            if (GetMember().Hyd.HasValue)
            {
                // An Mth of exactly 1.5 still selects method A.
                if (GetMember().Mth <= 1.5)
                {
                    mCombinedInteractionRatio =
                        mResultCalculator.CalculateInteractionCapacity(
                            CombinedTensionBendingWithHydro_MethodA, 1.0);
                }
                else
                {
                    mCombinedInteractionRatio =
                        mResultCalculator.CalculateInteractionCapacity(
                            CombinedTensionBendingWithHydro_MethodB, 1.0);
                }
            }
            else
            {
                mCombinedInteractionRatio = null;
            }
        }

        // ref 6.2.2-3
        public double? Xi()
        {
            return GetMember().GetXi();
        }

        /// <summary>
        /// Throws InvalidOperationException if MaterialFactor returns null, because of the cast.
        /// </summary>
        public double? fchRd()
        {
            // ref 6.2.9.4
            return GetMember().GetFchRd(mForce.Psd, (double)MaterialFactor());
        }

        public double? CombinedCompressionBending_Eq6_43()
        {
            double sigma_aSd = (double) Sigma_aSd();
            double fchRd = (double) this.fchRd();
            double fmhRd = (double) this.fmhRd();
            double sigma_mySd = (double) Sigma_mySd();
            double sigma_mzSd = (double) Sigma_mzSd();
            double fEy = GetMember().fE_y();
            double fEz = GetMember().fE_z();
            double CMy = GetMember().GetCmy();
            double CMz = GetMember().GetCmz();

            // Each bending stress is scaled by its Cm factor and amplified by 1/(1 −
            // sigma_aSd/fE). Example: Cmy=0.85, sigma_mySd=60, sigma_aSd=50 and fEy=200 give
            // 51/0.75 = 68 before the resultant is taken.
            double eq643 = sigma_aSd / fchRd
                           + Math.Sqrt(Math.Pow(CMy * sigma_mySd / (1 - (sigma_aSd / fEy)), 2)
                                       + Math.Pow(CMz * sigma_mzSd / (1 - (sigma_aSd / fEz)), 2)) /
                           fmhRd;
            return eq643;
        }

        public double? CombinedCompressionBending_Eq6_44()
        {
            double sigma_Sd = (double) Sigma_aSd(), sigma_qSd = (double) Sigma_qSd();
            double fclRd = (double) this.fclRd();
            double sigam_mySd = (double) Sigma_mySd();
            double sigma_mzSd = (double) Sigma_mzSd();
            double fmhRd = (double) this.fmhRd();

            // Axial stress and hoop-induced axial stress add and are checked together against
            // fclRd, with no amplification.
            double eq644 = (sigma_Sd + sigma_qSd) / fclRd +
                           Math.Sqrt((sigam_mySd * sigam_mySd)
                                     + (sigma_mzSd * sigma_mzSd)) / fmhRd;
            return eq644;
        }

        /// per 6.2.3.4 combined load and hydrostatic mudline cautioney load  6.3.5.7 and 6.3.5.11
        /// also refer to 7.3.6.11 for hydrostatic check of cautioney section lengths
        ///Combined_ClassicAnalysis = max (eq6_43,eq_6_44)
        public double? CombinedCompressionBendingWithHydro_MethodA()
        {
            // On the compression path the axial stress adds to bending and hoop stresses, unlike
            // the tension path, where it is subtracted.
            double forceSigma = (double) Sigma_mSd() + (double) Sigma_qSd() + (double) Sigma_aSd();

            // Sigma_aSd is a contribution from tension/compression per 6.3.5.11 eq 42

            double eq43 = (double) CombinedCompressionBending_Eq6_43();
            double eq44 = (double) CombinedCompressionBending_Eq6_44();

            // Eq 6.41 governs only when it applies and strictly exceeds both other equations;
            // otherwise the larger of eq 6.43 and 6.44 is returned, and a tie goes to 6.43 with
            // reference 800.
            double? eq39 = CombinedAxialandBendingEq6_41(forceSigma);
            if (eq39 == null)
            {
                if (eq43 >= eq44)
                {
                    mReferences.AddReference(800, EPriority.Low);
                    return eq43;
                }
                else
                {
                    mReferences.AddReference(801, EPriority.Low);

                    return eq44;
                }
            }

            else
            {
                if ((double) eq39 > Math.Max(eq43, eq44))
                {
                    mReferences.AddReference(702, EPriority.Low);
                    return (double) eq39;
                }

                if (eq43 >= eq44)
                {
                    mReferences.AddReference(800, EPriority.Low);
                    return eq43;
                }
                else
                {
                    mReferences.AddReference(801, EPriority.Low);

                    return eq44;
                }
            }
        }

        public double CombinedCompressionBendingWithHydro_Eq6_50()
        {
            // 6.3.5.10 EQN 40 and eqn 42
            double sigma_aSd = (double) Sigma_aSd();
            double sigma_qSd = (double) Sigma_qSd();
            double fchRd = (double) this.fchRd();
            double fmhRd = (double) this.fmhRd();
            double sigma_mySd = (double) Sigma_mySd();
            double sigma_mzSd = (double) Sigma_mzSd();

            // ref 7.6.2.4
            double Cmy = GetMember().GetCmy();
            double Cmz = GetMember().GetCmz();

            // REF 7.3.6.6
            double fEy = GetMember().fE_y();
            double fEz = GetMember().fE_z();
            // The net stress sigma_aSd − sigma_qSd is used both in the axial term and in each
            // amplification factor 1/(1 − net/fE).
            double eq050 = (sigma_aSd - sigma_qSd) / fchRd
                           + Math.Sqrt(
                               Math.Pow(Cmy * sigma_mySd / (1 - ((sigma_aSd - sigma_qSd) / fEy)), 2) +
                               Math.Pow(Cmz * sigma_mzSd / (1 - ((sigma_aSd - sigma_qSd) / fEz)), 2))
                           / fmhRd;
            return eq050;
        }

        public double CombinedCompressionBendingWithHydro_Eq6_51()
        {
            double sigma_aSd = (double) Sigma_aSd();
            double fclRd = (double) this.fclRd();
            double sigam_mySd = (double) Sigma_mySd();
            double sigma_mzSd = (double) Sigma_mzSd();
            double fmhRd = (double) this.fmhRd();

            // Axial stress alone over fclRd plus the unamplified bending resultant over fmhRd.
            double eq051 = sigma_aSd / fclRd +
                           Math.Sqrt(sigam_mySd * sigam_mySd + sigma_mzSd * sigma_mzSd) / fmhRd;
            return eq051;
        }

        /// per 6.2.3.4 combined load and hydrostatic mudline cautioney load  6.3.5.7 and 6.3.5.11
        /// also refer to 7.3.6.11 for hydrostatic check of cautioney section lengths 
        public double? CombinedCompressionBendingWithHydro_MethodB()
        {
            double eq050, eq051;
            double sigma_aSd = (double) Sigma_aSd();

            // This sigma_qSd comes from the member's own PSD, not from the force's Psd, and
            // matches Sigma_qSd_PSD.
            double sigma_qSd = GetMember().GetSigma_qSd(GetMember().GetPSD());
            // Unlike method A, the stress passed to eq 6.41 here leaves out sigma_qSd.
            double forceSigma = (double) Sigma_mSd() + (double) Sigma_aSd();

            double? eq039 = CombinedAxialandBendingEq6_41(forceSigma);
            // sigma_aSd is a contribution from tension/compression per 6.3.5.11 eq 42

            if (sigma_aSd > sigma_qSd)
            {
                eq050 = CombinedCompressionBendingWithHydro_Eq6_50();
                eq051 = CombinedCompressionBendingWithHydro_Eq6_51();
                if (eq039 == null)
                {
                    if (eq050 >= eq051)
                    {
                        mReferences.AddReference(802, EPriority.Low);
                        return eq050;
                    }
                    else
                    {
                        mReferences.AddReference(803, EPriority.Low);

                        return eq051;
                    }
                }
                else
                {
                    // Eq 6.41 must strictly exceed the larger of 6.50 and 6.51 to govern; a tie
                    // between 6.50 and 6.51 goes to 6.50.
                    if ((double) eq039 > Math.Max(eq050, eq051))
                    {
                        mReferences.AddReference(702, EPriority.Low);
                        return (double) eq039;
                    }

                    if (eq050 >= eq051)
                    {
                        mReferences.AddReference(802, EPriority.Low);
                        return eq050;
                    }
                    else
                    {
                        mReferences.AddReference(803, EPriority.Low);

                        return eq051;
                    }
                }
            }
            else
            {
                eq051 = CombinedCompressionBendingWithHydro_Eq6_51();

                if (eq039 == null)
                {
                    mReferences.AddReference(803, EPriority.Low);
                    return eq051;
                }
                else
                {
                    if ((double) eq039 > eq051)
                    {
                        mReferences.AddReference(702, EPriority.Low);
                        return (double) eq039;
                    }

                    mReferences.AddReference(803, EPriority.Low);
                    return eq051;
                }
            }
        }

        public double? Sigma_qSd_PSD()
        {
            return GetMember().GetSigma_qSd(GetMember().GetPSD());
        }
        // method A is optional to method B
        public void CalculateCombinedCompressionBendingWithHydro()
        {
            mMaterialFactor = mResultCalculator.CalculateIntermediateResult(MaterialFactor);
            mSigma_aSd = mResultCalculator.CalculateIntermediateResult(Sigma_aSd);

            // With Hyd set, the hoop-induced stress uses the force's Psd; without it, it uses the
            // member's PSD, although the ratio below is then null.
            if (GetMember().Hyd.HasValue) // hydorostatic pressure, in service
            {
                mSigma_qSd = mResultCalculator.CalculateIntermediateResult(Sigma_qSd);
            }
            else
            {
                mSigma_qSd = mResultCalculator.CalculateIntermediateResult(Sigma_qSd_PSD);
            }

            mSigma_mySd = mResultCalculator.CalculateIntermediateResult(Sigma_mySd);
            mSigma_mzSd = mResultCalculator.CalculateIntermediateResult(Sigma_mzSd);
            mSigma_mSd = mResultCalculator.CalculateIntermediateResult(Sigma_mSd);
            mFclRd = mResultCalculator.CalculateIntermediateResult(fclRd);
            mFmhRd = mResultCalculator.CalculateIntermediateResult(fmhRd);
            mFchRd = mResultCalculator.CalculateIntermediateResult(fchRd);

            if (GetMember().Hyd.HasValue)
            {
                // Condition Method A is 6.2.3.4, eqn 6-41
                if (GetMember().Mth <= 1.5)
                {
                    mCombinedInteractionRatio =
                        mResultCalculator.CalculateInteractionCapacity(
                            CombinedCompressionBendingWithHydro_MethodA, 1.0);
                }
                else
                {
                    //  Condition Method B is 6.2.3.4, eqn 6-42
                    mCombinedInteractionRatio =
                        mResultCalculator.CalculateInteractionCapacity(
                            CombinedCompressionBendingWithHydro_MethodB, 1.0);
                }
            }
            else
            {
                mCombinedInteractionRatio = null;
            }
        }
        #endregion

        public override void Design()
        {
            // Only a negative Ps takes the compression path; zero and positive values use the
            // tension path.
            if (mForce.Ps < 0)
            {
                CalculateCombinedCompressionBendingWithHydro();
            }
            else
            {
                CalculateCombinedTensionBendingWithHydro();
            }
        }

        /// <summary>
        /// All fields are copied whatever path ran, so entries that path did not assign carry their
        /// earlier value.
        /// </summary>
        public override void AssignResults(INORSOKMemberDesignResults Results, int Index)
        {
            //combined axial and bending with hydrostatic
            Results.CombinedWHydroIntermediateResults.MatreialFactor[Index] = mMaterialFactor;
            Results.CombinedWHydroIntermediateResults.Sigma_aSd[Index] = mSigma_aSd;
            Results.CombinedWHydroIntermediateResults.Sigma_qSd[Index] = mSigma_qSd;
            Results.CombinedWHydroIntermediateResults.Sigma_mySd[Index] = mSigma_mySd;
            Results.CombinedWHydroIntermediateResults.Sigma_mzSd[Index] = mSigma_mzSd;
            Results.CombinedWHydroIntermediateResults.Sigma_mSd[Index] = mSigma_mSd;
            Results.CombinedWHydroIntermediateResults.FthRd[Index] = mFthRd;
            Results.CombinedWHydroIntermediateResults.FmhRd[Index] = mFmhRd;
            Results.CombinedWHydroIntermediateResults.FchRd[Index] = mFchRd;
            Results.CombinedWHydroIntermediateResults.FclRd[Index] = mFclRd;
            Results.CombinedWHydroCapacities.CombinedAxialBendingWithHydro[Index] =
                mCombinedInteractionRatio;
        }
    }
}
