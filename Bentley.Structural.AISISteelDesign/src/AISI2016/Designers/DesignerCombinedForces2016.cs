/*
 * Checks a member against the combined-load interaction rules: axial tension with bending, axial
 * compression with bending, bending with shear, and bending with web crippling. Capacities arrive
 * through interfaces at construction but are read only when InternalDesign runs, so the designers
 * behind them must have finished their own design first. InternalDesign first lets a wrapped 2012
 * combined-forces designer compute its intermediate results. It then fills the CCapacity fields
 * here through the shared CResultCalculator. InternalAssignResults copies the 2012 stability,
 * axial, bending, shear and crippling results and adds this class's interaction results at the
 * same index.
 */
using System;

using Bentley.Structural.AISISteelDesign.AISI2012.Designers;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2016.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2016.Member;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.AISISteelDesign.AISI2004.Designers;
using Bentley.Structural.AISISteelDesign.AISI2012;

namespace Bentley.Structural.AISISteelDesign.AISI2016.Designers
{
    internal class DesignerCombinedForces2016: Designer<Member2016, IMemberDesignResults2016>
    {
        /// <summary>
        /// The 2012 designer is built from the same inputs. It computes the 2012 intermediate
        /// results and fills the result groups this class does not compute itself.
        /// </summary>
        readonly DesignerCombinedForces2012 m_designer2012;
        readonly CResultCalculator m_resultCalculator;
        readonly IDesignCode2016 m_designCode;

        private ICombinedForcesAxialTensionCapacities2004 m_axialTensionCapacities;
        private ICombinedForcesAxialCompressionCapacities2004 m_axialCompressionCapacities;
        private ICombinedForcesBendingCapacities2016 m_bendingCapacities;
        private ICombinedForcesShearCapacities2004 m_shearCapacities;
        private ICombinedForcesCripplingCapacities2004 m_cripplingCapacities;
        private IStabilityResults2004 m_stabilityResults;

        /// <summary>
        /// Set as a side effect of each GetBendingAndCripplingInteraction call; nothing here writes
        /// it to the results.
        /// </summary>
        CIntermediateResult m_PnCrippling;
        CCapacity m_tensionAndBendingInteraction_1;
        CCapacity m_tensionAndBendingInteraction_2;
        CCapacity m_compressionAndBendingInteraction;
        CCapacity m_FlexureAndShearInteractionX;
        CCapacity m_FlexureAndShearInteractionY;
        /// <summary>
        /// Assigned only when CalculateBendingAndShearInteraction finds the reinforced-web
        /// condition true. Otherwise it keeps its default null, and that null is what gets stored
        /// in the results.
        /// </summary>
        CCapacity m_FlexureAndShearInteractionForReinforcedWeb;
        CCapacity m_FlexureAndCripplingInteraction;

        #region Interaction Membership Methods

        /// <summary>
        /// This check uses the PhiMnxt and PhiMnyt moment capacities with PhiTn. It returns null
        /// when any of the three is missing.
        /// </summary>
        private double? GetAxialTensionAndBendingInteraction_1()
        {
            if (m_bendingCapacities.PhiMnxt != null && m_bendingCapacities.PhiMnyt != null && m_axialTensionCapacities.PhiTn != null)
            {
                return m_designCode.CombinedTensileAxialLoadAndBending_1(m_stabilityResults.Mampx, m_stabilityResults.Mampy, m_stabilityResults.PampTension,
                    m_bendingCapacities.PhiMnxt.Value, m_bendingCapacities.PhiMnyt.Value, m_axialTensionCapacities.PhiTn.Value);
            }
            return null;
        }


        /// <summary>
        /// Uses the same amplified moments and tension force as the first check, but against PhiMnx
        /// and PhiMny.
        /// </summary>
        private double? GetAxialTensionAndBendingInteraction_2()
        {
            if (m_bendingCapacities.PhiMnx != null && m_bendingCapacities.PhiMny != null && m_axialTensionCapacities.PhiTn != null)
            {
                return m_designCode.CombinedTensileAxialLoadAndBending_2(m_stabilityResults.Mampx, m_stabilityResults.Mampy, m_stabilityResults.PampTension,
                    m_bendingCapacities.PhiMnx.Value, m_bendingCapacities.PhiMny.Value, m_axialTensionCapacities.PhiTn.Value);
            }
            return null;
        }

        /// <summary>
        /// Pairs PampCompression with PhiPn. It returns null when either moment capacity or PhiPn
        /// is missing.
        /// </summary>
        private double? GetAxialCompressionAndBendingInteraction()
        {
            if (m_bendingCapacities.PhiMnx != null && m_bendingCapacities.PhiMny != null && m_axialCompressionCapacities.PhiPn != null)
            {
                return m_designCode.CombinedCompressiveAxialLoadAndBending(m_stabilityResults.Mampx, m_stabilityResults.Mampy, m_stabilityResults.PampCompression,
                    m_bendingCapacities.PhiMnx.Value, m_bendingCapacities.PhiMny.Value, m_axialCompressionCapacities.PhiPn.Value);
            }
            return null;
        }

