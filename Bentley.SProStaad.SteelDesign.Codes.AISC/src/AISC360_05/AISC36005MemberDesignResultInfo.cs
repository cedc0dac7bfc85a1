/*
 * Copies one member's AISC 360-05 check results from a design engine's result object into eight
 * marshalling structs, then copies those structs into buffers that native code supplies.
 * ExtractResults first sets every load-case and classification marker to -1 and then visits the
 * check groups in a fixed order. The overall governing check goes first, because its force
 * position is passed to the compression, flexure and seismic steps for element classification. In
 * each group FindGoverning picks the governing entry and maps its force UID to a load case and
 * section through the owner member; Value and Clause read the matching intermediate values and
 * fall back to 0 and an empty string. The Get methods later write the structs, as they stand, with
 * Marshal.StructureToPtr, and log failures instead of throwing them.
 */
using System;
using System.Runtime.InteropServices;
using Bentley.SProStaad.SteelDesign.Common;
using Bentley.SProStaad.SteelDesign.Common.Helpers;
using Bentley.Structural.AiscSteelDesign;
using Bentley.Structural.AiscSteelDesign.AISC360_05;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Results;
using Bentley.Structural.SteelDesign;

namespace Bentley.SProStaad.SteelDesign.Codes.AISC.AISC360_05
{
    /// <summary>
    /// Holds the governing result of each AISC 360-05 check for one member (or, for a tapered
    /// member, for one section station), in the structs laid out for marshalling. ExtractResults
    /// fills them from a design run; the Get methods copy each struct into the engine's buffer.
    /// </summary>
    public class AISC36005MemberDesignResultInfo : MemberDesignResultInfoBase
    {
        /// <summary>
        /// Public struct fields, one per check group. Because they are fields rather than
        /// properties, assigning a member such as _criticalResults.Ratio changes this object's own
        /// copy in place. They start zeroed and are only partly reset between extractions.
        /// </summary>
        public AISC36005LocalDesignResults.AISC36005_CriticalResultLocalSTRUCT _criticalResults;
        public AISC36005LocalDesignResults.AISC36005_CompressionResultsLocalSTRUCT _criticalCompressionResults;
        public AISC36005LocalDesignResults.AISC36005_TensionResultLocalSTRUCT _criticalTensionResults;
        public AISC36005LocalDesignResults.AISC36005_ShearResultLocalSTRUCT _criticalShearResults;
        public AISC36005LocalDesignResults.AISC36005_TorsionResultLocalSTRUCT _criticalTorsionResults;
        public AISC36005LocalDesignResults.AISC36005_FlexureResultLocalSTRUCT _criticalFlexureResults;
        public AISC36005LocalDesignResults.AISC36005_InteractionResultLocalSTRUCT _criticalInteractionResults;
        public AISC36005LocalDesignResults.AISC36005_SeismicProvotionResultLocalSTRUCT _criticalSeismicProvisionResults;

        /// <summary>
        /// Both arguments may be null when the object only answers GetPermanentBytesPerMemberResult.
        /// </summary>
        public AISC36005MemberDesignResultInfo(MemberDesignInfoBase memberInfo, MemberDesignDriverBase designDriver)
            : base(memberInfo, designDriver)
        {
        }

        /// <summary>
        /// Turns the engine's reference numbers into clause text.
        /// </summary>
        protected virtual IReferenceConverter ReferenceConverter
        {
            // Returns null when there is no driver, when the driver is not an
            // AISC36005MemberDesignDriver, or when the driver has no design code object. In each
            // of these cases every Clause call returns an empty string and no lookup fails.
            get
            {
                AISC36005MemberDesignDriver driver = DesignDriver as AISC36005MemberDesignDriver;
                return (driver != null && driver.GetDesignCodeObject() != null) ? driver.GetDesignCodeObject().ReferenceConverter : null;
            }
        }

        /// <summary>
        /// Returns the byte size of the whole AISC36005LocalDesignResults layout rather than the
        /// size of one group struct, so the engine can reserve a full block for each member result.
        /// It reads no member or driver state.
        /// </summary>
        public override int GetPermanentBytesPerMemberResult()
        {
            return Marshal.SizeOf(typeof(AISC36005LocalDesignResults));
        }

        /// <summary>
        /// -1 marks a check with no governing load case, and a section class not worked out.
        /// </summary>
        public void InitializeDefaultLoadCaseValues()
        {
            // Only load-case and classification fields are reset here. Capacities, ratios, nominal
            // values and clause strings keep whatever the structs already held. A check with no
            // governing entry can therefore be recognised only by its -1 load case, not by its
            // ratio.
            _criticalResults.CriticalLoadCase = -1;
            _criticalCompressionResults.dMajorCompressionCriticalLoadCase = -1;
            _criticalCompressionResults.dMinorCompressionCriticalLoadCase = -1;
            _criticalCompressionResults.dFTBCriticalLoadCase = -1;
            // The section classes stay at -1 until a classification array is long enough to cover
            // the overall governing force.
            _criticalCompressionResults.StiffnedElementSectionClass = -1;
            _criticalCompressionResults.UnStiffnedElementSectionClass = -1;
            _criticalTensionResults.TensileCriticalLoadCase = -1;
            _criticalTensionResults.TensileRuptCriticalLoadCase = -1;
            _criticalShearResults.ShearMajorCriticalLoadCase = -1;
            _criticalShearResults.ShearMinorCriticalLoadCase = -1;
            _criticalTorsionResults.TorsionCriticalLoadCase = -1;
            _criticalFlexureResults.CompressionFlangeYieldLoadCase = -1;
            _criticalFlexureResults.TensionFlangeYieldLoadCase = -1;
            _criticalFlexureResults.MajorFlangeLocalBucklingLoadCase = -1;
            _criticalFlexureResults.MinorFlangeLocalBucklingLoadCase = -1;
            _criticalFlexureResults.MajorLocalBucklingLoadCase = -1;
            _criticalFlexureResults.MinorLocalBucklingLoadCase = -1;
            _criticalFlexureResults.TeeStemLoadCase = -1;
            _criticalFlexureResults.MajorWebLocalBucklingLoadCase = -1;
            _criticalFlexureResults.MinorWebLocalBucklingLoadCase = -1;
            _criticalFlexureResults.MajorLegLocalBucklingLoadCase = -1;
            _criticalFlexureResults.MinorLegLocalBucklingLoadCase = -1;
            _criticalFlexureResults.MajorLegLocalBucklingLocalLoadCase = -1;
            _criticalFlexureResults.MinorLegLocalBucklingLocalLoadCase = -1;
            _criticalFlexureResults.MajorYieldCriticalLoadCase = -1;
            _criticalFlexureResults.MinorYieldCriticalLoadCase = -1;
            _criticalFlexureResults.MajorYieldLocalCriticalLoadCase = -1;
            _criticalFlexureResults.MinorYieldLocalCriticalLoadCase = -1;
            _criticalFlexureResults.MajorLateralTorsionalBucklingCriticalLoadCase = -1;
            _criticalFlexureResults.MinorLateralTorsionalBucklingCriticalLoadCase = -1;
            _criticalFlexureResults.MajorLateralTorsionalBucklingLocalCriticalLoadCase = -1;
            _criticalFlexureResults.MinorLateralTorsionalBucklingLocalCriticalLoadCase = -1;
            _criticalFlexureResults.StiffnedSectionClass = -1;
            _criticalFlexureResults.UnStiffnedSectionClass = -1;
            _criticalInteractionResults.FlexureCompressionInteractionCriticalLoadCase = -1;
            _criticalInteractionResults.FlexureCompressionInteractionCriticalLoadCaseLocal = -1;
            _criticalInteractionResults.FlexureTensionInteractionCriticalLoadCase = -1;
            _criticalInteractionResults.FlexureTensionInteractionCriticalLoadCaseLocal = -1;
            _criticalInteractionResults.SingleAxisFlexureCompressionInPlaneCriticalLoadCase = -1;
            _criticalInteractionResults.SingleAxisFlexureCompressionOutOfPlaneCriticalLoadCase = -1;
            _criticalInteractionResults.FlexureTensionTorsionShearCriticalLoadCase = -1;
            _criticalInteractionResults.FlexureCompressionTorsionShearCriticalLoadCase = -1;
            _criticalInteractionResults.ShearStressInteractionLoadCase = -1;
            _criticalInteractionResults.NormalStressInteractionLoadCase = -1;
            // The seismic classes and load case share the -1 marker, so a member without seismic
            // results reports -1 for all three.
            _criticalSeismicProvisionResults.StiffnedElementSeismicClass = -1;
            _criticalSeismicProvisionResults.UnStiffnedElementSeismicClass = -1;
            _criticalSeismicProvisionResults.SeismicProvisionCriticalLoadCase = -1;
        }

        /// <summary>
        /// resultDataObj is the engine's IMemberDesignResults2005 (a 360-10 result is one too) and
        /// criteriaObject the member's IMemberDesignCriteria2005. A failure is logged with the
        /// member number; groups filled before it keep their values.
        /// </summary>
        public override void ExtractResults(object resultDataObj, object criteriaObject)
        {
            // A single try covers every group, so an exception stops all later groups. For
            // example, if shear extraction throws, the torsion, flexure, interaction and seismic
            // groups keep their -1 load cases.
            try
            {
                // A direct cast, so a wrong type throws before InitializeDefaultLoadCaseValues
                // runs, and the structs keep whatever a previous extraction left in them.
                IMemberDesignResults2005 results = (IMemberDesignResults2005)resultDataObj;
                // A soft cast: a wrong or missing criteria object becomes null, and the tension
                // net-section factor and the flexure Lb value are then not written.
                IMemberDesignCriteria2005 criteria = criteriaObject as IMemberDesignCriteria2005;

                // This must run before the extraction steps. Running it afterwards would overwrite
                // the load cases just found with -1.
                InitializeDefaultLoadCaseValues();

                // The force position of the overall governing check, or -1 when there is none.
                // Position -1 makes the compression and flexure classification and the seismic
                // step skip their work.
                int critical = ExtractCriticalResults(results);
                ExtractCompressionResults(results, critical);
                ExtractTensionResults(results, criteria);
                ExtractShearResults(results);
                ExtractTorsionResults(results);
                ExtractFlexureResults(results, criteria, critical);
                ExtractInteractionResults(results);
                ExtractSeismicProvisionResults(results, critical);
            }
            catch (Exception ex)
            {
                // The exception is swallowed after it is logged, so callers see no error. The Get
                // methods still write whatever the structs hold at that point.
                DesignDriver.LogExceptionMessage(string.Format("extracting results for member at {0} : {1}", OwnerMember.MemberNo, ex.Message));
            }
        }

