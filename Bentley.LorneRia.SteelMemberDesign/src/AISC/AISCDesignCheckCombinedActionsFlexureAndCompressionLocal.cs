/*
 * Turns AISC steel design results into report rows for several member checks: flexure with
 * compression or tension, torsion with flexure, shear and axial force, shear stresses from flexure
 * and torsion, and plain tension. It also declares two value types that hold section properties.
 * Each check class overrides GetSignificantCapacities, which wraps one capacity list from the
 * design results in a new single-element list. Each also has a Report method that writes to the
 * ISteelDesignRepoter passed to its constructor. Report first writes a main row from the critical
 * capacity; the combined-action checks then stop when its CriticalForce is -1 and otherwise add
 * sub-rows tagged with that force, while the tension check gates its rows on PhiPnt being
 * non-null.
 */
using System.Collections.Generic;
using General.Core;
using Bentley.LorneRia.Resources;
using SteelMemberDesignResources = Bentley.LorneRia.Resources.SteelMemberDesignResources;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Results;

namespace Bentley.LorneRia.SteelMemberDesign.AISC
{
    /// <summary>
    /// Reports the local flexure-and-compression interaction. Moments come from the local
    /// intermediate results, while the axial required and available values come from the general
    /// intermediate results.
    /// </summary>
    internal class AISCDesignCheckCombinedActionsFlexureAndCompressionLocal : AISCDesignCheckCombinedActions
    {
        /// <summary>
        /// Receives every row Report writes. It is assigned once in the constructor and, being
        /// readonly, cannot be replaced afterwards.
        /// </summary>
        readonly ISteelDesignRepoter m_reporter;

        /// <summary>
        /// Names the one capacity list this check treats as significant: the
        /// flexure-and-compression interaction from the local combined-action capacities. Adding or
        /// swapping lists here changes what the check counts as significant.
        /// </summary>
        protected override IEnumerable<CCapacityList> GetSignificantCapacities(IAISCDesignResults Results)
        {
            return new List<CCapacityList> { Results.DesignResults.CombinedActionCapacitiesLocal.FlexureAndCompressionInteraction };
        }

        /// <summary>
        /// Callers must pass a non-null reporter, because it is stored without a test and first
        /// dereferenced when Report calls MainCheck.
        /// </summary>
        public AISCDesignCheckCombinedActionsFlexureAndCompressionLocal(ISteelDesignRepoter reporter)
        {
            this.m_reporter = reporter;
        }