        private double? GetPhiMalox()
        {
            return m_bendingCapacities.PhiMalox.Value;
        }

        private double? GetPhiMaloy()
        {
            return m_bendingCapacities.PhiMaloy.Value;
        }

        private void CalculateTensileAxialAndBendingInteraction()
        {
            // Both tension checks are evaluated here without any test on the axial force. The
            // value 1.0 is the limit handed to the calculator with each ratio.
            m_tensionAndBendingInteraction_1 = m_resultCalculator.CalculateInteractionCapacity(new DResultFunction(this.GetAxialTensionAndBendingInteraction_1), 1.0);
            m_tensionAndBendingInteraction_2 = m_resultCalculator.CalculateInteractionCapacity(new DResultFunction(this.GetAxialTensionAndBendingInteraction_2), 1.0);
        }

        private void CalculateCompressiveAxialAndBendingInteraction()
        {
            m_compressionAndBendingInteraction = m_resultCalculator.CalculateInteractionCapacity(new DResultFunction(this.GetAxialCompressionAndBendingInteraction), 1.0);
        }

        /// <summary>
        /// Stores the fields that InternalDesign set, so it must run after InternalDesign for the
        /// same load index.
        /// </summary>
        private void FillAxialAndBendingInteractinResults(IMemberDesignResults2016 results, int index)
        {
            results.CombinedForcesCapacities.BendingAndTensileAxialInteraction_1[index] = m_tensionAndBendingInteraction_1;
            results.CombinedForcesCapacities.BendingAndTensileAxialInteraction_2[index] = m_tensionAndBendingInteraction_2;
            results.CombinedForcesCapacities.BendingAndCompressiveAxialInteraction[index] = m_compressionAndBendingInteraction;
        }

        #endregion