        #region Helpers

        /// <summary>
        /// The governing entry of one capacity list: its position in the force list, the host's
        /// load case and section for that force, and the capacity itself.
        /// </summary>
        protected struct Governing
        {
            /// <summary>
            /// Position of the governing entry in its capacity list. FindGoverning uses the same
            /// position in results.Forces, and Value reads intermediate lists at it. It is -1 when
            /// nothing governs.
            /// </summary>
            public int Index;
            /// <summary>
            /// Filled by the owner member's index lookup from the force UID. It stays -1 if that
            /// lookup leaves it untouched.
            /// </summary>
            public int LoadCase;
            public int Section;
            /// <summary>
            /// Left at its default when FindGoverning returns false, so it must be read only after
            /// a true return.
            /// </summary>
            public CCapacity Capacity;
        }

        /// <summary>
        /// False when the list is absent, has no critical force, or its ratio is NaN. The force's
        /// UID is the index the host numbered it with, which the member's index table maps to the
        /// load case and section.
        /// </summary>
        protected bool FindGoverning(IMemberDesignResults2005 results, CCapacityList list, out Governing governing)
        {
            // The out value starts at the same -1 markers the result structs use, so a false
            // return never carries a stale index.
            governing = new Governing { Index = -1, LoadCase = -1, Section = -1 };
            if (list == null)
                return false;
            // CriticalForce is the engine's choice of governing entry. Any negative value means
            // the list has nothing to report.
            int critical = list.CriticalForce;
            // A NaN ratio counts as no result, so a check that produced no number never overwrites
            // the -1 markers. For example, if CriticalForce is 2 and entry 2 has a NaN ratio, the
            // method returns false and the caller leaves its struct untouched.
            if (critical < 0 || list[critical] == null || double.IsNaN(list[critical].Ratio))
                return false;
            // Index and Capacity are set before the lookup. If the lookup throws, the exception
            // reaches ExtractResults and the governing data is never used.
            governing.Index = critical;
            governing.Capacity = list[critical];
            // The capacity list and results.Forces share positions, so the force at the same index
            // supplies the UID. For example, CriticalForce 3 reads Forces[3].UID, and the member's
            // table turns that UID into the load case and section written into the ref fields.
            OwnerMember.GetSectionForceInfoFromIndex(results.Forces[critical].UID, ref governing.LoadCase, ref governing.Section);
            return true;
        }

        /// <summary>
        /// Returns 0 for a null list, an index outside 0..Count-1, or a null entry. For example,
        /// with Count 4, indexes -1 and 4 both give 0. A stored 0 can therefore mean either a real
        /// zero or a value that was missing.
        /// </summary>
        protected static double Value(CIntermediateResultList list, int index)
        {
            // The bounds test comes before the indexer, so -1 from an absent governing check never
            // reaches the list.
            if (list == null || index < 0 || index >= list.Count || list[index] == null)
                return 0;
            return list[index].Value;
        }

        /// <summary>
        /// Reads the clause reference attached to one engine result. It returns an empty string
        /// when the result, its references or the converter is missing, so result structs never
        /// receive null from here.
        /// </summary>
        protected string Clause(CIntermediateResult result)
        {
            IReferenceConverter converter = ReferenceConverter;
            if (result == null || result.References == null || converter == null)
                return string.Empty;
            // The references collection renders itself as text through the converter taken from
            // the design code object.
            return result.References.HigherReferenceToText(converter);
        }

        /// <summary>
        /// This bounds-checked form serves the classification and seismic lists, which are read at
        /// the overall governing index rather than at their own governing entry. An in-range null
        /// entry falls through to the other overload, which returns an empty string.
        /// </summary>
        protected string Clause(CIntermediateResultList list, int index)
        {
            if (list == null || index < 0 || index >= list.Count)
                return string.Empty;
            return Clause(list[index]);
        }

        #endregion

        #region Extraction

        /// <summary>
        /// The overall governing check; returns its force position (-1 when none) for the section
        /// classification and seismic values, which belong to that force.
        /// </summary>
        private int ExtractCriticalResults(IMemberDesignResults2005 results)
        {
            Governing g;
            // Without an overall governing check, _criticalResults keeps only its -1 load case,
            // and the -1 return makes the later classification and seismic steps skip.
            if (!FindGoverning(results, results.Critical, out g))
                return -1;
            _criticalResults.CriticalLoadCase = g.LoadCase;
            _criticalResults.CriticalSection = g.Section;
            // Capacity is the design strength of the governing check and Demand the force it is
            // compared with. Ratio is copied from the engine, not recomputed here.
            _criticalResults.Capacity = g.Capacity.Capacity;
            _criticalResults.Force = g.Capacity.Demand;
            _criticalResults.Ratio = g.Capacity.Ratio;
            // Forces use the code's s, t, r axes: s is local x, t is y and r is z.
            CForce force = results.Forces[g.Index];
            _criticalResults.Fx = force.Ps;
            _criticalResults.Fy = force.Vt;
            _criticalResults.Fz = force.Vr;
            _criticalResults.Mx = force.Ms;
            _criticalResults.My = force.Mt;
            _criticalResults.Mz = force.Mr;
            // The one-argument Clause overload takes a CIntermediateResult, so the capacity entry
            // must convert to that type for this call to compile.
            _criticalResults.CriticalClause = Clause(g.Capacity);
            // The caller receives a force position, not a load case, because the classification
            // and seismic arrays are indexed by force position.
            return g.Index;
        }

