/*
 * Runs the combined-force interaction checks for one steel member under one force set: bending
 * with shear, bending with web crippling, bending with axial tension, and bending with axial
 * compression. The capacity objects and amplified stability results arrive through the
 * constructor. InternalDesign first turns them into intermediate results: the alpha and Cm
 * factors, then shear, tension, compression, crippling and bending values. It then passes getter
 * delegates for the design-code interaction formulas to the result calculator. Those getters read
 * the .Value of the intermediate fields, so the interaction steps must run after the intermediate
 * ones, which is the order InternalDesign keeps. InternalAssignResults then copies every stored
 * intermediate result and interaction capacity into the results object at the given index.
 */
using System;

using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Designers
{
    /// <summary>
    /// Keeps the state of one design pass in fields, so a new instance starts with every
    /// intermediate and capacity field unset until InternalDesign fills it.
    /// </summary>
    internal class DesignerCombinedForces2004 : Designer<Member2004, IMemberDesignResults2004>
    {
        /// <summary>
        /// Supplies the formulas used here: Cm, the interaction equations and the phi/omega divisor
        /// for bending with crippling.
        /// </summary>
        private readonly IDesignCode2004 m_designCode;

        /// <summary>
        /// Every intermediate result and interaction capacity is made by handing a getter delegate
        /// to this calculator, so the getters below are called by it rather than directly.
        /// </summary>
        private readonly CResultCalculator m_resultCalculator;
        /// <summary>
        /// The same force is also passed to the base constructor; this copy serves the direct reads
        /// of Vr, Vt and ForceReactiont.
        /// </summary>
        private readonly Force m_force;

        /// <summary>
        /// Capacity sources computed elsewhere; they are read only through the Get* methods below.
        /// </summary>
        private ICombinedForcesAxialTensionCapacities2004 m_axialTensionCapacities;
        private ICombinedForcesAxialCompressionCapacities2004 m_axialCompressionCapacities;
        private ICombinedForcesBendingCapacities2004 m_bendingCapacities;
        private ICombinedForcesShearCapacities2004 m_shearCapacities;
        private ICombinedForcesCripplingCapacities2004 m_cripplingCapacities;

        /// <summary>
        /// Provides the amplified demands PampCompression, PampTension, Mampx and Mampy that every
        /// interaction uses in place of the raw force values.
        /// </summary>
        private IStabilityResults2004 m_stabilityResults;

        // Intermidiate results
        private CIntermediateResult m_Alphax, m_Alphay, m_Cmx, m_Cmy;
        /// <summary>
        /// The x suffix pairs with r-suffixed source data (PhiVnx from PhiVnr, Vx from Vr) and the
        /// y suffix pairs with t-suffixed data.
        /// </summary>
        private CIntermediateResult m_PhiVnx, m_PhiVny, m_Vx, m_Vy;
        private CIntermediateResult m_PhiTn, m_T;
        private CIntermediateResult m_PhiPn, m_PhiPno, m_P;
        private CIntermediateResult m_PnCrippling, m_P_Crippling;
        private CIntermediateResult m_Mnxo;
        private CIntermediateResult m_PhiMnxo, m_PhiMnyo;
        private CIntermediateResult m_PhiMnx, m_PhiMny, m_PhiMnxt, m_PhiMnyt;
        private CIntermediateResult m_Mx, m_My;

        // Interaction capacities
        private CCapacity m_FlexureAndCompressionInteractionWithReducedBending;
        /// <summary>
        /// Also holds the low-compression interaction when P/PhiPn is 0.15 or less, because
        /// CalculateBendingAndAxialCompressionInteraction stores both forms here.
        /// </summary>
        private CCapacity m_FlexureAndCompressionInteractionWithFullBending;
        private CCapacity m_FlexureAndTensionInteractionForFullSection;
        private CCapacity m_FlexureAndTensionInteractionForEffectiveSection;
        private CCapacity m_FlexureAndShearInteractionX;
        private CCapacity m_FlexureAndShearInteractionY;
        /// <summary>
        /// Set only when CalculateBendingAndShearInteraction finds stiffeners and high combined
        /// bending and shear; otherwise it keeps whatever it already held.
        /// </summary>
        private CCapacity m_FlexureAndShearInteractionForReinforcedWeb;
        private CCapacity m_FlexureAndCripplingInteraction;

        #region Interaction Results

        #region Stability results

        /// <summary>
        /// The member computes alpha from the amplified compression, not the raw axial force.
        /// </summary>
        private double? GetAlphaX()
        {
            return GetMember().AlphaX(m_stabilityResults.PampCompression);
        }
        private double? GetAlphaY()
        {
            return GetMember().AlphaY(m_stabilityResults.PampCompression);
        }

        /// <summary>
        /// A Cmr given on the force takes precedence. Otherwise Cm is computed from the r-axis end
        /// moments, the transverse-load flag of the t direction and the bracing against sidesway
        /// about the major axis.
        /// </summary>
        private double? GetCmx()
        {
            return GetForceCmr() ?? m_designCode.Cm(GetM0r(), GetM100r(), GetForceTransverseLoadt() == ETransverseLoad.WithTransverseLoad, GetMember().IsBracedAgainstSideSwayAlongLocalMajorAxis);
        }

        /// <summary>
        /// Mirrors GetCmx for the other axis: the t-axis moments, the r-direction transverse-load
        /// flag and the minor-axis sidesway bracing.
        /// </summary>
        private double? GetCmy()
        {
            return GetForceCmt() ?? m_designCode.Cm(GetM0t(), GetM100t(), GetForceTransverseLoadr() == ETransverseLoad.WithTransverseLoad, GetMember().IsBracedAgainstSideSwayAlongLocalMinorAxis);
        }

        #endregion

        #region Shear results

        private double? GetPhiVnx()
        {
            return IntermediateResultToNullable(m_shearCapacities.PhiVnr);
        }
        private double? GetPhiVny()
        {
            return IntermediateResultToNullable(m_shearCapacities.PhiVnt);
        }

        private double? GetVx()
        {
            return m_force.Vr;
        }
        private double? GetVy()
        {
            return m_force.Vt;
        }

        #endregion

        #region Tension results

        private double? GetPhiTn()
        {
            return IntermediateResultToNullable(m_axialTensionCapacities.PhiTn);
        }

        /// <summary>
        /// Tension demand is the amplified tension from the stability results, not the axial force
        /// on m_force.
        /// </summary>
        private double? GetT()
        {
            return m_stabilityResults.PampTension;
        }

        #endregion

        #region Compression results

        private double? GetPhiPn()
        {
            return IntermediateResultToNullable(m_axialCompressionCapacities.PhiPn);
        }
        private double? GetPhiPno()
        {
            return IntermediateResultToNullable(m_axialCompressionCapacities.PhiPno);
        }

        private double? GetP()
        {
            return m_stabilityResults.PampCompression;
        }

        #endregion

        #region Crippling results

        private double? GetPnCrippling()
        {
            return IntermediateResultToNullable(m_cripplingCapacities.PnCrippling);
        }

        /// <summary>
        /// The crippling demand is the reaction in the t direction taken straight from the force.
        /// </summary>
        private double? GetPCrippling()
        {
            return m_force.ForceReactiont;
        }

        #endregion

        #region Bending results

        private double? GetMnxo()
        {
            return IntermediateResultToNullable(m_bendingCapacities.Mnxo);
        }

        private double? GetPhiMnxo()
        {
            return IntermediateResultToNullable(m_bendingCapacities.PhiMnxo);
        }
        private double? GetPhiMnyo()
        {
            return IntermediateResultToNullable(m_bendingCapacities.PhiMnyo);
        }
        private double? GetPhiMnx()
        {
            return IntermediateResultToNullable(m_bendingCapacities.PhiMnx);
        }
        private double? GetPhiMny()
        {
            return IntermediateResultToNullable(m_bendingCapacities.PhiMny);
        }
        private double? GetPhiMnxt()
        {
            return IntermediateResultToNullable(m_bendingCapacities.PhiMnxt);
        }
        private double? GetPhiMnyt()
        {
            return IntermediateResultToNullable(m_bendingCapacities.PhiMnyt);
        }

        private double? GetMx()
        {
            return m_stabilityResults.Mampx;
        }

        private double? GetMy()
        {
            return m_stabilityResults.Mampy;
        }

        #endregion

        #region Bending and shear interaction

        /// <summary>
        /// The major-axis check pairs the amplified x moment with the t-direction shear Vt and its
        /// capacity PhiVny. It reads m_PhiMnxo and m_PhiVny, so
        /// CalculateInteractionIntermediateResults must have run.
        /// </summary>
        private double? GetBendingAndShearInteractionMajorAxis()
        {
            return m_designCode.BendingAndShearInteraction(m_stabilityResults.Mampx, m_PhiMnxo.Value, m_force.Vt, m_PhiVny.Value);
        }
        /// <summary>
        /// Takes the same inputs as the major-axis check but applies the reinforced-web formula.
        /// </summary>
        private double? GetBendingAndShearInteractionForReinforcedWeb()
        {
            return m_designCode.BendingAndShearInteractionForReinforcedWeb(m_stabilityResults.Mampx, m_PhiMnxo.Value, m_force.Vt, m_PhiVny.Value);
        }
        /// <summary>
        /// The minor-axis check pairs the amplified y moment with the r-direction shear Vr and
        /// PhiVnx.
        /// </summary>
        private double? GetBendingAndShearInteractionMinorAxis()
        {
            return m_designCode.BendingAndShearInteraction(m_stabilityResults.Mampy, m_PhiMnyo.Value, m_force.Vr, m_PhiVnx.Value);
        }

        /// <summary>
        /// Both axis checks always run. The reinforced-web check is added only under the condition
        /// tested below.
        /// </summary>
        public void CalculateBendingAndShearInteraction()
        {
            m_FlexureAndShearInteractionX = m_resultCalculator.CalculateInteractionCapacity(GetBendingAndShearInteractionMajorAxis, 1.00);           
            // Requires transverse stiffeners, Mampx/PhiMnxo above 0.5 and Vt/PhiVny above 0.7. For
            // example, Mampx 6 with PhiMnxo 10 gives 0.6 and Vt 8 with PhiVny 10 gives 0.8, so the
            // check runs with 1.3. A shear ratio of exactly 0.7 skips it.
            if (GetMember().IsTransverseStiffenerPresent() && m_stabilityResults.Mampx/m_PhiMnxo.Value>0.5 && m_force.Vt/m_PhiVny.Value>0.7) {
                m_FlexureAndShearInteractionForReinforcedWeb = m_resultCalculator.CalculateInteractionCapacity(GetBendingAndShearInteractionForReinforcedWeb, 1.3);
            }
            m_FlexureAndShearInteractionY = m_resultCalculator.CalculateInteractionCapacity(GetBendingAndShearInteractionMinorAxis, 1.00);
        }

        #endregion

        #region Bending and cripling interaction

        /// <summary>
        /// With no crippling intermediate result this returns null rather than calling the member.
        /// The member combines the t-direction reaction, the crippling capacity, Mampx and Mnxo.
        /// </summary>
        private double? GetBendingAndCripplingInteraction()
        {
            if (m_PnCrippling != null)
                return GetMember().BendingAndCripplingInteractionRatio(m_force.ForceReactiont, IntermediateResultToNullable(m_PnCrippling), m_stabilityResults.Mampx, IntermediateResultToNullable(m_Mnxo));
            else
                return null;
        }

        public void CalculateBendingAndCripplingInteraction()
        {
            // The factor passed to the calculator is 1.33 or 1.46 divided by the code's phi/omega
            // value, depending on whether the member has a single unreinforced web. A divisor of
            // 2, for instance, gives 0.665 or 0.73.
            if (GetMember().IsSingleUnreinforcedWeb()) {
                m_FlexureAndCripplingInteraction = m_resultCalculator.CalculateInteractionCapacity(GetBendingAndCripplingInteraction, 1.33 /m_designCode.GetPhiOmegaBendingAndCripplingInteraction());
            } else {
                m_FlexureAndCripplingInteraction = m_resultCalculator.CalculateInteractionCapacity(GetBendingAndCripplingInteraction, 1.46 / m_designCode.GetPhiOmegaBendingAndCripplingInteraction());
            }
          
        }
        #endregion

        #region Bending and Tension interaction

        private double? GetBendingAndAxialTensionInteractionForEffectiveSection()
        {
            // The effective-section form uses PhiMnx and PhiMny. The full-section form below uses
            // PhiMnxt and PhiMnyt. Both take the same tension T and PhiTn.
            return m_designCode.BendingAndAxialTensionInteractionUsingEffectiveSection(m_stabilityResults.Mampx, m_stabilityResults.Mampy, m_PhiMnx.Value, m_PhiMny.Value, m_stabilityResults.PampTension, m_PhiTn.Value);
        }

        /// <summary>
        /// The full-section form uses PhiMnxt and PhiMnyt in place of PhiMnx and PhiMny.
        /// </summary>
        private double? GetBendingAndAxialTensionInteractionForFullSection()
        {
            return m_designCode.BendingAndAxialTensionInteractionUsingFullSection(m_stabilityResults.Mampx, m_stabilityResults.Mampy, m_PhiMnxt.Value, m_PhiMnyt.Value, m_stabilityResults.PampTension, m_PhiTn.Value);
        }

        /// <summary>
        /// Both tension forms are always evaluated and stored, whatever the tension level.
        /// </summary>
        private void CalculateBendingAndAxialTensionInteraction()
        {
            m_FlexureAndTensionInteractionForEffectiveSection = m_resultCalculator.CalculateInteractionCapacity(GetBendingAndAxialTensionInteractionForEffectiveSection, 1.00);
            m_FlexureAndTensionInteractionForFullSection = m_resultCalculator.CalculateInteractionCapacity(GetBendingAndAxialTensionInteractionForFullSection, 1.00);
        }

        #endregion
        #region Bending and compression interaction
        
        /// <summary>
        /// The low-compression form checks P against PhiPn together with the bending ratios, and
        /// uses no Cm or alpha.
        /// </summary>
        private double? GetBendingAndAxialCompressionInteractionWithLowAxialCompression()
        {
            return m_designCode.BendingAndAxialCompressionInteractionWithlowAxialCompression(m_stabilityResults.PampCompression, m_PhiPn.Value, m_stabilityResults.Mampx, m_stabilityResults.Mampy, m_PhiMnx.Value, m_PhiMny.Value);
        }
        /// <summary>
        /// The full-bending form checks P against PhiPno rather than PhiPn, again without Cm or
        /// alpha.
        /// </summary>
        private double? GetBendingAndAxialCompressionInteractionWithFullBending()
        {
            return m_designCode.BendingAndAxialCompressionInteractionWithUnreducedBendingMoment(m_stabilityResults.PampCompression, m_PhiPno.Value, m_stabilityResults.Mampx, m_stabilityResults.Mampy, m_PhiMnx.Value, m_PhiMny.Value);
        }
        /// <summary>
        /// The reduced-bending form adds the Cm and alpha factors, so CalculateStabilityFactors
        /// must have filled m_Cmx, m_Cmy, m_Alphax and m_Alphay.
        /// </summary>
        private double? GetBendingAndAxialCompressionInteractionWithReducedBending()
        {
            return m_designCode.BendingAndAxialCompressionInteractionWithReducedBendingMoment(m_stabilityResults.PampCompression, m_PhiPn.Value, m_Cmx.Value, m_Cmy.Value, m_stabilityResults.Mampx, m_stabilityResults.Mampy, m_PhiMnx.Value, m_PhiMny.Value, m_Alphax.Value, m_Alphay.Value);
        }

        private void CalculateBendingAndAxialCompressionInteraction()
        {
            // Without a compression capacity result, neither compression field is set.
            if (m_PhiPn != null) {
                //if compression is low , calculate interaction for low axial compression , other wise calculate it for full and reduced bending 
                if (m_stabilityResults.PampCompression/m_PhiPn.Value<=0.15) {
                    m_FlexureAndCompressionInteractionWithFullBending = m_resultCalculator.CalculateInteractionCapacity(GetBendingAndAxialCompressionInteractionWithLowAxialCompression, 1.00);
                } else {
                    m_FlexureAndCompressionInteractionWithFullBending = m_resultCalculator.CalculateInteractionCapacity(GetBendingAndAxialCompressionInteractionWithFullBending, 1.00);
                    m_FlexureAndCompressionInteractionWithReducedBending = m_resultCalculator.CalculateInteractionCapacity(GetBendingAndAxialCompressionInteractionWithReducedBending, 1.00);
                }
            }
        }
        #endregion 
        /// <summary>
        /// Runs first in InternalDesign because the reduced-bending compression check reads these
        /// four factors.
        /// </summary>
        private void CalculateStabilityFactors()
        {
            m_Alphax = m_resultCalculator.CalculateIntermediateResult(GetAlphaX);
            m_Alphay = m_resultCalculator.CalculateIntermediateResult(GetAlphaY);
            m_Cmx = m_resultCalculator.CalculateIntermediateResult(GetCmx);
            m_Cmy = m_resultCalculator.CalculateIntermediateResult(GetCmy);
        }
        #endregion

        /// <summary>
        /// Each getter here reads only the capacity sources, the force or the stability results,
        /// never another field, so the assignments can run in any order among themselves.
        /// </summary>
        public void CalculateInteractionIntermediateResults()
        {
            m_Vx = m_resultCalculator.CalculateIntermediateResult(GetVx);
            m_Vy = m_resultCalculator.CalculateIntermediateResult(GetVy);
            m_PhiVnx = m_resultCalculator.CalculateIntermediateResult(GetPhiVnx);
            m_PhiVny = m_resultCalculator.CalculateIntermediateResult(GetPhiVny);

            m_T = m_resultCalculator.CalculateIntermediateResult(GetT);
            m_PhiTn = m_resultCalculator.CalculateIntermediateResult(GetPhiTn);

            m_P = m_resultCalculator.CalculateIntermediateResult(GetP);
            m_PhiPn = m_resultCalculator.CalculateIntermediateResult(GetPhiPn);
            m_PhiPno = m_resultCalculator.CalculateIntermediateResult(GetPhiPno);

            // These lambdas behave the same as passing the method groups directly, as the other
            // lines do.
            m_P_Crippling = m_resultCalculator.CalculateIntermediateResult(() => GetPCrippling());
            m_PnCrippling = m_resultCalculator.CalculateIntermediateResult(() => GetPnCrippling());

            m_Mx = m_resultCalculator.CalculateIntermediateResult(GetMx);
            m_My = m_resultCalculator.CalculateIntermediateResult(GetMy);

            m_Mnxo = m_resultCalculator.CalculateIntermediateResult(GetMnxo);
            m_PhiMnxo = m_resultCalculator.CalculateIntermediateResult(GetPhiMnxo);
            m_PhiMnyo = m_resultCalculator.CalculateIntermediateResult(GetPhiMnyo);
            m_PhiMnx = m_resultCalculator.CalculateIntermediateResult(GetPhiMnx);
            m_PhiMny = m_resultCalculator.CalculateIntermediateResult(GetPhiMny);
            m_PhiMnxt = m_resultCalculator.CalculateIntermediateResult(GetPhiMnxt);
            m_PhiMnyt = m_resultCalculator.CalculateIntermediateResult(GetPhiMnyt);
        }

        /// <summary>
        /// Copies the four axial-and-bending interaction capacities into slot Index. Unset fields
        /// are copied as they stand.
        /// </summary>
        private void FillAxialAndBendingInteractionResults(IMemberDesignResults2004 Results, int Index)
        {
            Results.CombinedForcesCapacities.BendingAndTensionInteractionForEffectiveSection[Index] = m_FlexureAndTensionInteractionForEffectiveSection;
            Results.CombinedForcesCapacities.BendingAndTensionInteractionForFullSection[Index] = m_FlexureAndTensionInteractionForFullSection;
            Results.CombinedForcesCapacities.BendingAndCompressionInteractionWithFullBending[Index] = m_FlexureAndCompressionInteractionWithFullBending;
            Results.CombinedForcesCapacities.BendingAndCompressionInteractionWithReducedBending[Index] = m_FlexureAndCompressionInteractionWithReducedBending;
        }

        /// <summary>
        /// Only stores references; nothing is computed until InternalDesign runs.
        /// </summary>
        public DesignerCombinedForces2004(IDesignCode2004 designCode, CResultCalculator resultCalculator, Member2004 member, Force force, ICombinedForcesShearCapacities2004 shearCapacities,
                                          ICombinedForcesBendingCapacities2004 bendingCapacities, ICombinedForcesCripplingCapacities2004 cripplingCapacities,
                                          ICombinedForcesAxialTensionCapacities2004 tensionCapacities, ICombinedForcesAxialCompressionCapacities2004 compressionCapacities, IStabilityResults2004 stabilityResults) : base(member, force)
        {
            m_designCode = designCode;
            m_resultCalculator = resultCalculator;
            m_force = force;

            m_shearCapacities = shearCapacities;
            m_cripplingCapacities = cripplingCapacities;
            m_axialTensionCapacities = tensionCapacities;
            m_axialCompressionCapacities = compressionCapacities;
            m_bendingCapacities = bendingCapacities;
            m_stabilityResults = stabilityResults;
        }

        /// <summary>
        /// Intermediate values must exist before the interaction steps that read their .Value. The
        /// four interaction steps do not depend on one another.
        /// </summary>
        protected override void InternalDesign()
        {
            CalculateStabilityFactors();
            CalculateInteractionIntermediateResults();
            CalculateBendingAndShearInteraction();
            CalculateBendingAndCripplingInteraction();
            CalculateBendingAndAxialTensionInteraction();
            CalculateBendingAndAxialCompressionInteraction();
        }

        /// <summary>
        /// Reads only fields that InternalDesign sets, so it must follow InternalDesign to write
        /// meaningful values into slot Index.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults2004 Results, int Index)
        {
            FillStabilityResults(Results, Index);
            FillShearAndCripplingResults(Results, Index);
            FillAxialAndBendingResults(Results, Index);
            FillBendingShearAndCripplingInteractionResults(Results, Index);
            FillAxialAndBendingInteractionResults(Results, Index);
        }

        public void FillStabilityResults(IMemberDesignResults2004 Results, int Index)
        {
            Results.CombinedForcesIntermediateResults.Alphax[Index] = m_Alphax;
            Results.CombinedForcesIntermediateResults.Alphay[Index] = m_Alphay;
            Results.CombinedForcesIntermediateResults.Cmx[Index] = m_Cmx;
            Results.CombinedForcesIntermediateResults.Cmy[Index] = m_Cmy;
        }

        public void FillShearAndCripplingResults(IMemberDesignResults2004 Results, int Index)
        {
            Results.CombinedForcesIntermediateResults.Vx[Index] = m_Vx;
            Results.CombinedForcesIntermediateResults.Vy[Index] = m_Vy;
            Results.CombinedForcesIntermediateResults.PhiVnx[Index] = m_PhiVnx;
            Results.CombinedForcesIntermediateResults.PhiVny[Index] = m_PhiVny;
            // Pcripling receives the t-direction reaction demand, and PnCrippling receives its
            // capacity.
            Results.CombinedForcesIntermediateResults.Pcripling[Index] = m_P_Crippling;
            Results.CombinedForcesIntermediateResults.PnCrippling[Index] = m_PnCrippling;
        }

        public void FillAxialAndBendingResults(IMemberDesignResults2004 Results, int Index)
        {
            // Pt and Pc receive the amplified tension and compression demands from the stability
            // results.
            Results.CombinedForcesIntermediateResults.Pt[Index] = m_T;
            Results.CombinedForcesIntermediateResults.PhiTn[Index] = m_PhiTn;
            Results.CombinedForcesIntermediateResults.Pc[Index] = m_P;
            Results.CombinedForcesIntermediateResults.PhiPn[Index] = m_PhiPn;
            Results.CombinedForcesIntermediateResults.Mnxo[Index] = m_Mnxo;
            Results.CombinedForcesIntermediateResults.PhiPno[Index] = m_PhiPno;
            Results.CombinedForcesIntermediateResults.Mx[Index] = m_Mx;
            Results.CombinedForcesIntermediateResults.My[Index] = m_My;

            Results.CombinedForcesIntermediateResults.PhiMnxo[Index] = m_PhiMnxo;
            Results.CombinedForcesIntermediateResults.PhiMnyo[Index] = m_PhiMnyo;
            Results.CombinedForcesIntermediateResults.PhiMnx[Index] = m_PhiMnx;
            Results.CombinedForcesIntermediateResults.PhiMny[Index] = m_PhiMny;
            Results.CombinedForcesIntermediateResults.PhiMnxt[Index] = m_PhiMnxt;
            Results.CombinedForcesIntermediateResults.PhiMnyt[Index] = m_PhiMnyt;
        }

        public void FillBendingShearAndCripplingInteractionResults(IMemberDesignResults2004 Results, int Index)
        {
            // The reinforced-web slot receives a value only when that check ran in
            // CalculateBendingAndShearInteraction.
            Results.CombinedForcesCapacities.BendingAndShearInteractionx[Index] = m_FlexureAndShearInteractionX;
            Results.CombinedForcesCapacities.BendingAndShearInteractiony[Index] = m_FlexureAndShearInteractionY;
            Results.CombinedForcesCapacities.BendingAndShearInteractionForReinforcedWeb[Index] = m_FlexureAndShearInteractionForReinforcedWeb;
            Results.CombinedForcesCapacities.BendingAndCripplingInteraction[Index] = m_FlexureAndCripplingInteraction;
        }
 
    }
}