        public void FillBendingShearAndCripplingInteractionResults(IMemberDesignResults2016 results, int Index)
        {
            results.CombinedForcesCapacities.BendingAndShearInteractionx[Index] = m_FlexureAndShearInteractionX;
            results.CombinedForcesCapacities.BendingAndShearInteractiony[Index] = m_FlexureAndShearInteractionY;
            results.CombinedForcesCapacities.BendingAndShearInteractionForReinforcedWeb[Index] = m_FlexureAndShearInteractionForReinforcedWeb;
            results.CombinedForcesCapacities.BendingAndCripplingInteraction[Index] = m_FlexureAndCripplingInteraction;
            // PhiMalox and PhiMaloy are evaluated here at fill time, straight from the bending
            // capacities, rather than in InternalDesign.
            results.CombinedForcesIntermediateResults.PhiMalox[Index] = m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetPhiMalox));
            results.CombinedForcesIntermediateResults.PhiMaloy[Index] = m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetPhiMaloy));
        }

        /// <summary>
        /// The same provider objects go to the 2012 designer and to the fields here, so both read
        /// one set of capacities. designCode is handed to the 2012 designer as IDesignCode2012.
        /// </summary>
        public DesignerCombinedForces2016(IDesignCode2016 designCode, CResultCalculator resultCalculator, Member2016 member, Force force, ICombinedForcesShearCapacities2004 shearCapacities,
            ICombinedForcesBendingCapacities2016 bendingCapacities, ICombinedForcesCripplingCapacities2004 cripplingCapacities,
            ICombinedForcesAxialTensionCapacities2004 tensionCapacities, ICombinedForcesAxialCompressionCapacities2004 compressionCapacities, IStabilityResults2004 stabilityResults)
            : base(member, force) 
        {
            m_designer2012 = new DesignerCombinedForces2012(designCode as IDesignCode2012, resultCalculator, member, force, shearCapacities, bendingCapacities, cripplingCapacities,
                tensionCapacities, compressionCapacities, stabilityResults);
            m_resultCalculator = resultCalculator;
            m_designCode = designCode;
            m_stabilityResults = stabilityResults;
            m_axialTensionCapacities = tensionCapacities;
            m_axialCompressionCapacities = compressionCapacities;
            m_bendingCapacities = bendingCapacities;
            m_shearCapacities = shearCapacities;
            m_cripplingCapacities = cripplingCapacities;
        }

        protected override void InternalDesign()
        {
            // The 2012 intermediate results come first. The four steps that follow read the
            // injected capacities and the force rather than each other's fields.
            m_designer2012.CalculateInteractionIntermediateResults();
            this.CalculateBendingAndShearInteraction();
            this.CalculateBendingAndCripplingInteraction();
            this.CalculateTensileAxialAndBendingInteraction();
            this.CalculateCompressiveAxialAndBendingInteraction();
        }

        public void CalculateBendingAndShearInteraction()
        {
            m_FlexureAndShearInteractionX = m_resultCalculator.CalculateInteractionCapacity(new DResultFunction(this.GetBendingAndShearInteractionMajorAxis), 1.0);
            // The reinforced-web check runs only with transverse stiffeners and both ratios high.
            // For example, Mampx 60 over PhiMalox 100 gives 0.6 > 0.5, and Vt 8 over PhiVnt 10
            // gives 0.8 > 0.7, so it is checked against 1.3. At Vt 7 the ratio is 0.7, which is
            // not above 0.7, so the check is skipped. The null tests come before the divisions, so
            // Value is read only when present.
            if(GetMember().IsTransverseStiffenerPresent() && m_bendingCapacities.PhiMalox != null && m_shearCapacities.PhiVnt != null && m_stabilityResults.Mampx / m_bendingCapacities.PhiMalox.Value > 0.5 && ((GetForce().Vt / m_shearCapacities.PhiVnt.Value) > 0.7))
            {
                m_FlexureAndShearInteractionForReinforcedWeb = m_resultCalculator.CalculateInteractionCapacity(new DResultFunction(this.GetBendingAndShearInteractionForReinforcedWeb), 1.3);
            }
            m_FlexureAndShearInteractionY = m_resultCalculator.CalculateInteractionCapacity(new DResultFunction(this.GetBendingAndShearInteractionMinorAxis), 1.0);
        }

        /// <summary>
        /// The major axis pairs Mampx and PhiMalox with Vt and PhiVnt. The minor-axis version below
        /// uses Mampy, PhiMaloy, Vr and PhiVnr.
        /// </summary>
        private double? GetBendingAndShearInteractionMajorAxis()
        {
            return m_designCode.BendingAndShearInteraction(m_stabilityResults.Mampx, m_bendingCapacities.PhiMalox.Value, GetForce().Vt, m_shearCapacities.PhiVnt.Value);
        }

        private double? GetBendingAndShearInteractionMinorAxis()
        {
            return m_designCode.BendingAndShearInteraction(m_stabilityResults.Mampy, m_bendingCapacities.PhiMaloy.Value, GetForce().Vr, m_shearCapacities.PhiVnr.Value);
        }

        private double? GetBendingAndShearInteractionForReinforcedWeb()
        {
            return m_designCode.BendingAndShearInteractionForReinforcedWeb(m_stabilityResults.Mampx, m_bendingCapacities.PhiMalox.Value, GetForce().Vt, m_shearCapacities.PhiVnt.Value);
        }

        /// <summary>
        /// Recomputes m_PnCrippling on every call. It then asks the member for the ratio from the
        /// reaction force, that crippling strength, Mampx and PhiMalox. A null crippling strength
        /// gives a null ratio.
        /// </summary>
        public double? GetBendingAndCripplingInteraction()
        {
            m_PnCrippling = m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetPnCrippling));
            if (m_PnCrippling != null)
            {
                return GetMember().BendingAndCripplingInteractionRatio(this.GetForce().ForceReactiont, IntermediateResultToNullable(m_PnCrippling), m_stabilityResults.Mampx, m_bendingCapacities.PhiMalox.Value);
            }
            else
            {
                return null;
            }
        }

        private double? GetPnCrippling() { return IntermediateResultToNullable(m_cripplingCapacities.PnCrippling); }

        public void CalculateBendingAndCripplingInteraction()
        {
            // Single unreinforced webs use a limit of 1.33 divided by
            // GetPhiOmegaBendingAndCripplingInteraction(), and other webs use 1.46 divided by it.
            // With a value of 0.90 that gives about 1.48 and 1.62 respectively.
            if (GetMember().IsSingleUnreinforcedWeb())
            {
                m_FlexureAndCripplingInteraction = m_resultCalculator.CalculateInteractionCapacity(new DResultFunction(this.GetBendingAndCripplingInteraction), 1.33 / m_designCode.GetPhiOmegaBendingAndCripplingInteraction());
            }
            else
            {
                m_FlexureAndCripplingInteraction = m_resultCalculator.CalculateInteractionCapacity(new DResultFunction(this.GetBendingAndCripplingInteraction), 1.46 / m_designCode.GetPhiOmegaBendingAndCripplingInteraction());
            }
        }

        protected override void InternalAssignResults(IMemberDesignResults2016 results, int index)
        {
            // results is cast to IMemberDesignResults2012 for the three 2012 fills. The two 2016
            // interaction fills then write at the same index.
            m_designer2012.FillStabilityResults(results as IMemberDesignResults2012, index);
            m_designer2012.FillAxialAndBendingResults(results as IMemberDesignResults2012, index);
            m_designer2012.FillShearAndCripplingResults(results as IMemberDesignResults2012, index);
            this.FillAxialAndBendingInteractinResults(results, index);
            this.FillBendingShearAndCripplingInteractionResults(results, index);
        }
    }
}