        /// <summary>
        /// Fills the compression struct from three independent checks: flexural buckling about r
        /// (major) and about t (minor), and torsional or flexural-torsional buckling. Each check
        /// can govern at a different force, so each block reads its intermediate values at its own
        /// g.Index.
        /// </summary>
        private void ExtractCompressionResults(IMemberDesignResults2005 results, int critical)
        {
            ICompressionCapacities2005 capacities = results.CompressionCapacities;
            ICompressionIntermediateResults2005 intermediate = results.CompressionIntermediateResults;
            // Both the capacities and the intermediate values are required. If either is missing,
            // the whole compression struct keeps its -1 markers and earlier contents.
            if (capacities == null || intermediate == null)
                return;

            Governing g;
            if (FindGoverning(results, capacities.PhiPnFlexuralBucklingr, out g))
            {
                _criticalCompressionResults.dMajorCompressionCriticalLoadCase = g.LoadCase;
                _criticalCompressionResults.dMajorCompressionCriticalSect = g.Section;
                _criticalCompressionResults.dMajorCompressionCapacity = g.Capacity.Capacity;
                _criticalCompressionResults.dMajorCompressionForce = g.Capacity.Demand;
                _criticalCompressionResults.dMajorCompressionCriticalRatio = g.Capacity.Ratio;
                // The intermediate lists run parallel to the capacity list, so reading them at
                // g.Index gives the area, stress and length values behind the governing capacity.
                _criticalCompressionResults.dMajorCompressionArea = Value(intermediate.AeFlexuralBucklingr, g.Index);
                _criticalCompressionResults.dMajorEffectiveSlender = Value(intermediate.EffectiveSlendernessr, g.Index);
                _criticalCompressionResults.dMajorCompressionCriticalStress = Value(intermediate.FcrFlexuralBucklingr, g.Index);
                _criticalCompressionResults.dMajorElasticBucklingStress = Value(intermediate.Fer, g.Index);
                _criticalCompressionResults.dMajorEffectiveLenFact = Value(intermediate.Kr, g.Index);
                _criticalCompressionResults.dMajorUnbracedLength = Value(intermediate.UnbracedLengthr, g.Index);
                // The H factor is stored only when major flexural buckling governs. A member whose
                // only compression result is minor keeps its previous dHFactor.
                _criticalCompressionResults.dHFactor = Value(intermediate.H, g.Index);
                _criticalCompressionResults.dMajorNominalCompressionStrength = Value(intermediate.PnFlexuralBucklingr, g.Index);
                // Takes the larger of the r and t effective slenderness values, both read at the
                // major governing force. For example, r = 85 and t = 120 gives 120. If the t list
                // is shorter than the index, Value gives 0 and the r value wins.
                _criticalCompressionResults.dActualSlendernessRatio = Math.Max(Value(intermediate.EffectiveSlendernessr, g.Index), Value(intermediate.EffectiveSlendernesst, g.Index));
                _criticalCompressionResults.strMajorCompressionCriticalReference = Clause(g.Capacity);
            }
            if (FindGoverning(results, capacities.PhiPnFlexuralBucklingt, out g))
            {
                _criticalCompressionResults.dMinorCompressionCriticalLoadCase = g.LoadCase;
                _criticalCompressionResults.dMinorCompressionCriticalSect = g.Section;
                _criticalCompressionResults.dMinorCompressionCapacity = g.Capacity.Capacity;
                _criticalCompressionResults.dMinorCompressionForce = g.Capacity.Demand;
                _criticalCompressionResults.dMinorCompressionCriticalRatio = g.Capacity.Ratio;
                _criticalCompressionResults.dMinorCompressionArea = Value(intermediate.AeFlexuralBucklingt, g.Index);
                _criticalCompressionResults.dMinorEffectiveSlender = Value(intermediate.EffectiveSlendernesst, g.Index);
                _criticalCompressionResults.dMinorCompressionCriticalStress = Value(intermediate.FcrFlexuralBucklingt, g.Index);
                _criticalCompressionResults.dMinorElasticBucklingStress = Value(intermediate.Fet, g.Index);
                _criticalCompressionResults.dMinorEffectiveLenFact = Value(intermediate.Kt, g.Index);
                _criticalCompressionResults.dMinorUnbracedLength = Value(intermediate.UnbracedLengtht, g.Index);
                _criticalCompressionResults.dMinorNominalCompressionStrength = Value(intermediate.PnFlexuralBucklingt, g.Index);
                _criticalCompressionResults.strMinorCompressionCriticalReference = Clause(g.Capacity);
            }
            // The torsional or flexural-torsional block records area, critical stress and nominal
            // strength, but no slenderness or length values.
            if (FindGoverning(results, capacities.PhiPnTorsionalOrFlexuralTorsionalBuckling, out g))
            {
                _criticalCompressionResults.dFTBCriticalLoadCase = g.LoadCase;
                _criticalCompressionResults.dFTBCriticalSect = g.Section;
                _criticalCompressionResults.dFTBCapacity = g.Capacity.Capacity;
                _criticalCompressionResults.dFTBForce = g.Capacity.Demand;
                _criticalCompressionResults.dFTBCriticalRatio = g.Capacity.Ratio;
                _criticalCompressionResults.dFlexTorBuckArea = Value(intermediate.AeFlexuralTorsionalBuckling, g.Index);
                _criticalCompressionResults.dFlexTorBuckCriticalStress = Value(intermediate.FcrFlexuralTorsionalBuckling, g.Index);
                _criticalCompressionResults.dNominalFTBBuckling = Value(intermediate.PnFlexuralTorsionalBuckling, g.Index);
                _criticalCompressionResults.strFTBCriticalReference = Clause(g.Capacity);
            }

            // Element classification (Table B4.1) at the governing force: the limit fields take
            // the limiting ratio, the value fields the element's own width-to-thickness ratio.
            if (critical > -1)
            {
                // The classification arrays are plain arrays, so the Length test guards the index.
                // For example, with critical = 5 and an array of length 5 the block is skipped and
                // the class stays -1.
                if (intermediate.StiffenedElementClassification != null && critical < intermediate.StiffenedElementClassification.Length)
                {
                    // The engine's classification value is stored as its integer value, which is
                    // how the marshalled struct carries it.
                    _criticalCompressionResults.StiffnedElementSectionClass = (int)intermediate.StiffenedElementClassification[critical];
                    _criticalCompressionResults.StiffnedSectionLimit = Value(intermediate.StiffenedElementLambdar, critical);
                    _criticalCompressionResults.StiffnedSectionValue = Value(intermediate.StiffenedElementLambda, critical);
                    // The clause comes from the limiting-ratio list at the same position as the
                    // limit value.
                    _criticalCompressionResults.strCompressionStiffenedClassificationReference = Clause(intermediate.StiffenedElementLambdar, critical);
                }
                if (intermediate.UnstiffenedElementClassification != null && critical < intermediate.UnstiffenedElementClassification.Length)
                {
                    _criticalCompressionResults.UnStiffnedElementSectionClass = (int)intermediate.UnstiffenedElementClassification[critical];
                    _criticalCompressionResults.UnStiffnedSectionLimit = Value(intermediate.UnstiffenedElementLambdar, critical);
                    _criticalCompressionResults.UnStiffnedSectionValue = Value(intermediate.UnstiffenedElementLambda, critical);
                    _criticalCompressionResults.strCompressionUnstiffenedClassificationReference = Clause(intermediate.UnstiffenedElementLambdar, critical);
                }
            }
        }

        /// <summary>
        /// Fills the tension struct from the yielding check PhiPnt and the rupture check
        /// PhiPntTensileRupture. Each can govern at its own force position.
        /// </summary>
        private void ExtractTensionResults(IMemberDesignResults2005 results, IMemberDesignCriteria2005 criteria)
        {
            IAxialTensionCapacities2005 capacities = results.AxialTensionCapacities;
            IAxialTensionIntermediateResults2005 intermediate = results.AxialTensionIntermediateResults;
            // Only the capacities are required here. Missing intermediate results are tolerated
            // through the null-conditional reads below, which leave those values at 0.
            if (capacities == null)
                return;
            if (criteria != null)
            {
                // Written whenever criteria is present, even when no tension check governs.
                // GetValueOrDefault stores 0 when the factor is unset.
                _criticalTensionResults.dNetSectionFactor = criteria.factorForAe.GetValueOrDefault();
            }

            Governing g;
            if (FindGoverning(results, capacities.PhiPnt, out g))
            {
                _criticalTensionResults.TensileCriticalLoadCase = g.LoadCase;
                _criticalTensionResults.dTensileCriticalSection = g.Section;
                _criticalTensionResults.dTensileCapacity = g.Capacity.Capacity;
                _criticalTensionResults.dTensileForce = g.Capacity.Demand;
                _criticalTensionResults.dTensileCriticalRatio = g.Capacity.Ratio;
                // When intermediate is null, ?. passes a null list and Value returns 0.
                _criticalTensionResults.dTensionPnt = Value(intermediate?.Pnt, g.Index);
                _criticalTensionResults.strTensileCriteria = Clause(g.Capacity);
            }
            if (FindGoverning(results, capacities.PhiPntTensileRupture, out g))
            {
                _criticalTensionResults.TensileRuptCriticalLoadCase = g.LoadCase;
                _criticalTensionResults.dTensileRuptCriticalSect = g.Section;
                _criticalTensionResults.dTensileRuptureCapacity = g.Capacity.Capacity;
                _criticalTensionResults.dTensileRuptureForce = g.Capacity.Demand;
                _criticalTensionResults.dTensileRuptCriticalRatio = g.Capacity.Ratio;
                _criticalTensionResults.dTensionPntRupt = Value(intermediate?.PntTensileRupture, g.Index);
                // The effective net area is recorded only alongside the rupture check, at the
                // rupture check's governing force.
                _criticalTensionResults.dAe = Value(intermediate?.Ae, g.Index);
                _criticalTensionResults.strTensileRuptCriteria = Clause(g.Capacity);
            }
        }

        /// <summary>
        /// Major shear is the shear along t, the one that goes with bending about r.
        /// </summary>
        private void ExtractShearResults(IMemberDesignResults2005 results)
        {
            // Both the capacity and intermediate objects must be present, or the shear struct
            // keeps its -1 markers.
            IShearCapacities2005 capacities = results.ShearCapacities;
            IShearIntermediateResults2005 intermediate = results.ShearIntermediateResults;
            if (capacities == null || intermediate == null)
                return;

            Governing g;
            // PhiVnt fills the Major fields and PhiVnr the Minor fields. The shear area, web shear
            // coefficient, buckling coefficient, nominal shear and web slenderness are all read at
            // the same governing position.
            if (FindGoverning(results, capacities.PhiVnt, out g))
            {
                _criticalShearResults.ShearMajorCriticalLoadCase = g.LoadCase;
                _criticalShearResults.ShearMajorCriticalSect = g.Section;
                _criticalShearResults.ShearMajorCapacity = g.Capacity.Capacity;
                _criticalShearResults.ShearMajorForce = g.Capacity.Demand;
                _criticalShearResults.ShearMajorCriticalRatio = g.Capacity.Ratio;
                _criticalShearResults.MajorShearArea = Value(intermediate.Awt, g.Index);
                _criticalShearResults.MajorWebShearCoeff = Value(intermediate.Cvt, g.Index);
                _criticalShearResults.MajorShearBucklingCoeff = Value(intermediate.kvt, g.Index);
                _criticalShearResults.MajorNominalShear = Value(intermediate.Vnt, g.Index);
                _criticalShearResults.MajorWebSlenderness = Value(intermediate.WebSlendernesst, g.Index);
                _criticalShearResults.strShearMajorCriteria = Clause(g.Capacity);
            }
            if (FindGoverning(results, capacities.PhiVnr, out g))
            {
                _criticalShearResults.ShearMinorCriticalLoadCase = g.LoadCase;
                _criticalShearResults.ShearMinorCriticalSect = g.Section;
                _criticalShearResults.ShearMinorCapacity = g.Capacity.Capacity;
                _criticalShearResults.ShearMinorForce = g.Capacity.Demand;
                _criticalShearResults.ShearMinorCriticalRatio = g.Capacity.Ratio;
                _criticalShearResults.MinorShearArea = Value(intermediate.Awr, g.Index);
                _criticalShearResults.MinorWebShearCoeff = Value(intermediate.Cvr, g.Index);
                _criticalShearResults.MinorShearBucklingCoeff = Value(intermediate.kvr, g.Index);
                _criticalShearResults.MinorNominalShear = Value(intermediate.Vnr, g.Index);
                _criticalShearResults.MinorWebSlenderness = Value(intermediate.WebSlendernessr, g.Index);
                _criticalShearResults.strShearMinorCriteria = Clause(g.Capacity);
            }
        }