        public override void Report()
        {

            // The main row is written before the sentinel test below, so the title and governing
            // capacity appear even when no sub-rows follow. This check tags its main row
            // DataType.Ratio, while the tension-side checks use Unitless.
            m_reporter.MainCheck(SteelMemberDesignResources.REPORT_STEEL_COMBINED_FLEXURE_AND_AXIAL_COMPRESSION_LOCAL_TITLE,
                                    GetCriticalCapacity(),
                                    DataType.Ratio);

            // The integer CriticalForce is passed with every sub-row, so all intermediate values
            // refer to the same force entry as the main row.
            var cf = GetCriticalCapacity().CriticalForce;
            // A CriticalForce of -1 ends the report after the main row. For example, cf = 3 writes
            // six sub-rows for entry 3, while cf = -1 writes none.
            if (cf == -1)
                return;
            // Local moments are listed in required-then-available pairs for each axis: Mrx then
            // Mcx, then Mry then Mcy.
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MRXLOCAL,
                                       GetIntermediateResultsLocal().Mrx,
                                       cf,
                                       DataType.Moment);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MCXLOCAL,
                                       GetIntermediateResultsLocal().Mcx,
                                       cf,
                                       DataType.Moment);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MRYLOCAL,
                                       GetIntermediateResultsLocal().Mry,
                                       cf,
                                       DataType.Moment);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MCYLOCAL,
                                       GetIntermediateResultsLocal().Mcy,
                                       cf,
                                       DataType.Moment);
            // The axial pair switches to the general intermediate results rather than the local
            // ones, and is tagged as a ratio.
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PR_COMPRESSION,
                                       GetIntermediateResults().PrCompression,
                                       cf,
                                       DataType.Ratio);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PC_COMPRESSION,
                                       GetIntermediateResults().PcCompression,
                                       cf,
                                       DataType.Ratio);
        }
    }

    /// <summary>
    /// Reports the non-local flexure-and-tension interaction. It lists moment pairs, the axial
    /// tension pair and three required-versus-available stress pairs.
    /// </summary>
    internal class AISCDesignCheckCombinedActionsFlexureAndTension : AISCDesignCheckCombinedActions
    {
        /// <summary>
        /// Set only by the constructor and used for every row in Report.
        /// </summary>
        readonly ISteelDesignRepoter m_reporter;

        protected override IEnumerable<CCapacityList> GetSignificantCapacities(IAISCDesignResults Results)
        {
            // The general CombinedActionCapacities is explicitly cast to
            // ICombinedActionsCapacitiesLocal2005 to reach FlexureAndTensionInteraction. An
            // explicit cast throws InvalidCastException when the object does not implement that
            // interface, so this check depends on the results carrying that type.
            return new List<CCapacityList> { ((ICombinedActionsCapacitiesLocal2005)Results.DesignResults.CombinedActionCapacities).FlexureAndTensionInteraction };
        }

        /// <summary>
        /// The reporter is stored as given and must be non-null before Report runs.
        /// </summary>
        public AISCDesignCheckCombinedActionsFlexureAndTension(ISteelDesignRepoter reporter)
        {
            this.m_reporter = reporter;
        }
        
        public override void Report()
        {
            // The intermediate results are captured once here for the four moment rows. Later rows
            // call GetIntermediateResults() again instead of reusing this variable.
            var ResLocal = GetIntermediateResults();
            // The critical force is read before the main row is written, but the -1 test still
            // follows MainCheck, so the main row always appears.
            var cf = GetCriticalCapacity().CriticalForce;

            m_reporter.MainCheck( SteelMemberDesignResources.REPORT_STEEL_COMBINED_FLEXURE_AND_AXIAL_TENSION_TITLE,
                                    GetCriticalCapacity(),
                                    DataType.Unitless);

            // With cf = -1 only the title row exists; the moment, axial and stress rows below are
            // all skipped.
            if (cf == -1)
                return;

            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MRX,
                                       ResLocal.Mrx,
                                       cf,
                                       DataType.Moment);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MCX,
                                       ResLocal.Mcx,
                                       cf,
                                       DataType.Moment);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MRY,
                                       ResLocal.Mry,
                                       cf,
                                       DataType.Moment);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MCY,
                                       ResLocal.Mcy,
                                       cf,
                                       DataType.Moment);
            // The axial tension pair follows the moments: required PrTension, then available
            // PcTension.
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PR_TENSION,
                                       GetIntermediateResults().PrTension,
                                       cf,
                                       DataType.Ratio);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PC_TENSION,
                                       GetIntermediateResults().PcTension,
                                       cf,
                                       DataType.Ratio);
            // The stress rows come in pairs that match their resource keys: faTension/FaTension,
            // fbw/Fbw and fbz/Fbz. In each pair the lowercase member fills the required-stress row
            // and the capitalised member fills the available-stress row.
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FA_REQUIRED_STRESS_TENSION,
                                        GetIntermediateResults().faTension,
                                        cf,
                                        DataType.Stress);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FA_AVAILABLE_STRESS_TENSION,
                                        GetIntermediateResults().FaTension,
                                        cf,
                                        DataType.Stress);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FBW_REQUIRED_STRESS,
                                        GetIntermediateResults().fbw,
                                        cf,
                                        DataType.Stress);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FBW_AVAILABLE_STRESS,
                                        GetIntermediateResults().Fbw,
                                        cf,
                                        DataType.Stress);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FBZ_REQUIRED_STRESS,
                                        GetIntermediateResults().fbz,
                                        cf,
                                        DataType.Stress);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FBZ_AVAILABLE_STRESS,
                                        GetIntermediateResults().Fbz,
                                        cf,
                                        DataType.Stress);
        }
    }

    /// <summary>
    /// Local variant of the flexure-and-tension check. It has the same moment and axial rows but
    /// takes its moments from the local intermediate results and writes no stress rows.
    /// </summary>
    internal class AISCDesignCheckCombinedActionsFlexureAndTensionLocal : AISCDesignCheckCombinedActions
    {
        /// <summary>
        /// Set only by the constructor and used for every row in Report.
        /// </summary>
        readonly ISteelDesignRepoter m_reporter;

        protected override IEnumerable<CCapacityList> GetSignificantCapacities(IAISCDesignResults Results)
        {
            // Reads FlexureAndTensionInteraction straight from CombinedActionCapacitiesLocal, so
            // no interface cast is needed here, unlike the non-local tension check.
            return new List<CCapacityList> { Results.DesignResults.CombinedActionCapacitiesLocal.FlexureAndTensionInteraction };
        }

        public AISCDesignCheckCombinedActionsFlexureAndTensionLocal(ISteelDesignRepoter reporter)
        {
            this.m_reporter = reporter;
        }

        public override void Report()
        {
            // The critical force is captured first and reused for the -1 test and every sub-row.
            var cf = GetCriticalCapacity().CriticalForce;

            m_reporter.MainCheck(
                SteelMemberDesignResources.REPORT_STEEL_COMBINED_FLEXURE_AND_AXIAL_TENSION_LOCAL_TITLE,
                GetCriticalCapacity(),
                DataType.Unitless);

            // A -1 value leaves only the local tension title row in the report.
            if (cf == -1)
                return;

            // Moment pairs come from the local intermediate results, in the same order as the
            // local compression check: x required, x available, y required, y available.
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MRXLOCAL,
                       GetIntermediateResultsLocal().Mrx,
                       cf,
                       DataType.Moment);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MCXLOCAL,
                                       GetIntermediateResultsLocal().Mcx,
                                       cf,
                                       DataType.Moment);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MRYLOCAL,
                                       GetIntermediateResultsLocal().Mry,
                                       cf,
                                       DataType.Moment);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MCYLOCAL,
                                       GetIntermediateResultsLocal().Mcy,
                                       cf,
                                       DataType.Moment);
            // The axial tension pair is read from the general intermediate results, not the local
            // ones.
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PR_TENSION,
                                       GetIntermediateResults().PrTension,
                                       cf,
                                       DataType.Ratio);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PC_TENSION,
                                       GetIntermediateResults().PcTension,
                                       cf,
                                       DataType.Ratio);
        }
    }

    /// <summary>
    /// Reports torsion with flexure, shear and axial compression. It writes the axial pair, the
    /// x-axis moment pair, shear pairs in both directions and the torsion pair, with no y-axis
    /// moments.
    /// </summary>
    internal class AISCDesignCheckCombinedActionsTorsionFlexureShearAndAxialCompression : AISCDesignCheckCombinedActions
    {
        /// <summary>
        /// Set only by the constructor and used for every row in Report.
        /// </summary>
        readonly ISteelDesignRepoter m_reporter;

        protected override IEnumerable<CCapacityList> GetSignificantCapacities(IAISCDesignResults Results)
        {
            // The significant list is TorsionShearFlexureAndCompressionInteraction from the
            // general combined-action capacities.
            return new List<CCapacityList> { Results.DesignResults.CombinedActionCapacities.TorsionShearFlexureAndCompressionInteraction };
        }

        public AISCDesignCheckCombinedActionsTorsionFlexureShearAndAxialCompression(ISteelDesignRepoter reporter)
        {
            this.m_reporter = reporter;
        }

        public override void Report()
        {
            // Both this variable and the later GetIntermediateResults() calls read the same
            // accessor. Only the Mrx and Mcx rows use the variable.
            var Results = GetIntermediateResults();

            m_reporter.MainCheck(SteelMemberDesignResources.REPORT_STEEL_COMBINED_TORSION_FLEXURE_SHEAR_AND_AXIAL_COMPRESSION_TITLE,
                                GetCriticalCapacity(),
                                DataType.Unitless);

            // The critical force is read after the main row and checked against the -1 sentinel
            // before any sub-row is written.
            var cf = GetCriticalCapacity().CriticalForce;
            if (cf == -1)
                return;
            // The axial compression pair comes first in this check, ahead of the moments.
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PR_COMPRESSION,
                                       GetIntermediateResults().PrCompression,
                                       cf,
                                       DataType.Ratio);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PC_COMPRESSION,
                                       GetIntermediateResults().PcCompression,
                                       cf,
                                       DataType.Ratio);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MRX,
                                       Results.Mrx,
                                       cf,
                                       DataType.Moment);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MCX,
                                       Results.Mcx,
                                       cf,
                                       DataType.Moment);
            // The shear rows run required y, required x, then available y, available x, and each
            // is tagged as a ratio.
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_VRY,
                                       GetIntermediateResults().Vry,
                                       cf,
                                       DataType.Ratio);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_VRX,
                                       GetIntermediateResults().Vrx,
                                       cf,
                                       DataType.Ratio);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_VCY,
                                       GetIntermediateResults().Vcy,
                                       cf,
                                       DataType.Ratio);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_VCX,
                                       GetIntermediateResults().Vcx,
                                       cf,
                                       DataType.Ratio);
            // The torsion pair (required Tr, then available Tc) is tagged as a moment.
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_TR,
                                       GetIntermediateResults().Tr,
                                       cf,
                                       DataType.Moment);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_TC,
                                       GetIntermediateResults().Tc,
                                       cf,
                                       DataType.Moment);
        }
    }

    /// <summary>
    /// Tension counterpart of the torsion, flexure and shear check. It writes the same rows in the
    /// same order, with the axial tension pair replacing the compression pair.
    /// </summary>
    internal class AISCDesignCheckCombinedActionsTorsionFlexureShearAndAxialTension : AISCDesignCheckCombinedActions
    {
        /// <summary>
        /// Set only by the constructor and used for every row in Report.
        /// </summary>
        readonly ISteelDesignRepoter m_reporter;

        protected override IEnumerable<CCapacityList> GetSignificantCapacities(IAISCDesignResults Results)
        {
            // The significant list is TorsionShearFlexureAndTensionInteraction from the general
            // combined-action capacities.
            return new List<CCapacityList> { Results.DesignResults.CombinedActionCapacities.TorsionShearFlexureAndTensionInteraction };
        }

        public AISCDesignCheckCombinedActionsTorsionFlexureShearAndAxialTension(ISteelDesignRepoter reporter)
        {
            this.m_reporter = reporter;
        }

        public override void Report()
        {
            // The Mrx and Mcx rows use this cached result; the other rows call the accessor again.
            var Results = GetIntermediateResults();

            m_reporter.MainCheck(SteelMemberDesignResources.REPORT_STEEL_COMBINED_TORSION_FLEXURE_SHEAR_AND_AXIAL_TENSION_TITLE,
                                GetCriticalCapacity(),
                                DataType.Unitless);

            var cf = GetCriticalCapacity().CriticalForce;
            // Returning on -1 leaves only the title row, so none of the ten sub-rows are written.
            if (cf == -1)
                return;
            // The axial tension pair opens the sub-rows: PrTension, then PcTension.
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PR_TENSION,
                                       GetIntermediateResults().PrTension,
                                       cf,
                                       DataType.Ratio);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PC_TENSION,
                                       GetIntermediateResults().PcTension,
                                       cf,
                                       DataType.Ratio);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MRX,
                                       Results.Mrx,
                                       cf,
                                       DataType.Moment);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MCX,
                                       Results.Mcx,
                                       cf,
                                       DataType.Moment);
            // The shear rows run required y, required x, then available y, available x.
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_VRY,
                                       GetIntermediateResults().Vry,
                                       cf,
                                       DataType.Ratio);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_VRX,
                                       GetIntermediateResults().Vrx,
                                       cf,
                                       DataType.Ratio);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_VCY,
                                       GetIntermediateResults().Vcy,
                                       cf,
                                       DataType.Ratio);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_VCX,
                                       GetIntermediateResults().Vcx,
                                       cf,
                                       DataType.Ratio);
            // Torsion required and available values close the report and are tagged as moments.
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_TR,
                                       GetIntermediateResults().Tr,
                                       cf,
                                       DataType.Moment);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_TC,
                                       GetIntermediateResults().Tc,
                                       cf,
                                       DataType.Moment);
        }
    }

    /// <summary>
    /// Reports shear stresses from flexure and torsion. Its significant capacity list is also
    /// written out as the available shear-stress row, followed by the required stress components.
    /// </summary>
    internal class AISCDesignCheckCombinedActionsShearStressesDueToFlexureAndTorsion : AISCDesignCheckCombinedActions
    {
        /// <summary>
        /// Set only by the constructor and used for every row in Report.
        /// </summary>
        readonly ISteelDesignRepoter m_reporter;

        protected override IEnumerable<CCapacityList> GetSignificantCapacities(IAISCDesignResults Results)
        {
            // The significant list is DesignStressInteractionShearYielding from the general
            // combined-action capacities.
            return new List<CCapacityList> { Results.DesignResults.CombinedActionCapacities.DesignStressInteractionShearYielding };
        }

        public AISCDesignCheckCombinedActionsShearStressesDueToFlexureAndTorsion(ISteelDesignRepoter reporter)
        {
            this.m_reporter = reporter;
        }

        public override void Report()
        {
            // This variable is captured but not read below; every stress row calls
            // GetIntermediateResults() directly.
            var Results = GetIntermediateResults();

            m_reporter.MainCheck(SteelMemberDesignResources.REPORT_STEEL_COMBINED_TORSION_AND_SHEAR_STRESSES_TITLE,
                                GetCriticalCapacity(),
                                DataType.Unitless);

            var cf = GetCriticalCapacity().CriticalForce;
            if (cf == -1)
                return;

            // This row uses Check rather than SubCheck and writes the same
            // DesignStressInteractionShearYielding list named in GetSignificantCapacities, read
            // here through the inherited GetCapacities().
            m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_FNV_AVAILABLE_STRESS,
                                       GetCapacities().DesignStressInteractionShearYielding,
                                       cf,
                                       DataType.Stress);
            // The required shear-stress components follow in the order fvbr, fvbt, fvt, then fv.
            // All are tagged as stresses for the same critical force entry.
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FVBR_REQUIRED_STRESS,
                                       GetIntermediateResults().fvbr,
                                       cf,
                                       DataType.Stress);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FVBT_REQUIRED_STRESS,
                                       GetIntermediateResults().fvbt,
                                       cf,
                                       DataType.Stress);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FVT_REQUIRED_STRESS,
                                       GetIntermediateResults().fvt,
                                       cf,
                                       DataType.Stress);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FV_REQUIRED_STRESS,
                                       GetIntermediateResults().fv,
                                       cf,
                                       DataType.Stress);
        }
    }


    /// <summary>
    /// Reports axial tension alone. It derives from AISCDesignCheck rather than the
    /// combined-actions base, so it defines its own private accessors over GetResults().
    /// </summary>
    internal class AISCDesignCheckTension : AISCDesignCheck
    {
        /// <summary>
        /// Set only by the constructor and used for every row in Report.
        /// </summary>
        readonly ISteelDesignRepoter m_reporter;

        /// <summary>
        /// Each accessor goes back through GetResults() on every call and keeps nothing. Repeated
        /// calls in Report therefore read whatever GetResults returns at that moment.
        /// </summary>
        IAxialTensionCapacities2005 GetCapacities()
        {
            return GetResults().DesignResults.AxialTensionCapacities;
        }

        IAxialTensionIntermediateResults2005 GetIntermediateResults()
        {
            return GetResults().DesignResults.AxialTensionIntermediateResults;
        }

        /// <summary>
        /// The stability intermediate results supply the amplification rows, from PrTension through
        /// B2t.
        /// </summary>
        IStabilityIntermediateResults2005 GetForceAmplificationIntermediateResults()
        {
            return GetResults().DesignResults.StabilityIntermediateResults;
        }

        protected override IEnumerable<CCapacityList> GetSignificantCapacities(IAISCDesignResults Results)
        {
            // The significant list is PhiPnt from the axial-tension capacities, the same list that
            // gates the detail rows in Report.
            return new List<CCapacityList> { Results.DesignResults.AxialTensionCapacities.PhiPnt };
        }


        /// <summary>
        /// The reporter is stored without a null test and must be non-null before Report runs.
        /// </summary>
        public AISCDesignCheckTension(ISteelDesignRepoter reporter)
        {
            this.m_reporter = reporter;
        }

        public override void Report()
        {
            m_reporter.MainCheck(SteelMemberDesignResources.REPORT_STEEL_TENSION_TITLE,
                                 GetCriticalCapacity(),
                                 DataType.Ratio);
            // This check has no -1 test: cf is passed to every row unchanged, and the detail rows
            // are gated on PhiPnt instead.
            int cf = GetCriticalCapacity().CriticalForce;

            // Casting to object forces a reference comparison with null, bypassing any == operator
            // CCapacityList may define. When PhiPnt is null, only the main row is written.
            if ((object)GetCapacities().PhiPnt != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_PHIPNT,
                                           GetCapacities().PhiPnt,
                                           cf,
                                           DataType.Ratio);
                // The PLT_AMP label is used twice: this row carries PrTension, and a later row
                // carries Plt.
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PLT_AMP,
                                           GetForceAmplificationIntermediateResults().PrTension,
                                           cf,
                                           DataType.Ratio);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_SUM_PE2,
                                           GetForceAmplificationIntermediateResults().SumPe2r,
                                           cf,
                                           DataType.Ratio);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_RM_FACTOR,
                                           GetForceAmplificationIntermediateResults().Rmr,
                                           cf,
                                           DataType.Unitless);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_SUM_PNT,
                                           GetForceAmplificationIntermediateResults().SumPnt,
                                           cf,
                                           DataType.Ratio);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PNT_AMP,
                                           GetForceAmplificationIntermediateResults().Pnt,
                                           cf,
                                           DataType.Ratio);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PLT_AMP,
                                           GetForceAmplificationIntermediateResults().Plt,
                                           cf,
                                           DataType.Ratio);
                // Both B1/B2 factor rows share one resource label. The first carries B2r and the
                // second B2t, so they can be told apart only by order.
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_B1_B2_FACTOR,
                                           GetForceAmplificationIntermediateResults().B2r,
                                           cf,
                                           DataType.Unitless);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_B1_B2_FACTOR,
                                           GetForceAmplificationIntermediateResults().B2t,
                                           cf,
                                           DataType.Unitless);

                // The last row takes Pnt from the axial-tension intermediate results, not from the
                // stability results used just above.
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PNT,
                                           GetIntermediateResults().Pnt,
                                           cf,
                                           DataType.Ratio);
            }
        }
    }
    
    /// <summary>
    /// Plain mutable value type holding middle-section properties. As a struct it is copied on
    /// assignment and when passed by value, so setting a property on a copy leaves the original
    /// unchanged; default(MiddleSectionProperties) has every property at 0.
    /// </summary>
    public struct MiddleSectionProperties
    {
        public double Y { get; set; }
        public double SrrPos { get; set; }
        public double SrrNeg { get; set; }
        public double d { get; set; }
        public double rr { get; set; }
        public double J { get; set; }
        public double Area { get; set; }
        public double Ir { get; set; }
        public double Cw { get; set; }
        public double x0 { get; set; }
        public double y0 { get; set; }
        public double r0 { get; set; }
        public double It { get; set; }
        public double rt { get; set; }
    }

    /// <summary>
    /// Three-property value type for end sections that reuses the names SrrPos, SrrNeg and d from
    /// MiddleSectionProperties. Like that struct, it is copied on assignment, and its default value
    /// has all three properties at 0.
    /// </summary>
    public struct EndSectionProperties
    {
        public double SrrPos { get; set; }
        public double SrrNeg { get; set; }
        public double d { get; set; }
    }
}