        /// <summary>
        /// Torsion has a single check, PhiTn. The intermediate results are optional and give 0 when
        /// absent.
        /// </summary>
        private void ExtractTorsionResults(IMemberDesignResults2005 results)
        {
            ITorsionCapacities2005 capacities = results.TorsionCapacities;
            ITorsionIntermediateResults2005 intermediate = results.TorsionIntermediateResults;
            Governing g;
            // The null test comes first and short-circuits, so capacities.PhiTn is never read from
            // a null object.
            if (capacities != null && FindGoverning(results, capacities.PhiTn, out g))
            {
                _criticalTorsionResults.TorsionCriticalLoadCase = g.LoadCase;
                _criticalTorsionResults.TorsionCriticalSection = g.Section;
                _criticalTorsionResults.TorsionCriticalCapacity = g.Capacity.Capacity;
                _criticalTorsionResults.TorsionCriticalRatio = g.Capacity.Ratio;
                _criticalTorsionResults.TorsionCriticalForce = g.Capacity.Demand;
                // The critical torsional stress and nominal strength are read at the torsion
                // governing force.
                _criticalTorsionResults.CriticalTorsionalStress = Value(intermediate?.FcrTor, g.Index);
                _criticalTorsionResults.NominalTorsionStrength = Value(intermediate?.Tn, g.Index);
                _criticalTorsionResults.strTorsionCriticalCriteria = Clause(g.Capacity);
            }
        }

        /// <summary>
        /// Fills the flexure struct from member-wide checks and, when present, the local checks.
        /// Lists ending in r fill the Major fields and lists ending in t fill the Minor fields.
        /// Every block reads its intermediate values at its own governing position.
        /// </summary>
        private void ExtractFlexureResults(IMemberDesignResults2005 results, IMemberDesignCriteria2005 criteria, int critical)
        {
            IFlexureCapacities2005 capacities = results.FlexureCapacities;
            IFlexureCapacitiesLocal2005 capacitiesLocal = results.FlexureCapacitiesLocal;
            IFlexureIntermediateResults2005 intermediate = results.FlexureIntermediateResults;
            IFlexureIntermediateResultsLocal2005 intermediateLocal = results.FlexureIntermediateResultsLocal;
            // The member-wide capacities and intermediates are required. The local pair is
            // optional and is tested separately further down.
            if (capacities == null || intermediate == null)
                return;

            Governing g;
            // Compression flange yielding has no axis suffix, and it stores the Rpc factor found
            // at its governing force.
            if (FindGoverning(results, capacities.PhiMnCompressionFlangeYielding, out g))
            {
                _criticalFlexureResults.CompressionFlangeYieldLoadCase = g.LoadCase;
                _criticalFlexureResults.CompressionFlangeYieldSection = g.Section;
                _criticalFlexureResults.CompressionFlangeYieldRatio = g.Capacity.Ratio;
                _criticalFlexureResults.CompressionFlangeYieldForce = g.Capacity.Demand;
                _criticalFlexureResults.CompressionFlangeYieldCapacity = g.Capacity.Capacity;
                _criticalFlexureResults.NominalStrengthCFY = Value(intermediate.MnCompressionFlangeYielding, g.Index);
                _criticalFlexureResults.Rpc = Value(intermediate.RpcWebPlastificationFactor, g.Index);
                _criticalFlexureResults.strCompressionFlangeYieldCriteria = Clause(g.Capacity);
            }
            if (FindGoverning(results, capacities.PhiMnTensionFlangeYielding, out g))
            {
                _criticalFlexureResults.TensionFlangeYieldLoadCase = g.LoadCase;
                _criticalFlexureResults.TensionFlangeYieldSection = g.Section;
                _criticalFlexureResults.TensionFlangeYieldRatio = g.Capacity.Ratio;
                _criticalFlexureResults.TensionFlangeYieldForce = g.Capacity.Demand;
                _criticalFlexureResults.TensionFlangeYieldCapacity = g.Capacity.Capacity;
                _criticalFlexureResults.NominalStrengthTFY = Value(intermediate.MnTensionFlangeYielding, g.Index);
                // The tension flange counterpart stores Rpt from its own list, at the tension
                // flange yielding governing position.
                _criticalFlexureResults.Rpt = Value(intermediate.RptWebPlastificationFactorTensionFlange, g.Index);
                _criticalFlexureResults.strTensionFlangeYieldCriteria = Clause(g.Capacity);
            }
            if (FindGoverning(results, capacities.PhiMnFlangeLocalBucklingr, out g))
            {
                _criticalFlexureResults.MajorFlangeLocalBucklingLoadCase = g.LoadCase;
                _criticalFlexureResults.MajorFlangeLocalBucklingSection = g.Section;
                _criticalFlexureResults.MajorFlangeLocalBucklingRatio = g.Capacity.Ratio;
                _criticalFlexureResults.MajorFlangeLocalBucklingForce = g.Capacity.Demand;
                _criticalFlexureResults.MajorFlangeLocalBucklingCapacity = g.Capacity.Capacity;
                _criticalFlexureResults.MajorFlangeLocalBucklingNominalStrength = Value(intermediate.MnFlangeLocalBucklingr, g.Index);
                // Major and minor flange local buckling each store a critical stress from their
                // own axis list.
                _criticalFlexureResults.MajorFlangeLocalBucklingStress = Value(intermediate.FLBFcrCriticalStressr, g.Index);
                _criticalFlexureResults.strMajorFlangeLocalBucklingCriteria = Clause(g.Capacity);
            }
            if (FindGoverning(results, capacities.PhiMnFlangeLocalBucklingt, out g))
            {
                _criticalFlexureResults.MinorFlangeLocalBucklingLoadCase = g.LoadCase;
                _criticalFlexureResults.MinorFlangeLocalBucklingSection = g.Section;
                _criticalFlexureResults.MinorFlangeLocalBucklingRatio = g.Capacity.Ratio;
                _criticalFlexureResults.MinorFlangeLocalBucklingForce = g.Capacity.Demand;
                _criticalFlexureResults.MinorFlangeLocalBucklingCapacity = g.Capacity.Capacity;
                _criticalFlexureResults.MinorFlangeLocalBucklingNominalStrength = Value(intermediate.MnFlangeLocalBucklingt, g.Index);
                _criticalFlexureResults.MinorFlangeLocalBucklingStress = Value(intermediate.FLBFcrCriticalStresst, g.Index);
                _criticalFlexureResults.strMinorFlangeLocalBucklingCriteria = Clause(g.Capacity);
            }
            if (FindGoverning(results, capacities.PhiMnLocalBucklingr, out g))
            {
                _criticalFlexureResults.MajorLocalBucklingLoadCase = g.LoadCase;
                _criticalFlexureResults.MajorLocalBucklingSection = g.Section;
                _criticalFlexureResults.MajorLocalBucklingRatio = g.Capacity.Ratio;
                _criticalFlexureResults.MajorLocalBucklingForce = g.Capacity.Demand;
                _criticalFlexureResults.MajorLocalBucklingCapacity = g.Capacity.Capacity;
                _criticalFlexureResults.MajorLocalBucklingNominalStrength = Value(intermediate.MnLocalBucklingr, g.Index);
                // The major local buckling stress comes from a list with no axis suffix. The minor
                // block below stores no stress at all.
                _criticalFlexureResults.MajorLocalBucklingStress = Value(intermediate.LBFcrCriticalStress, g.Index);
                _criticalFlexureResults.strMajorLocalBucklingCriteria = Clause(g.Capacity);
            }
            if (FindGoverning(results, capacities.PhiMnLocalBucklingt, out g))
            {
                _criticalFlexureResults.MinorLocalBucklingLoadCase = g.LoadCase;
                _criticalFlexureResults.MinorLocalBucklingSection = g.Section;
                _criticalFlexureResults.MinorLocalBucklingRatio = g.Capacity.Ratio;
                _criticalFlexureResults.MinorLocalBucklingForce = g.Capacity.Demand;
                _criticalFlexureResults.MinorLocalBucklingCapacity = g.Capacity.Capacity;
                _criticalFlexureResults.MinorLocalBucklingNominalStrength = Value(intermediate.MnLocalBucklingt, g.Index);
                _criticalFlexureResults.strMinorLocalBucklingCriteria = Clause(g.Capacity);
            }
            // A hook placed between the local buckling and web local buckling blocks. The 360-05
            // class leaves TeeStemLoadCase at -1.
            ExtractTeeStemResults(results);
            if (FindGoverning(results, capacities.PhiMnWebLocalBucklingr, out g))
            {
                _criticalFlexureResults.MajorWebLocalBucklingLoadCase = g.LoadCase;
                _criticalFlexureResults.MajorWebLocalBucklingSection = g.Section;
                _criticalFlexureResults.MajorWebLocalBucklingRatio = g.Capacity.Ratio;
                _criticalFlexureResults.MajorWebLocalBucklingForce = g.Capacity.Demand;
                _criticalFlexureResults.MajorWebLocalBucklingCapacity = g.Capacity.Capacity;
                // Web local buckling stores only the nominal strength beside the capacity data,
                // with no stress or slenderness.
                _criticalFlexureResults.MajorWebLocalBucklingNominalStrength = Value(intermediate.MnWebLocalBucklingr, g.Index);
                _criticalFlexureResults.strMajorWebLocalBucklingCriteria = Clause(g.Capacity);
            }
            if (FindGoverning(results, capacities.PhiMnWebLocalBucklingt, out g))
            {
                _criticalFlexureResults.MinorWebLocalBucklingLoadCase = g.LoadCase;
                _criticalFlexureResults.MinorWebLocalBucklingSection = g.Section;
                _criticalFlexureResults.MinorWebLocalBucklingRatio = g.Capacity.Ratio;
                _criticalFlexureResults.MinorWebLocalBucklingForce = g.Capacity.Demand;
                _criticalFlexureResults.MinorWebLocalBucklingCapacity = g.Capacity.Capacity;
                _criticalFlexureResults.MinorWebLocalBucklingNominalStrength = Value(intermediate.MnWebLocalBucklingt, g.Index);
                _criticalFlexureResults.strMinorWebLocalBucklingCriteria = Clause(g.Capacity);
            }
            if (FindGoverning(results, capacities.PhiMnLegLocalBucklingr, out g))
            {
                _criticalFlexureResults.MajorLegLocalBucklingLoadCase = g.LoadCase;
                _criticalFlexureResults.MajorLegLocalBucklingSection = g.Section;
                _criticalFlexureResults.MajorLegLocalBucklingRatio = g.Capacity.Ratio;
                _criticalFlexureResults.MajorLegLocalBucklingForce = g.Capacity.Demand;
                _criticalFlexureResults.MajorLegLocalBucklingCapacity = g.Capacity.Capacity;
                _criticalFlexureResults.MajorLegLocalBucklingNominalStrength = Value(intermediate.MnLegLocalBucklingr, g.Index);
                // Leg local buckling stores a critical stress per axis from the LLB lists.
                _criticalFlexureResults.MajorLegLocalBucklingCritStress = Value(intermediate.LLBFcrCriticalStressr, g.Index);
                _criticalFlexureResults.strMajorLegLocalBucklingCriteria = Clause(g.Capacity);
            }
            if (FindGoverning(results, capacities.PhiMnLegLocalBucklingt, out g))
            {
                _criticalFlexureResults.MinorLegLocalBucklingLoadCase = g.LoadCase;
                _criticalFlexureResults.MinorLegLocalBucklingSection = g.Section;
                _criticalFlexureResults.MinorLegLocalBucklingRatio = g.Capacity.Ratio;
                _criticalFlexureResults.MinorLegLocalBucklingForce = g.Capacity.Demand;
                _criticalFlexureResults.MinorLegLocalBucklingCapacity = g.Capacity.Capacity;
                _criticalFlexureResults.MinorLegLocalBucklingNominalStrength = Value(intermediate.MnLegLocalBucklingt, g.Index);
                _criticalFlexureResults.MinorLegLocalBucklingCritStress = Value(intermediate.LLBFcrCriticalStresst, g.Index);
                _criticalFlexureResults.strMinorLegLocalBucklingCriteria = Clause(g.Capacity);
            }
            if (FindGoverning(results, capacities.PhiMnYieldingr, out g))
            {
                _criticalFlexureResults.MajorYieldCriticalLoadCase = g.LoadCase;
                _criticalFlexureResults.MajorYieldCriticalSection = g.Section;
                _criticalFlexureResults.MajorYieldRatio = g.Capacity.Ratio;
                _criticalFlexureResults.MajorYieldForce = g.Capacity.Demand;
                _criticalFlexureResults.MajorYieldCapacity = g.Capacity.Capacity;
                _criticalFlexureResults.MajorNominalYieldStrength = Value(intermediate.MnYieldingr, g.Index);
                _criticalFlexureResults.MajorYieldMoment = Value(intermediate.YieldMomentr, g.Index);
                // CB is read from the Cbr list at the major yielding force. The same list is read
                // again at the major lateral-torsional buckling force, so the two stored Cb values
                // differ when those checks govern at different forces.
                _criticalFlexureResults.CB = Value(intermediate.CbrLateralTorsionalBucklingModFactor, g.Index);
                _criticalFlexureResults.strMajorYieldCriteria = Clause(g.Capacity);
            }
            if (FindGoverning(results, capacities.PhiMnYieldingt, out g))
            {
                _criticalFlexureResults.MinorYieldCriticalLoadCase = g.LoadCase;
                _criticalFlexureResults.MinorYieldCriticalSection = g.Section;
                _criticalFlexureResults.MinorYieldRatio = g.Capacity.Ratio;
                _criticalFlexureResults.MinorYieldForce = g.Capacity.Demand;
                _criticalFlexureResults.MinorYieldCapacity = g.Capacity.Capacity;
                _criticalFlexureResults.MinorNominalYieldStrength = Value(intermediate.MnYieldingt, g.Index);
                _criticalFlexureResults.MinorYieldMoment = Value(intermediate.YieldMomentt, g.Index);
                _criticalFlexureResults.strMinorYieldCriteria = Clause(g.Capacity);
            }
            if (FindGoverning(results, capacities.PhiMnLateralTorsionalBucklingr, out g))
            {
                _criticalFlexureResults.MajorLateralTorsionalBucklingCriticalLoadCase = g.LoadCase;
                _criticalFlexureResults.MajorLateralTorsionalBucklingCriticalSection = g.Section;
                _criticalFlexureResults.MajorLateralTorsionalBucklingRatio = g.Capacity.Ratio;
                _criticalFlexureResults.MajorLateralTorsionalBucklingForce = g.Capacity.Demand;
                _criticalFlexureResults.MajorLateralTorsionalBucklingCapacity = g.Capacity.Capacity;
                // Cb, Me, Lp and Lr are all read at the lateral-torsional buckling governing
                // position, so they describe the same force as the ratio.
                _criticalFlexureResults.MajorLateralTorsionalBucklingCb = Value(intermediate.CbrLateralTorsionalBucklingModFactor, g.Index);
                _criticalFlexureResults.MajorLateralTorsionalBucklingNominalStrength = Value(intermediate.MnLateralTorsionalBucklingr, g.Index);
                _criticalFlexureResults.MajorLateralTorsionalBucklingCriticalStress = Value(intermediate.LTBFcrCriticalStress, g.Index);
                _criticalFlexureResults.MajorLateralTorsionalBucklingMe = Value(intermediate.MeElasticLateralTorisonalBucklingMomentr, g.Index);
                _criticalFlexureResults.LimitingLengthLp = Value(intermediate.LpLimitingLength, g.Index);
                _criticalFlexureResults.LimitingLengthLr = Value(intermediate.LrLimitingLength, g.Index);
                // The unbraced length of the flange the moment puts in compression.
                if (criteria != null)
                {
                    // For example, Mr = -120 selects LbNeg, while Mr = 0 or any positive moment
                    // selects LbPos. The sign comes from the force at the governing position.
                    _criticalFlexureResults.LimitingLengthLb = results.Forces[g.Index].Mr >= 0 ? criteria.LbPos : criteria.LbNeg;
                }
                _criticalFlexureResults.strMajorLateralTorsionalBuckling = Clause(g.Capacity);
            }
            if (FindGoverning(results, capacities.PhiMnLateralTorsionalBucklingt, out g))
            {
                _criticalFlexureResults.MinorLateralTorsionalBucklingCriticalLoadCase = g.LoadCase;
                _criticalFlexureResults.MinorLateralTorsionalBucklingCriticalSection = g.Section;
                _criticalFlexureResults.MinorLateralTorsionalBucklingRatio = g.Capacity.Ratio;
                _criticalFlexureResults.MinorLateralTorsionalBucklingForce = g.Capacity.Demand;
                _criticalFlexureResults.MinorLateralTorsionalBucklingCapacity = g.Capacity.Capacity;
                _criticalFlexureResults.MinorLateralTorsionalBucklingCb = Value(intermediate.CbtLateralTorsionalBucklingModFactor, g.Index);
                _criticalFlexureResults.MinorLateralTorsionalBucklingNominalStrength = Value(intermediate.MnLateralTorsionalBucklingt, g.Index);
                // The minor lateral-torsional buckling block stores no critical stress and no Lp,
                // Lr or Lb values.
                _criticalFlexureResults.MinorLateralTorsionalBucklingMe = Value(intermediate.MeElasticLateralTorisonalBucklingMomentt, g.Index);
                _criticalFlexureResults.strMinorLateralTorsionalBuckling = Clause(g.Capacity);
            }

            // The local checks (the moment at the section rather than the member's maximum).
            if (capacitiesLocal != null && intermediateLocal != null)
            {
                // The local lists go through the same FindGoverning, so their positions also index
                // results.Forces and their load cases come from the same UID table.
                if (FindGoverning(results, capacitiesLocal.PhiMnLegLocalBucklingr, out g))
                {
                    _criticalFlexureResults.MajorLegLocalBucklingLocalLoadCase = g.LoadCase;
                    _criticalFlexureResults.MajorLegLocalBucklingLocalSection = g.Section;
                    _criticalFlexureResults.MajorLegLocalBucklingLocalRatio = g.Capacity.Ratio;
                    _criticalFlexureResults.MajorLegLocalBucklingLocalForce = g.Capacity.Demand;
                    _criticalFlexureResults.MajorLegLocalBucklingLocalCapacity = g.Capacity.Capacity;
                    _criticalFlexureResults.MajorLegLocalBucklingNominalStrengthLocal = Value(intermediateLocal.MnLegLocalBucklingr, g.Index);
                    _criticalFlexureResults.MajorLegLocalBucklingCritStressLocal = Value(intermediateLocal.LLBFcrCriticalStressr, g.Index);
                    _criticalFlexureResults.strMajorLegLocalBucklingLocalCriteria = Clause(g.Capacity);
                }
                if (FindGoverning(results, capacitiesLocal.PhiMnLegLocalBucklingt, out g))
                {
                    _criticalFlexureResults.MinorLegLocalBucklingLocalLoadCase = g.LoadCase;
                    _criticalFlexureResults.MinorLegLocalBucklingLocalSection = g.Section;
                    _criticalFlexureResults.MinorLegLocalBucklingLocalRatio = g.Capacity.Ratio;
                    _criticalFlexureResults.MinorLegLocalBucklingLocalForce = g.Capacity.Demand;
                    _criticalFlexureResults.MinorLegLocalBucklingLocalCapacity = g.Capacity.Capacity;
                    _criticalFlexureResults.MinorNominalStrengthLocal = Value(intermediateLocal.MnLegLocalBucklingt, g.Index);
                    _criticalFlexureResults.MinorCritStressLocal = Value(intermediateLocal.LLBFcrCriticalStresst, g.Index);
                    _criticalFlexureResults.strMinorLegLocalBucklingLocalCriteria = Clause(g.Capacity);
                }
                if (FindGoverning(results, capacitiesLocal.PhiMnYieldingr, out g))
                {
                    _criticalFlexureResults.MajorYieldLocalCriticalLoadCase = g.LoadCase;
                    _criticalFlexureResults.MajorYieldLocalCriticalSection = g.Section;
                    _criticalFlexureResults.MajorYieldLocalRatio = g.Capacity.Ratio;
                    _criticalFlexureResults.MajorYieldLocalForce = g.Capacity.Demand;
                    _criticalFlexureResults.MajorYieldLocalCapacity = g.Capacity.Capacity;
                    _criticalFlexureResults.MajorNominalYieldStrengthLocal = Value(intermediateLocal.MnYieldingr, g.Index);
                    _criticalFlexureResults.MajorYieldMomentLocal = Value(intermediateLocal.YieldMomentr, g.Index);
                    _criticalFlexureResults.strMajorYieldLocalCriteria = Clause(g.Capacity);
                }
                if (FindGoverning(results, capacitiesLocal.PhiMnYieldingt, out g))
                {
                    _criticalFlexureResults.MinorYieldLocalCriticalLoadCase = g.LoadCase;
                    _criticalFlexureResults.MinorYieldLocalCriticalSection = g.Section;
                    _criticalFlexureResults.MinorYieldLocalRatio = g.Capacity.Ratio;
                    _criticalFlexureResults.MinorYieldLocalForce = g.Capacity.Demand;
                    _criticalFlexureResults.MinorYieldLocalCapacity = g.Capacity.Capacity;
                    _criticalFlexureResults.MinorNominalYieldStrengthLocal = Value(intermediateLocal.MnYieldingt, g.Index);
                    _criticalFlexureResults.MinorYieldMomentLocal = Value(intermediateLocal.YieldMomentt, g.Index);
                    _criticalFlexureResults.strMinorYieldLocalCriteria = Clause(g.Capacity);
                }
                if (FindGoverning(results, capacitiesLocal.PhiMnLateralTorsionalBucklingr, out g))
                {
                    _criticalFlexureResults.MajorLateralTorsionalBucklingLocalCriticalLoadCase = g.LoadCase;
                    _criticalFlexureResults.MajorLateralTorsionalBucklingLocalCriticalSection = g.Section;
                    _criticalFlexureResults.MajorLateralTorsionalBucklingLocalRatio = g.Capacity.Ratio;
                    _criticalFlexureResults.MajorLateralTorsionalBucklingLocalForce = g.Capacity.Demand;
                    _criticalFlexureResults.MajorLateralTorsionalBucklingLocalCapacity = g.Capacity.Capacity;
                    // The local lateral-torsional buckling blocks store Cb and Me from the local
                    // intermediates, with no limiting lengths.
                    _criticalFlexureResults.CbrMajorLateralTorsionalBucklingLocalFact = Value(intermediateLocal.CbrLateralTorsionalBucklingModFactor, g.Index);
                    _criticalFlexureResults.MajorLateralTorsionalBucklingLocalNominalStrength = Value(intermediateLocal.MnLateralTorsionalBucklingr, g.Index);
                    _criticalFlexureResults.MajorLateralTorsionalBucklingLocalElasticMe = Value(intermediateLocal.MeElasticLateralTorisonalBucklingMomentr, g.Index);
                    _criticalFlexureResults.strMajorLateralTorsionalBucklingLocal = Clause(g.Capacity);
                }
                if (FindGoverning(results, capacitiesLocal.PhiMnLateralTorsionalBucklingt, out g))
                {
                    _criticalFlexureResults.MinorLateralTorsionalBucklingLocalCriticalLoadCase = g.LoadCase;
                    _criticalFlexureResults.MinorLateralTorsionalBucklingLocalCriticalSection = g.Section;
                    _criticalFlexureResults.MinorLateralTorsionalBucklingLocalRatio = g.Capacity.Ratio;
                    _criticalFlexureResults.MinorLateralTorsionalBucklingLocalForce = g.Capacity.Demand;
                    _criticalFlexureResults.MinorLateralTorsionalBucklingLocalCapacity = g.Capacity.Capacity;
                    _criticalFlexureResults.CbrMinorLateralTorsionalBucklingLocalFact = Value(intermediateLocal.CbtLateralTorsionalBucklingModFactor, g.Index);
                    _criticalFlexureResults.MinorLateralTorsionalBucklingLocalNominalStrength = Value(intermediateLocal.MnLateralTorsionalBucklingt, g.Index);
                    _criticalFlexureResults.MinorLateralTorsionalBucklingLocalElasticMe = Value(intermediateLocal.MeElasticLateralTorisonalBucklingMomentt, g.Index);
                    _criticalFlexureResults.strMinorLateralTorsionalBucklingLocal = Clause(g.Capacity);
                }
            }

            // Element classification for flexure (Table B4.1) at the governing force: the P and R
            // values are the compact and noncompact limits, the limit field the element's ratio.
            if (critical > -1)
            {
                // These classification arrays come from the flexure intermediates, not the
                // compression ones, but are read at the same overall governing index. Unlike
                // compression, the limit field here takes Lambda, and the clause comes from the
                // Lambdap list.
                if (intermediate.StiffenedElementClassification != null && critical < intermediate.StiffenedElementClassification.Length)
                {
                    // Stored as the integer value of the engine's classification, and left at -1
                    // when the array is too short.
                    _criticalFlexureResults.StiffnedSectionClass = (int)intermediate.StiffenedElementClassification[critical];
                    _criticalFlexureResults.StiffnedSectionLimit = Value(intermediate.StiffenedElementLambda, critical);
                    _criticalFlexureResults.StiffnedSectionValueP = Value(intermediate.StiffenedElementLambdap, critical);
                    _criticalFlexureResults.StiffnedSectionValueR = Value(intermediate.StiffenedElementLambdar, critical);
                    _criticalFlexureResults.strFlexureStiffenedClassificationReference = Clause(intermediate.StiffenedElementLambdap, critical);
                }
                if (intermediate.UnstiffenedElementClassification != null && critical < intermediate.UnstiffenedElementClassification.Length)
                {
                    _criticalFlexureResults.UnStiffnedSectionClass = (int)intermediate.UnstiffenedElementClassification[critical];
                    _criticalFlexureResults.UnStiffnedSectionLimit = Value(intermediate.UnstiffenedElementLambda, critical);
                    _criticalFlexureResults.UnStiffnedSectionValueP = Value(intermediate.UnstiffenedElementLambdap, critical);
                    _criticalFlexureResults.UnStiffnedSectionValueR = Value(intermediate.UnstiffenedElementLambdar, critical);
                    _criticalFlexureResults.strFlexureUnstiffenedClassificationReference = Clause(intermediate.UnstiffenedElementLambdap, critical);
                }
            }
        }

        /// <summary>
        /// 360-05 has no separate tee stem check; the 360-10 result info fills it.
        /// </summary>
        protected virtual void ExtractTeeStemResults(IMemberDesignResults2005 results)
        {
        }

        /// <summary>
        /// Fills the interaction struct from the member-wide combined-action checks and, when
        /// present, the local flexure-compression and flexure-tension checks. These entries store
        /// only the ratio with the available and required strengths, not a capacity or demand.
        /// </summary>
        private void ExtractInteractionResults(IMemberDesignResults2005 results)
        {
            ICombinedActionsCapacities2005 capacities = results.CombinedActionCapacities;
            ICombinedActionsCapacitiesLocal2005 capacitiesLocal = results.CombinedActionCapacitiesLocal;
            ICombinedActionsIntermediateResults2005 intermediate = results.CombinedActionIntermediateResults;
            ICombinedActionsIntermediateResultsLocal2005 intermediateLocal = results.CombinedActionIntermediateResultsLocal;
            // The member-wide capacities and intermediates are required. The local capacities are
            // checked on their own further down.
            if (capacities == null || intermediate == null)
                return;

            Governing g;
            // Each pair is an available value (Pc, Mcx, Mcy) and a required value (Pr, Mrx, Mry),
            // all read at the flexure-compression governing position.
            if (FindGoverning(results, capacities.FlexureAndCompressionInteraction, out g))
            {
                _criticalInteractionResults.FlexureCompressionInteractionCriticalLoadCase = g.LoadCase;
                _criticalInteractionResults.FlexureCompressionInteractionCriticalSection = g.Section;
                _criticalInteractionResults.FlexureCompressionInteractionRatio = g.Capacity.Ratio;
                _criticalInteractionResults.CompressionStrength = Value(intermediate.PcCompression, g.Index);
                _criticalInteractionResults.RequiredCompressionStrength = Value(intermediate.PrCompression, g.Index);
                _criticalInteractionResults.MajorFlexureCompressionStrength = Value(intermediate.Mcx, g.Index);
                _criticalInteractionResults.MajorRequiredFlexureCompressionStrength = Value(intermediate.Mrx, g.Index);
                _criticalInteractionResults.MinorFlexureCompressionStrength = Value(intermediate.Mcy, g.Index);
                _criticalInteractionResults.MinorRequiredFlexureCompressionStrength = Value(intermediate.Mry, g.Index);
                // For unsymmetric shapes, the upper-case lists (Fa, Fbw, Fbz) go to the
                // available-stress fields and the lower-case lists (fa, fbw, fbz) to the
                // required-stress fields.
                _criticalInteractionResults.FlexureCompessionForUnsymShapesStress = Value(intermediate.FaCompression, g.Index);
                _criticalInteractionResults.RequiredFlexureCompessionForUnsymShapesStress = Value(intermediate.faCompression, g.Index);
                _criticalInteractionResults.FlexureCompessionForUnsymShapesMajorBendingStress = Value(intermediate.Fbw, g.Index);
                _criticalInteractionResults.FlexureCompessionForUnsymShapesRequiredMajorBendingStress = Value(intermediate.fbw, g.Index);
                _criticalInteractionResults.FlexureCompessionForUnsymShapesMinorBendingStress = Value(intermediate.Fbz, g.Index);
                _criticalInteractionResults.FlexureCompessionForUnsymShapesRequiredMinorBendingStress = Value(intermediate.fbz, g.Index);
                _criticalInteractionResults.strCombinedFlexuralCompressionCriteria = Clause(g.Capacity);
            }
            if (FindGoverning(results, capacities.FlexureAndTensionInteraction, out g))
            {
                _criticalInteractionResults.FlexureTensionInteractionCriticalLoadCase = g.LoadCase;
                _criticalInteractionResults.FlexureTensionInteractionCriticalSect = g.Section;
                _criticalInteractionResults.FlexureTensionInteractionRatio = g.Capacity.Ratio;
                _criticalInteractionResults.FlexureTensionInteractionTensionStrength = Value(intermediate.PcTension, g.Index);
                _criticalInteractionResults.FlexureTensionInteractiondRequiredTensionStrength = Value(intermediate.PrTension, g.Index);
                // The Mcx, Mrx, Mcy and Mry lists are shared with the compression block but read
                // here at the flexure-tension governing position, so the two blocks can hold
                // different values from one list.
                _criticalInteractionResults.MajorFlexureTensionStrength = Value(intermediate.Mcx, g.Index);
                _criticalInteractionResults.MajorRequiredFlexureTensionStrength = Value(intermediate.Mrx, g.Index);
                _criticalInteractionResults.MinorFlexureTensionStrength = Value(intermediate.Mcy, g.Index);
                _criticalInteractionResults.MinorRequiredFlexureTensionStrength = Value(intermediate.Mry, g.Index);
                _criticalInteractionResults.FlexureTensionUnsymShapeStress = Value(intermediate.FaTension, g.Index);
                _criticalInteractionResults.FlexureTensionUnsymShapeRequiredStress = Value(intermediate.faTension, g.Index);
                _criticalInteractionResults.FlexureTensionForUnsymShapesMajorBendingStress = Value(intermediate.FbwTension, g.Index);
                _criticalInteractionResults.FlexureTensionForUnsymShapesRequiredMajorBendingStress = Value(intermediate.fbwTension, g.Index);
                _criticalInteractionResults.FlexureTensionForUnsymShapesMinorBendingStress = Value(intermediate.FbzTension, g.Index);
                _criticalInteractionResults.FlexureTensionForUnsymShapesRequiredMinorBendingStress = Value(intermediate.fbzTension, g.Index);
                _criticalInteractionResults.strCombinedFlexuralTensionCriteria = Clause(g.Capacity);
            }
            // Only capacitiesLocal is tested. If intermediateLocal is null, the local ratios are
            // still stored, and the ?. reads give 0 for every strength.
            if (capacitiesLocal != null)
            {
                if (FindGoverning(results, capacitiesLocal.FlexureAndCompressionInteraction, out g))
                {
                    _criticalInteractionResults.FlexureCompressionInteractionCriticalLoadCaseLocal = g.LoadCase;
                    _criticalInteractionResults.FlexureCompressionInteractionCriticalSectionLocal = g.Section;
                    _criticalInteractionResults.FlexureCompressionInteractionRatioLocal = g.Capacity.Ratio;
                    _criticalInteractionResults.MajorFlexureCompressionStrengthLocal = Value(intermediateLocal?.Mcx, g.Index);
                    _criticalInteractionResults.MajorRequiredFlexureCompressionStrengthLocal = Value(intermediateLocal?.Mrx, g.Index);
                    _criticalInteractionResults.MinorFlexureCompressionStrengthLocal = Value(intermediateLocal?.Mcy, g.Index);
                    _criticalInteractionResults.MinorRequiredFlexureCompressionStrengthLocal = Value(intermediateLocal?.Mry, g.Index);
                    _criticalInteractionResults.strCombinedFlexuralCompressionCriteriaLocal = Clause(g.Capacity);
                }
                if (FindGoverning(results, capacitiesLocal.FlexureAndTensionInteraction, out g))
                {
                    _criticalInteractionResults.FlexureTensionInteractionCriticalLoadCaseLocal = g.LoadCase;
                    _criticalInteractionResults.FlexureTensionInteractionCriticalSectLocal = g.Section;
                    _criticalInteractionResults.FlexureTensionInteractionLocalRatio = g.Capacity.Ratio;
                    _criticalInteractionResults.MajorFlexureTensionStrengthLocal = Value(intermediateLocal?.Mcx, g.Index);
                    _criticalInteractionResults.MajorRequiredFlexureTensionStrengthLocal = Value(intermediateLocal?.Mrx, g.Index);
                    _criticalInteractionResults.MinorFlexureTensionStrengthLocal = Value(intermediateLocal?.Mcy, g.Index);
                    _criticalInteractionResults.MinorRequiredFlexureTensionStrengthLocal = Value(intermediateLocal?.Mry, g.Index);
                    _criticalInteractionResults.strCombinedFlexuralTensionCriteriaLocal = Clause(g.Capacity);
                }
            }
            // The in-plane single-axis check stores its own Pc, Pr, Mc and Mr lists rather than
            // the shared Mcx and Mrx lists.
            if (FindGoverning(results, capacities.SingleAxisInPlaneFlexureAndCompressionInteraction, out g))
            {
                _criticalInteractionResults.SingleAxisFlexureCompressionInPlaneCriticalLoadCase = g.LoadCase;
                _criticalInteractionResults.SingleAxisFlexureCompressionInPlaneCriticalSection = g.Section;
                _criticalInteractionResults.SingleAxisFlexureCompressionInPlaneRatio = g.Capacity.Ratio;
                _criticalInteractionResults.SingleAxisFlexureCompressionInPlanePc = Value(intermediate.PcInPlaneFlexureCompression, g.Index);
                _criticalInteractionResults.SingleAxisFlexureCompressionInPlanePr = Value(intermediate.PrInPlaneFlexureCompression, g.Index);
                _criticalInteractionResults.SingleAxisFlexureCompressionInPlaneMc = Value(intermediate.McInPlaneFlexureCompression, g.Index);
                _criticalInteractionResults.SingleAxisFlexureCompressionInPlaneMr = Value(intermediate.MrInPlaneFlexureCompression, g.Index);
                _criticalInteractionResults.strSingleAngleInPlaneFlexuralCompressionCriteria = Clause(g.Capacity);
            }
            if (FindGoverning(results, capacities.SingleAxisOutOfPlaneFlexureAndCompressionInteraction, out g))
            {
                _criticalInteractionResults.SingleAxisFlexureCompressionOutOfPlaneCriticalLoadCase = g.LoadCase;
                _criticalInteractionResults.SingleAxisFlexureCompressionOutOfPlaneCriticalSection = g.Section;
                _criticalInteractionResults.SingleAxisFlexureCompressionOutOfPlaneRatio = g.Capacity.Ratio;
                // The out-of-plane check reads the Pco and Mcx out-of-plane lists at its own
                // governing position.
                _criticalInteractionResults.SingleAxisFlexureCompressionOutOfPlanePc = Value(intermediate.PcoOutOfFlexureCompression, g.Index);
                _criticalInteractionResults.SingleAxisFlexureCompressionOutOfPlanePr = Value(intermediate.PrOutOfPlaneFlexureCompression, g.Index);
                _criticalInteractionResults.SingleAxisFlexureCompressionOutOfPlaneMc = Value(intermediate.McxOutOfPlaneFlexureCompression, g.Index);
                _criticalInteractionResults.SingleAxisFlexureCompressionOutOfPlaneMr = Value(intermediate.MrOutOfPlaneFlexureCompression, g.Index);
                _criticalInteractionResults.strSingleAngleOutOfPlaneFlexuralCompressionCriteria = Clause(g.Capacity);
            }
            // The torsion, shear and flexure with tension check stores available and required
            // torsion and shear strengths (Tc/Tr, Vcx/Vrx, Vcy/Vry).
            if (FindGoverning(results, capacities.TorsionShearFlexureAndTensionInteraction, out g))
            {
                _criticalInteractionResults.FlexureTensionTorsionShearCriticalLoadCase = g.LoadCase;
                _criticalInteractionResults.FlexureTensionTorsionShearCriticalSection = g.Section;
                _criticalInteractionResults.FlexureTensionTorsionShearCriticalRatio = g.Capacity.Ratio;
                _criticalInteractionResults.TorsionStrength = Value(intermediate.Tc, g.Index);
                _criticalInteractionResults.RequiredTorStrength = Value(intermediate.Tr, g.Index);
                _criticalInteractionResults.MajorShearStrength = Value(intermediate.Vcx, g.Index);
                _criticalInteractionResults.MajorRequiredShearStrength = Value(intermediate.Vrx, g.Index);
                _criticalInteractionResults.MinorShearStrength = Value(intermediate.Vcy, g.Index);
                _criticalInteractionResults.MinorRequiredShearStrength = Value(intermediate.Vry, g.Index);
                _criticalInteractionResults.strCombinedFlexuralTorsionShearTensionCriteria = Clause(g.Capacity);
            }
            // The compression counterpart stores only load case, section, ratio and clause, with
            // no intermediate values.
            if (FindGoverning(results, capacities.TorsionShearFlexureAndCompressionInteraction, out g))
            {
                _criticalInteractionResults.FlexureCompressionTorsionShearCriticalLoadCase = g.LoadCase;
                _criticalInteractionResults.FlexureCompressionTorsionShearSection = g.Section;
                _criticalInteractionResults.FlexureCompressionTorsionShearRatio = g.Capacity.Ratio;
                _criticalInteractionResults.strCombinedFlexuralTorsionShearCompressionCriteria = Clause(g.Capacity);
            }
            // The shear-stress check stores the stress fv, and the normal-stress check below
            // stores fn, each at its own governing position.
            if (FindGoverning(results, capacities.DesignStressInteractionShearYielding, out g))
            {
                _criticalInteractionResults.ShearStressInteractionLoadCase = g.LoadCase;
                _criticalInteractionResults.ShearStressInteractionSection = g.Section;
                _criticalInteractionResults.ShearStressInteractionRatio = g.Capacity.Ratio;
                _criticalInteractionResults.ShearStress = Value(intermediate.fv, g.Index);
                _criticalInteractionResults.strShearStressInteractionCriteria = Clause(g.Capacity);
            }
            if (FindGoverning(results, capacities.DesignStressInteractionYieldingUnderNormalStress, out g))
            {
                _criticalInteractionResults.NormalStressInteractionLoadCase = g.LoadCase;
                _criticalInteractionResults.NormalStressInteractionSection = g.Section;
                _criticalInteractionResults.NormalStressInteractionRatio = g.Capacity.Ratio;
                _criticalInteractionResults.NormalStress = Value(intermediate.fn, g.Index);
                _criticalInteractionResults.strNormalStressInteractionCriteria = Clause(g.Capacity);
            }
        }

        /// <summary>
        /// AISC 341-05 width-to-thickness classes and bracing values at the governing force. The
        /// load case and section are those of that force.
        /// </summary>
        protected virtual void ExtractSeismicProvisionResults(IMemberDesignResults2005 results, int critical)
        {
            // Both required values are checked here: the seismic intermediates, and an overall
            // governing force from ExtractCriticalResults. Without either, every seismic field
            // keeps its earlier contents and -1 markers.
            ISeismicProvisionsIntermediateResults2005 seismic = results.SeismicProvisionsIntermediateResults;
            if (seismic == null || critical < 0)
                return;

            // The locals start at -1, so a UID the member cannot map leaves the seismic load case
            // and section at -1.
            int loadCase = -1;
            int section = -1;
            // No seismic capacity list exists, so FindGoverning cannot be used here. The UID
            // lookup it performs is repeated directly on the overall governing force.
            OwnerMember.GetSectionForceInfoFromIndex(results.Forces[critical].UID, ref loadCase, ref section);
            _criticalSeismicProvisionResults.SeismicProvisionCriticalLoadCase = loadCase;
            _criticalSeismicProvisionResults.SeismicProvisionCriticalSect = section;
            // The class arrays are length-checked. For example, a two-entry array with critical =
            // 2 leaves StiffnedElementSeismicClass at -1.
            if (seismic.StiffenedElementClassificationAISC341_05 != null && critical < seismic.StiffenedElementClassificationAISC341_05.Length)
            {
                _criticalSeismicProvisionResults.StiffnedElementSeismicClass = (int)seismic.StiffenedElementClassificationAISC341_05[critical];
            }
            if (seismic.UnstiffenedElementClassificationAISC341_05 != null && critical < seismic.UnstiffenedElementClassificationAISC341_05.Length)
            {
                _criticalSeismicProvisionResults.UnStiffnedElementSeismicClass = (int)seismic.UnstiffenedElementClassificationAISC341_05[critical];
            }
            // These values are written without a length check, because Value returns 0 for any
            // position outside a list.
            _criticalSeismicProvisionResults.StiffnedElemntSeismicLimit = Value(seismic.StiffenedElementLambdaps, critical);
            _criticalSeismicProvisionResults.StiffnedElemntSeismicValue = Value(seismic.StiffenedElementLambda, critical);
            _criticalSeismicProvisionResults.UnStiffnedElemntSeismicLimit = Value(seismic.UnstiffenedElementLambdaps, critical);
            _criticalSeismicProvisionResults.UnStiffnedElemntSeismicValue = Value(seismic.UnstiffenedElementLambda, critical);
            _criticalSeismicProvisionResults.ExpectedMembFlexStrength = Value(seismic.ExpectedFlexuralStrength, critical);
            _criticalSeismicProvisionResults.RequiredBracingStrength = Value(seismic.RequiredBraceStrength, critical);
            _criticalSeismicProvisionResults.RequiredBracingStiffness = Value(seismic.RequiredBraceStiffness, critical);
            _criticalSeismicProvisionResults.RequiredBracingSpacing = Value(seismic.BraceMaximumSpacing, critical);
            // The clauses come from the same lists as the values, at the same position, and are
            // empty when the converter is unavailable.
            _criticalSeismicProvisionResults.str341_05ExpectedMembFlexStrengthCriteria = Clause(seismic.ExpectedFlexuralStrength, critical);
            _criticalSeismicProvisionResults.str341_05RequiredBracingStrengthCriteria = Clause(seismic.RequiredBraceStrength, critical);
            _criticalSeismicProvisionResults.str341_05RequiredBracingStiffnessCriteria = Clause(seismic.RequiredBraceStiffness, critical);
            _criticalSeismicProvisionResults.str341_05RequiredBracingSpacingCriteria = Clause(seismic.BraceMaximumSpacing, critical);
        }

        #endregion

        #region Results to the engine

        /// <summary>
        /// Each Get writes its struct into the engine's buffer; the buffer must hold a valid
        /// instance of that struct or be zeroed.
        /// </summary>
        public override void GetCriticalResults(IntPtr resultData)
        {
            // Passing the struct to an object parameter boxes a copy, so the buffer receives the
            // values as they are at this call. A later ExtractResults does not change it.
            WriteResults(_criticalResults, resultData, "critical");
        }

        public override void GetCompressionResults(IntPtr resultData)
        {
            WriteResults(_criticalCompressionResults, resultData, "compression");
        }

        public override void GetTensionResults(IntPtr resultData)
        {
            WriteResults(_criticalTensionResults, resultData, "tension");
        }

        public override void GetShearResults(IntPtr resultData)
        {
            WriteResults(_criticalShearResults, resultData, "shear");
        }

        public override void GetTorsionResults(IntPtr resultData)
        {
            WriteResults(_criticalTorsionResults, resultData, "torsion");
        }

        public override void GetFlexureResults(IntPtr resultData)
        {
            WriteResults(_criticalFlexureResults, resultData, "flexure");
        }

        public override void GetInteractionResults(IntPtr resultData)
        {
            WriteResults(_criticalInteractionResults, resultData, "interaction");
        }

        /// <summary>
        /// "Seismic" writes the AISC 341 results; any other name leaves the buffer as it is.
        /// </summary>
        public override void GetSpecialResults(string resultName, IntPtr resultData)
        {
            // An exact, case-sensitive comparison. "seismic" or a null name writes nothing and
            // logs nothing.
            if (resultName == "Seismic")
            {
                WriteSeismicProvisionResults(resultData);
            }
        }

        /// <summary>
        /// Virtual, so a derived class can write a different seismic struct into the buffer.
        /// </summary>
        protected virtual void WriteSeismicProvisionResults(IntPtr resultData)
        {
            // The name given here appears only in the log message when marshalling fails.
            WriteResults(_criticalSeismicProvisionResults, resultData, "special 'Seismic'");
        }

        protected void WriteResults(object results, IntPtr resultData, string resultName)
        {
            try
            {
                // With fDeleteOld set to true, StructureToPtr first frees the unmanaged memory
                // held by the struct already in the buffer. A buffer holding garbage would make
                // that freeing step fail or corrupt memory. The buffer must also be at least as
                // large as the marshalled struct.
                Marshal.StructureToPtr(results, resultData, true);
            }
            catch (Exception ex)
            {
                // The format puts the result name first and the member number and message after
                // it, matching the placeholder order {2}, {0}, {1}.
                DesignDriver.LogExceptionMessage(string.Format("getting {2} results for member at {0} : {1}", OwnerMember.MemberNo, ex.Message, resultName));
            }
        }

        public override string GetDesignSectionName()
        {
            // Returns the name held by the base class, which is the same value
            // GetSelectedSectionProperty writes into the struct.
            return DesignSectionName;
        }

        /// <summary>
        /// The caller supplies iSectionType and iDesignCode in the buffer; the section name and
        /// property array are written back. Nothing is written without a selected section.
        /// </summary>
        public override void GetSelectedSectionProperty(IntPtr sectionData)
        {
            try
            {
                // The caller's struct is read first so that its input fields, the section type
                // code, the design code and the property array, are available. A failed read is
                // logged and nothing is written.
                MemberDesignInputStructs.SectionDataSTRUCT secPropStruct = (MemberDesignInputStructs.SectionDataSTRUCT)Marshal.PtrToStructure(sectionData, typeof(MemberDesignInputStructs.SectionDataSTRUCT));
                if (SelectedSection != null)
                {
                    // Converts the caller's integer section type into the enum the section helper
                    // expects. A failure here is caught and logged below.
                    MemberDesignEnums.SectionTypes type = EnumHelper.ParseEnumValue<MemberDesignEnums.SectionTypes>(secPropStruct.iSectionType);
                    secPropStruct.strSectionName = DesignSectionName;
                    // The daSectionProps array read from the buffer is passed to the helper.
                    // Arrays are references, so whatever the helper stores in it is written back
                    // with the struct.
                    SteelSectionHelper.GetSectionDataFromISection(SelectedSection, type, secPropStruct.iDesignCode, secPropStruct.daSectionProps);
                    // The whole struct goes back into the same buffer, with the old unmanaged
                    // contents freed first because fDeleteOld is true.
                    Marshal.StructureToPtr(secPropStruct, sectionData, true);
                }
            }
            catch (Exception ex)
            {
                // A failed read, parse or write is logged with the member number, and the caller's
                // buffer may be left as it was.
                DesignDriver.LogExceptionMessage(string.Format("getting selected section property for member at {0} : {1}", OwnerMember.MemberNo, ex.Message));
            }
        }

        #endregion
    }
}
