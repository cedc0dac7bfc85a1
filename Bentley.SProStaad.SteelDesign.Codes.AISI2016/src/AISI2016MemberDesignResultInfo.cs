/*
 * Copies the results of an AISI 2016 member design from a result object into seven structs and
 * writes them into caller memory with Marshal.StructureToPtr. ExtractResults resets the stored
 * load case numbers to -1 and then runs a chain of extractors. Most of them read the governing
 * force index of one capacity list, map it to a load case and section through OwnerMember, and
 * store the ratio, demand, capacity, clause text and often intermediate values. A final step picks
 * the overall governing check from the ratios those extractors stored, so it must run after them.
 * The Get methods copy stored structs out and log exceptions through DesignDriver.
 */
using System;
using System.Runtime.InteropServices;
using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2004.Results;
using Bentley.Structural.AISISteelDesign.AISI2007.Results;
using Bentley.Structural.AISISteelDesign.AISI2012.Results;
using Bentley.Structural.AISISteelDesign.AISI2016;
using Bentley.Structural.AISISteelDesign.AISI2016.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2016.Results;
using Bentley.Structural.SteelDesign;
using Bentley.SProStaad.SteelDesign.Common;
using Bentley.SProStaad.SteelDesign.Common.Helpers;

namespace Bentley.SProStaad.SteelDesign.Codes.AISI2016
{
    /// <summary>
    /// Represents result of member design using AISI2016 code for specified member
    /// </summary>
    public class AISI2016MemberDesignResultInfo : MemberDesignResultInfoBase
    {
        /// <summary>
        /// Holds the governing result across the compared checks. ExtractCriticalResultDataStruct
        /// fills it and GetCriticalResults copies it out. It carries the six force components taken
        /// from one Forces entry, plus the winning ratio, load case, section and clause text.
        /// </summary>
        private AISI2016LocalDesignResults.AISI2016_CriticalResultLocalSTRUCT m_criticalResults;
        /// <summary>
        /// Each result family has one struct. Its extractors fill it field by field, and the
        /// matching Get method copies it out as a whole. A field that an extractor does not reach
        /// on a given run keeps whatever value it held before.
        /// </summary>
        private AISI2016LocalDesignResults.AISI2016_CompressionResultsLocalSTRUCT m_criticalCompressionResults;
        /// <summary>
        /// Tension fields are filled by ExtractTensionResults. The yield and rupture ratios stored
        /// here are the first two candidates in the governing scan, and the yield ratio is the
        /// starting point of that scan.
        /// </summary>
        private AISI2016LocalDesignResults.AISI2016_TensionResultLocalSTRUCT m_criticalTensionResults;
        /// <summary>
        /// A single flexure struct receives the fields of all ten bending extractors. Major-axis
        /// and minor-axis checks write to separately named fields in this struct, so one extractor
        /// does not overwrite another's values.
        /// </summary>
        private AISI2016LocalDesignResults.AISI2016_FlexureResultLocalSTRUCT m_criticalFlexureResults;
        private AISI2016LocalDesignResults.AISI2016_ShearResultLocalSTRUCT m_criticalShearResults;
        /// <summary>
        /// Interaction fields hold only the load case, section, ratio, demand, capacity and clause
        /// for each of the ten combined checks. No intermediate values are stored for these checks.
        /// </summary>
        private AISI2016LocalDesignResults.AISI2016_InteractionResultLocalSTRUCT m_criticalInteractionResults;
        /// <summary>
        /// These dimensional values come from element 0 of each dimensional list. A caller can
        /// reach them only through GetSpecialResults with the exact name DimensionalResults.
        /// </summary>
        private AISI2016LocalDesignResults.AISI2016_DimensionalResultLocalSTRUCT m_dimensionalResults;

        /// <summary>
        /// Force index of the capacity list whose ratio wins the governing scan. It is set at the
        /// start of ExtractCriticalResultDataStruct and replaced in every branch that takes over.
        /// InitializeDefaultLoadCaseValues puts it back to -1.
        /// </summary>
        private int m_criticalForce = -1;

        /// <summary>
        /// Initializes a new instance of the <see cref="AISI2016MemberDesignResultInfo"/> class.
        /// </summary>
        /// <param name="memberInfo">The member information.</param>
        /// <param name="designDriver">The design driver.</param>
        public AISI2016MemberDesignResultInfo(MemberDesignInfoBase memberInfo, AISI2016MemberDesignDriver designDriver)
            : base(memberInfo, designDriver)
        {
            // Sets the starting values of all seven result structs. The Get methods copy out
            // whatever these structs hold, so these starting values are what a caller sees if
            // ExtractResults has not run, or if it failed before reaching a given field.
            m_criticalResults = new AISI2016LocalDesignResults.AISI2016_CriticalResultLocalSTRUCT();
            m_criticalCompressionResults = new AISI2016LocalDesignResults.AISI2016_CompressionResultsLocalSTRUCT();
            m_criticalTensionResults = new AISI2016LocalDesignResults.AISI2016_TensionResultLocalSTRUCT();
            m_criticalFlexureResults = new AISI2016LocalDesignResults.AISI2016_FlexureResultLocalSTRUCT();
            m_criticalShearResults = new AISI2016LocalDesignResults.AISI2016_ShearResultLocalSTRUCT();
            m_criticalInteractionResults = new AISI2016LocalDesignResults.AISI2016_InteractionResultLocalSTRUCT();
            m_dimensionalResults = new AISI2016LocalDesignResults.AISI2016_DimensionalResultLocalSTRUCT();
        }

        #region Abstract Methods
        /// <summary>
        /// Gets the number of bytes per member result.
        /// </summary>
        /// <returns></returns>
        public override int GetPermanentBytesPerMemberResult() //Get permanent Bytes per member from local staad struct
        {
            // The per-member byte count is whatever Marshal.SizeOf reports for the marshalled
            // layout of the AISI2016LocalDesignResults type. Any change to that type's layout
            // changes the value returned here.
            return Marshal.SizeOf(typeof(AISI2016LocalDesignResults));
        }

        /// <summary>
        /// Extracts the results.
        /// </summary>
        /// <param name="resultDataObj">The result data object.</param>
        /// <param name="criteriaObject">The criteria object.</param>
        public override void ExtractResults(object resultDataObj, object criteriaObject)
        {
            // One try block covers the whole chain. An exception in any extractor is logged, and
            // every later step is skipped, including the governing-check selection. The structs
            // keep whatever was stored before the failure.
            try
            {
                // The as cast yields null for an object of any other type. In that case the reset
                // below still runs. The first extractor then dereferences the null reference, and
                // control ends in the catch with only the reset values changed.
                IMemberDesignResults2016 resultData = resultDataObj as IMemberDesignResults2016;
                // Only the load case numbers and the governing force index are reset before
                // extraction. Ratios, demands, capacities, intermediate values and texts are not
                // touched by this call.
                InitializeDefaultLoadCaseValues();
                // The extractors can run in any order among themselves, because each writes its
                // own fields. All of them must run before ExtractCriticalResultDataStruct, which
                // compares the ratios they store.
                ExtractTensionResults(resultData);
                // Compression is split across three extractors, one per capacity list: local
                // buckling, distortional buckling and overall axial compression. All three write
                // into the one compression struct.
                ExtractLocalCompressionResults(resultData);
                ExtractDistortionalCompressionResults(resultData);
                ExtractAxialCompressionResults(resultData);
                // Flexure is handled by ten extractors. They cover local, distortional, section,
                // lateral-torsional, closed cylindrical tubular and rotational-stiffness-reduced
                // capacities, with separate major and minor calls where the capacity lists come in
                // pairs.
                ExtractMajorLocalBendingResults(resultData);
                ExtractMinorLocalBendingResults(resultData);
                ExtractDistortionalBendingResults(resultData);
                ExtractMajorSectionBendingResults(resultData);

                ExtractMinorSectionBendingResults(resultData);

                ExtractLTBMajorBendingResults(resultData);
                ExtractLTBMinorBendingResults(resultData);

                // The closed cylindrical tubular and reduced rotational extractors fill the same
                // flexure struct as the bending extractors above, using their own load case, ratio
                // and criteria fields.
                ExtractMajorClosedCyllindricalTubularstrength(resultData);
                ExtractMinorClosedCyllindricalTubularstrength(resultData);
                ExtractReducedRotationalstrength(resultData);

                // Shear has three extractors: the reinforced-web list, the r-suffixed list and the
                // t-suffixed list. All three write into the shear struct.
                ExtractShearShearReinforcedWebResults(resultData);
                ExtractMajorShearResults(resultData);
                ExtractMinorShearResults(resultData);

                // The ten interaction extractors read only CombinedForcesCapacities. Unlike the
                // other checks, they copy no intermediate values.
                ExtractBendingAndTensileAxialInteraction_1Results(resultData);
                ExtractBendingAndTensileAxialInteraction_2Results(resultData);
                ExtractBendingAndCompressiveAxialInteractionResults(resultData);
                ExtractBendingAndShearInteractionxResults(resultData);
                ExtractBendingAndShearInteractionyResults(resultData);
                ExtractBendingAndShearInteractionForReinforcedWebResults(resultData);
                ExtractBendingAndTensionInteractionForEffectiveSectionResults(resultData);
                ExtractBendingAndTensionInteractionForFullSectionResults(resultData);
                ExtractBendingAndCompressionInteractionWithReducedBendingResults(resultData);
                ExtractBendingAndCompressionInteractionWithFullBendingResults(resultData);

                // Dimensional results use no force index and no NaN guard. They are copied from
                // the first entry of each list whenever that list exists and is not empty.
                ExtractDimensionalResults(resultData);

                // This call must stay last. It reads the ratios, load cases, sections and criteria
                // texts that the extractors above have just stored, and it picks the largest ratio
                // among them.
                ExtractCriticalResultDataStruct(resultData);
            }
            catch (Exception exception)
            {
                // Failures are logged with the member number and the exception message and are not
                // rethrown. The caller therefore sees only the log entry and whatever partial
                // state the structs hold.
                this.DesignDriver.LogExceptionMessage(string.Format("extracting results for member at {0} : {1}", this.OwnerMember.MemberNo, exception.Message), "ExtractResults");
            }
        }

        /// <summary>
        /// Turns a capacity's clause references into one comma-separated text. Every extractor uses
        /// it to fill its criteria field, and the critical struct also uses it.
        /// </summary>
        private string GetMiscellaneousReferences(CReferences Reference)
        {
            // A new converter pair is built on every call. A References2016 instance is given a
            // References2004 instance, and the pair is handed to ToTextSeparatedByComma.
            References2016 converter = new References2016(new References2004());
            // A null reference list yields an empty string. A check whose capacity has no
            // references therefore still gets an empty, non-null criteria text.
            return (Reference != null) ? Reference.ToTextSeparatedByComma(converter) : string.Empty;
        }

        /// <summary>
	    /// Initializes local loadcase variables with default values
	    /// </summary>
        public void InitializeDefaultLoadCaseValues()
        {
            // -1 is the value this class uses for no load case; the locals in every extractor
            // start from the same value. Each capacity list has one load case field reset here, so
            // a list added to an extractor needs a matching reset line.
            m_criticalForce = -1;
            // The overall critical load case is reset here. A complete run of
            // ExtractCriticalResultDataStruct overwrites it with the winning check's load case at
            // the end.
            m_criticalResults.CriticalLoadCase = -1;
            // Tension has two load cases, one for yielding and one for rupture, which match the
            // two lists read in ExtractTensionResults.
            m_criticalTensionResults.iTensileYieldCriticalLoadCase = -1;
            m_criticalTensionResults.iTensileRuptCriticalLoadCase = -1;
            // These three compression load cases match the local, distortional and axial
            // extractors, in the order they are called.
            m_criticalCompressionResults.iLocalCompressionCriticalLoadCase = -1;
            m_criticalCompressionResults.iDistortionalCompressionCriticalLoadCase = -1;
            m_criticalCompressionResults.iAxialCompressionCriticalLoadCase = -1;
            // These are the ten flexure load cases, one for each flexure extractor, including the
            // closed tubular and reduced rotational checks.
            m_criticalFlexureResults.iBendingMajorLocalBucklingCriticalLoadCase = -1;
            m_criticalFlexureResults.iBendingMinorLocalBucklingCriticalLoadCase = -1;
            m_criticalFlexureResults.iBendingDistortionalBucklingCriticalLoadCase = -1;
            m_criticalFlexureResults.iBendingMajorSectionCriticalLoadCase = -1;
            m_criticalFlexureResults.iBendingMinorSectionCriticalLoadCase = -1;
            m_criticalFlexureResults.iBendingLTBMajorCriticalLoadCase = -1;
            m_criticalFlexureResults.iBendingLTBMinorCriticalLoadCase = -1;
            m_criticalFlexureResults.iBendingMajorClosedCyllindricalTubularCriticalLoadCase = -1;
            m_criticalFlexureResults.iBendingMinorClosedCyllindricalTubularCriticalLoadCase = -1;
            m_criticalFlexureResults.iBendingReducedRotationalCriticalLoadCase = -1;
            // These are the three shear load cases: reinforced web, major and minor.
            m_criticalShearResults.iShearReinforcedWebCriticalLoadCase = -1;
            m_criticalShearResults.iShearMajorCriticalLoadCase = -1;
            m_criticalShearResults.iShearMinorCriticalLoadCase = -1;
            // These are the interaction load cases, ten fields in the same order as the
            // interaction extractor calls in ExtractResults.
            m_criticalInteractionResults.iBendingAndTensileAxialInteraction_1CriticalLoadCase = -1;
            m_criticalInteractionResults.iBendingAndTensileAxialInteraction_2CriticalLoadCase = -1;
            m_criticalInteractionResults.iBendingAndCompressiveAxialInteractionCriticalLoadCase = -1;
            m_criticalInteractionResults.iBendingAndShearInteractionxCriticalLoadCase = -1;
            m_criticalInteractionResults.iBendingAndShearInteractionyCriticalLoadCase = -1;
            m_criticalInteractionResults.iBendingAndShearInteractionForReinforcedWebCriticalLoadCase = -1;
            m_criticalInteractionResults.iBendingAndTensionInteractionForEffectiveSectionCriticalLoadCase = -1;
            m_criticalInteractionResults.iBendingAndTensionInteractionForFullSectionCriticalLoadCase = -1;
            m_criticalInteractionResults.iBendingAndCompressionInteractionWithReducedBendingCriticalLoadCase = -1;
            m_criticalInteractionResults.iBendingAndCompressionInteractionWithFullBendingCriticalLoadCase = -1;
        }
        /// <summary>
        /// Extracts the critical result data structure.
        /// </summary>

        private void ExtractCriticalResultDataStruct(IMemberDesignResults2016 results2016)
        {
            // The envelope forces come from the result object's own Critical list. When that list
            // is null, index 0 of Forces is used instead.
            CCapacityList criticalList = results2016.Critical;
            int critical = 0;
            if (criticalList != null)
            {
                // CriticalForce of the Critical list selects which Forces entry supplies the six
                // reported components.
                critical = criticalList.CriticalForce;
            }
            // All six components are read from the same Forces entry. The reported forces and
            // moments therefore always belong to a single force state: Ps, Vt and Vr feed Fx, Fy
            // and Fz, and Ms, Mt and Mr feed Mx, My and Mz.
            m_criticalResults.Fx = results2016.Forces[critical].Ps;
            m_criticalResults.Fy = results2016.Forces[critical].Vt;
            m_criticalResults.Fz = results2016.Forces[critical].Vr;
            m_criticalResults.Mx = results2016.Forces[critical].Ms;
            m_criticalResults.My = results2016.Forces[critical].Mt;
            m_criticalResults.Mz = results2016.Forces[critical].Mr;
            // This clause comes from the Critical list and is only provisional. The scan below
            // ends by replacing CriticalClause with the criteria text of whichever check wins.
            m_criticalResults.CriticalClause = (criticalList != null) ? GetMiscellaneousReferences(criticalList[critical].References) : string.Empty;


            // The scan starts with tensile yielding as the current winner, then walks the other
            // checks in a fixed order. A check replaces the winner only when its ratio is strictly
            // greater. Example: yield 0.40, local compression 0.72, major shear 0.72. Compression
            // takes over at 0.72, but shear does not, because 0.72 > 0.72 is false. On a tie, the
            // check met earlier in this order wins.
            int criticalloadcase = m_criticalTensionResults.iTensileYieldCriticalLoadCase;
            double criticalsection = m_criticalTensionResults.iTensileYieldCriticalSection;
            double criticalratio = m_criticalTensionResults.dTensileYieldCriticalRatio;
            string criticalcriteria = m_criticalTensionResults.strTensileYieldingCriteria;

            // The governing force index follows the winner through the scan. It starts from the
            // yielding list's CriticalForce and is replaced in each branch that takes over.
            m_criticalForce = results2016.AxialTensionCapacities.PhiTnYielding.CriticalForce;
            // A NaN ratio can never take over, because every comparison with NaN is false. A check
            // whose stored ratio is NaN is simply passed over.
            if (m_criticalTensionResults.dTensileRuptCriticalRatio > criticalratio)
            {
                criticalratio = m_criticalTensionResults.dTensileRuptCriticalRatio;
                criticalloadcase = m_criticalTensionResults.iTensileRuptCriticalLoadCase;
                criticalsection = m_criticalTensionResults.iTensileRuptCriticalSect;
                criticalcriteria = m_criticalTensionResults.strTensileRuptCriteria;
                m_criticalForce = results2016.AxialTensionCapacities.PhiTnFracture.CriticalForce;
            }

            // The comparison order is tension, then compression, then shear, then flexure, then
            // interaction. This order decides which check wins when two ratios are equal.
            if (m_criticalCompressionResults.dLocalCompressionCriticalRatio > criticalratio)
            {
                criticalratio = m_criticalCompressionResults.dLocalCompressionCriticalRatio;
                criticalloadcase = m_criticalCompressionResults.iLocalCompressionCriticalLoadCase;
                criticalsection = m_criticalCompressionResults.iLocalCompressionCriticalSect;
                criticalcriteria = m_criticalCompressionResults.strLocalCompressionCriticalReference;
                m_criticalForce = results2016.AxialCompressionCapacities.PhiPnLocalBuckling.CriticalForce;
            }

            if (m_criticalCompressionResults.dDistortionalCompressionCriticalRatio > criticalratio)
            {
                criticalratio = m_criticalCompressionResults.dDistortionalCompressionCriticalRatio;
                criticalloadcase = m_criticalCompressionResults.iDistortionalCompressionCriticalLoadCase;
                criticalsection = m_criticalCompressionResults.iDistortionalCompressionCriticalSect;
                criticalcriteria = m_criticalCompressionResults.strDistortionalCompressionCriticalReference;
                m_criticalForce = results2016.AxialCompressionCapacities.PhiPnDistortionalbuckling.CriticalForce;

            }

            if (m_criticalCompressionResults.dAxialCompressionCriticalRatio > criticalratio)
            {
                criticalratio = m_criticalCompressionResults.dAxialCompressionCriticalRatio;
                criticalloadcase = m_criticalCompressionResults.iAxialCompressionCriticalLoadCase;
                criticalsection = m_criticalCompressionResults.iAxialCompressionCriticalSect;
                criticalcriteria = m_criticalCompressionResults.strdAxialCompressionCriticalReference;
                m_criticalForce = results2016.AxialCompressionCapacities.PhiPnDistortionalbuckling.CriticalForce;
            }

            // The shear branches compare the reinforced web first, then the major and minor shear
            // ratios. Each branch also moves the load case, section and criteria text along with
            // the ratio.
            if (m_criticalShearResults.dShearReinforcedWebCriticalRatio > criticalratio)
            {
                criticalratio = m_criticalShearResults.dShearReinforcedWebCriticalRatio;
                criticalloadcase = m_criticalShearResults.iShearReinforcedWebCriticalLoadCase;
                criticalsection = m_criticalShearResults.iShearReinforcedWebCriticalSection;
                criticalcriteria = m_criticalShearResults.strShearReinforcedWebCriteria;
                m_criticalForce = results2016.ShearCapacities.PhiVntReinforced.CriticalForce;
            }

            if (m_criticalShearResults.dShearMajorCriticalRatio > criticalratio)
            {
                criticalratio = m_criticalShearResults.dShearMajorCriticalRatio;
                criticalloadcase = m_criticalShearResults.iShearMajorCriticalLoadCase;
                criticalsection = m_criticalShearResults.iShearMajorCriticalSection;
                criticalcriteria = m_criticalShearResults.strShearMajorCriteria;
                m_criticalForce = results2016.ShearCapacities.PhiVnt.CriticalForce;
            }

            if (m_criticalShearResults.dShearMinorCriticalRatio > criticalratio)
            {
                criticalratio = m_criticalShearResults.dShearMinorCriticalRatio;
                criticalloadcase = m_criticalShearResults.iShearMinorCriticalLoadCase;
                criticalsection = m_criticalShearResults.iShearMinorCriticalSection;
                criticalcriteria = m_criticalShearResults.strShearMinorCriteria;
                m_criticalForce = results2016.ShearCapacities.PhiVnr.CriticalForce;
            }

            // The flexure branches compare local buckling for both axes, distortional buckling,
            // section strength for both axes, and lateral-torsional buckling for both axes, in
            // that order.
            if (m_criticalFlexureResults.dBendingMajorLocalBucklingCriticalRatio > criticalratio)
            {
                criticalratio = m_criticalFlexureResults.dBendingMajorLocalBucklingCriticalRatio;
                criticalloadcase = m_criticalFlexureResults.iBendingMajorLocalBucklingCriticalLoadCase;
                criticalsection = m_criticalFlexureResults.iBendingMajorLocalBucklingCriticalSect;
                criticalcriteria = m_criticalFlexureResults.strBendingMajorLocalBucklingCriticalCriteria;
                m_criticalForce = results2016.BendingCapacities.PhiMnLocalBucklingStrengthr.CriticalForce;
            }
            if (m_criticalFlexureResults.dBendingMinorLocalBucklingCriticalRatio > criticalratio)
            {
                criticalratio = m_criticalFlexureResults.dBendingMinorLocalBucklingCriticalRatio;
                criticalloadcase = m_criticalFlexureResults.iBendingMinorLocalBucklingCriticalLoadCase;
                criticalsection = m_criticalFlexureResults.iBendingMinorLocalBucklingCriticalSect;
                criticalcriteria = m_criticalFlexureResults.strBendingMinorLocalBucklingCriticalCriteria;
                m_criticalForce = results2016.BendingCapacities.PhiMnLocalBucklingStrengtht.CriticalForce;
            }

            if (m_criticalFlexureResults.dBendingDistortionalBucklingCriticalRatio > criticalratio)
            {
                criticalratio = m_criticalFlexureResults.dBendingDistortionalBucklingCriticalRatio;
                criticalloadcase = m_criticalFlexureResults.iBendingDistortionalBucklingCriticalLoadCase;
                criticalsection = m_criticalFlexureResults.iBendingDistortionalBucklingCriticalSect;
                criticalcriteria = m_criticalFlexureResults.strBendingDistortionalBucklingCriticalCriteria;
                m_criticalForce = results2016.BendingCapacities.PhiMnDistortionalBucklingStrength.CriticalForce;
            }

            if (m_criticalFlexureResults.dBendingMajorSectionCriticalRatio > criticalratio)
            {
                criticalratio = m_criticalFlexureResults.dBendingMajorSectionCriticalRatio;
                criticalloadcase = m_criticalFlexureResults.iBendingMajorSectionCriticalLoadCase;
                criticalsection = m_criticalFlexureResults.iBendingMajorSectionCriticalSect;
                criticalcriteria = m_criticalFlexureResults.strBendingMajorSectionCriticalCriteria;
                m_criticalForce = results2016.BendingCapacities.PhiMnSectionStrengthr.CriticalForce;
            }

            if (m_criticalFlexureResults.dBendingMinorSectionCriticalRatio > criticalratio)
            {
                criticalratio = m_criticalFlexureResults.dBendingMinorSectionCriticalRatio;
                criticalloadcase = m_criticalFlexureResults.iBendingMinorSectionCriticalLoadCase;
                criticalsection = m_criticalFlexureResults.iBendingMinorSectionCriticalSect;
                criticalcriteria = m_criticalFlexureResults.strBendingMinorSectionCriticalCriteria;
                m_criticalForce = results2016.BendingCapacities.PhiMnSectionStrengtht.CriticalForce;
            }

            if (m_criticalFlexureResults.dBendingLTBMajorCriticalRatio > criticalratio)
            {
                criticalratio = m_criticalFlexureResults.dBendingLTBMajorCriticalRatio;
                criticalloadcase = m_criticalFlexureResults.iBendingLTBMajorCriticalLoadCase;
                criticalsection = m_criticalFlexureResults.iBendingLTBMajorCriticalSect;
                criticalcriteria = m_criticalFlexureResults.strBendingLTBMajorCriticalCriteria;
                m_criticalForce = results2016.BendingCapacities.PhiMnLateralTorsionalBucklingStrengthr.CriticalForce;
            }

            if (m_criticalFlexureResults.dBendingLTBMinorCriticalRatio > criticalratio)
            {
                criticalratio = m_criticalFlexureResults.dBendingLTBMinorCriticalRatio;
                criticalloadcase = m_criticalFlexureResults.iBendingLTBMinorCriticalLoadCase;
                criticalsection = m_criticalFlexureResults.iBendingLTBMinorCriticalSect;
                criticalcriteria = m_criticalFlexureResults.strBendingLTBMinorCriticalCriteria;
                m_criticalForce = results2016.BendingCapacities.PhiMnLateralTorsionalBucklingStrengtht.CriticalForce;
            }

            // Interaction ratios can be stored as NaN, because their extractors test only Capacity
            // for NaN. A NaN ratio loses every comparison here, so it never becomes the governing
            // result.
            if (m_criticalInteractionResults.dBendingAndTensileAxialInteraction_1CriticalRatio > criticalratio)
            {
                criticalratio = m_criticalInteractionResults.dBendingAndTensileAxialInteraction_1CriticalRatio;
                criticalloadcase = m_criticalInteractionResults.iBendingAndTensileAxialInteraction_1CriticalLoadCase;
                criticalsection = m_criticalInteractionResults.iBendingAndTensileAxialInteraction_1CriticalSection;
                criticalcriteria = m_criticalInteractionResults.strBendingAndTensileAxialInteraction_1Criteria;
                m_criticalForce = results2016.CombinedForcesCapacities.BendingAndTensileAxialInteraction_1.CriticalForce;
            }
            if (m_criticalInteractionResults.dBendingAndTensileAxialInteraction_2CriticalRatio > criticalratio)
            {
                criticalratio = m_criticalInteractionResults.dBendingAndTensileAxialInteraction_2CriticalRatio;
                criticalloadcase = m_criticalInteractionResults.iBendingAndTensileAxialInteraction_2CriticalLoadCase;
                criticalsection = m_criticalInteractionResults.iBendingAndTensileAxialInteraction_2CriticalSection;
                criticalcriteria = m_criticalInteractionResults.strBendingAndTensileAxialInteraction_2Criteria;
                m_criticalForce = results2016.CombinedForcesCapacities.BendingAndTensileAxialInteraction_2.CriticalForce;
            }
            if (m_criticalInteractionResults.dBendingAndCompressiveAxialInteractionCriticalRatio > criticalratio)
            {
                criticalratio = m_criticalInteractionResults.dBendingAndCompressiveAxialInteractionCriticalRatio;
                criticalloadcase = m_criticalInteractionResults.iBendingAndCompressiveAxialInteractionCriticalLoadCase;
                criticalsection = m_criticalInteractionResults.iBendingAndCompressiveAxialInteractionCriticalSection;
                criticalcriteria = m_criticalInteractionResults.strBendingAndCompressiveAxialInteractionCriteria;
                m_criticalForce = results2016.CombinedForcesCapacities.BendingAndCompressiveAxialInteraction.CriticalForce;
            }
            if (m_criticalInteractionResults.dBendingAndShearInteractionxCriticalRatio > criticalratio)
            {
                criticalratio = m_criticalInteractionResults.dBendingAndShearInteractionxCriticalRatio;
                criticalloadcase = m_criticalInteractionResults.iBendingAndShearInteractionxCriticalLoadCase;
                criticalsection = m_criticalInteractionResults.iBendingAndShearInteractionxCriticalSection;
                criticalcriteria = m_criticalInteractionResults.strBendingAndShearInteractionxCriteria;
                m_criticalForce = results2016.CombinedForcesCapacities.BendingAndShearInteractionx.CriticalForce;
            }
            if (m_criticalInteractionResults.dBendingAndShearInteractionyCriticalRatio > criticalratio)
            {
                criticalratio = m_criticalInteractionResults.dBendingAndShearInteractionyCriticalRatio;
                criticalloadcase = m_criticalInteractionResults.iBendingAndShearInteractionyCriticalLoadCase;
                criticalsection = m_criticalInteractionResults.iBendingAndShearInteractionyCriticalSection;
                criticalcriteria = m_criticalInteractionResults.strBendingAndShearInteractionyCriteria;
                m_criticalForce = results2016.CombinedForcesCapacities.BendingAndShearInteractiony.CriticalForce;
            }
            if (m_criticalInteractionResults.dBendingAndShearInteractionForReinforcedWebCriticalRatio > criticalratio)
            {
                criticalratio = m_criticalInteractionResults.dBendingAndShearInteractionForReinforcedWebCriticalRatio;
                criticalloadcase = m_criticalInteractionResults.iBendingAndShearInteractionForReinforcedWebCriticalLoadCase;
                criticalsection = m_criticalInteractionResults.iBendingAndShearInteractionForReinforcedWebCriticalSection;
                criticalcriteria = m_criticalInteractionResults.strBendingAndShearInteractionForReinforcedWebCriteria;
                m_criticalForce = results2016.CombinedForcesCapacities.BendingAndShearInteractionForReinforcedWeb.CriticalForce;
            }
            if (m_criticalInteractionResults.dBendingAndTensionInteractionForEffectiveSectionCriticalRatio > criticalratio)
            {
                criticalratio = m_criticalInteractionResults.dBendingAndTensionInteractionForEffectiveSectionCriticalRatio;
                criticalloadcase = m_criticalInteractionResults.iBendingAndTensionInteractionForEffectiveSectionCriticalLoadCase;
                criticalsection = m_criticalInteractionResults.iBendingAndTensionInteractionForEffectiveSectionCriticalSection;
                criticalcriteria = m_criticalInteractionResults.strBendingAndTensionInteractionForEffectiveSectionCriteria;
                m_criticalForce = results2016.CombinedForcesCapacities.BendingAndTensionInteractionForEffectiveSection.CriticalForce;
            }
            if (m_criticalInteractionResults.dBendingAndTensionInteractionForFullSectionCriticalRatio > criticalratio)
            {
                criticalratio = m_criticalInteractionResults.dBendingAndTensionInteractionForFullSectionCriticalRatio;
                criticalloadcase = m_criticalInteractionResults.iBendingAndTensionInteractionForFullSectionCriticalLoadCase;
                criticalsection = m_criticalInteractionResults.iBendingAndTensionInteractionForFullSectionCriticalSection;
                criticalcriteria = m_criticalInteractionResults.strBendingAndTensionInteractionForFullSectionCriteria;
                m_criticalForce = results2016.CombinedForcesCapacities.BendingAndTensionInteractionForFullSection.CriticalForce;
            }
            if (m_criticalInteractionResults.dBendingAndCompressionInteractionWithReducedBendingCriticalRatio > criticalratio)
            {
                criticalratio = m_criticalInteractionResults.dBendingAndCompressionInteractionWithReducedBendingCriticalRatio;
                criticalloadcase = m_criticalInteractionResults.iBendingAndCompressionInteractionWithReducedBendingCriticalLoadCase;
                criticalsection = m_criticalInteractionResults.iBendingAndCompressionInteractionWithReducedBendingCriticalSection;
                criticalcriteria = m_criticalInteractionResults.strBendingAndCompressionInteractionWithReducedBendingCriteria;
                m_criticalForce = results2016.CombinedForcesCapacities.BendingAndCompressionInteractionWithReducedBending.CriticalForce;
            }
            if (m_criticalInteractionResults.dBendingAndCompressionInteractionWithFullBendingCriticalRatio > criticalratio)
            {
                criticalratio = m_criticalInteractionResults.dBendingAndCompressionInteractionWithFullBendingCriticalRatio;
                criticalloadcase = m_criticalInteractionResults.iBendingAndCompressionInteractionWithFullBendingCriticalLoadCase;
                criticalsection = m_criticalInteractionResults.iBendingAndCompressionInteractionWithFullBendingCriticalSection;
                criticalcriteria = m_criticalInteractionResults.strBendingAndCompressionInteractionWithFullBendingCriteria;
                m_criticalForce = results2016.CombinedForcesCapacities.BendingAndCompressionInteractionWithFullBending.CriticalForce;
            }

            // Writes the winner into the critical struct. If no branch took over, these are the
            // tensile yielding values, including its -1 load case when yielding found no governing
            // entry on this run.
            m_criticalResults.Ratio = criticalratio;
            m_criticalResults.CriticalLoadCase = criticalloadcase;
            m_criticalResults.CriticalSection = criticalsection;
            // Replaces the clause taken earlier from the Critical list with the criteria text of
            // the winning check.
            m_criticalResults.CriticalClause = criticalcriteria;
        }
        /// <summary>
        /// Extracts the tension results.
        /// </summary>

        private void ExtractTensionResults(IMemberDesignResults2016 results2016)
        {
            // Tension results come from 2004-typed capacity and intermediate interfaces on the
            // 2016 result object. Nothing is stored unless the capacity object exists, its list
            // has an index of 0 or more, and the entry at that index has a non-NaN ratio.
            IAxialTensionCapacities2004 tensionCapacityData = results2016.AxialTensionCapacities;
            IAxialTensionIntermediateResults2004 axialTensionIntermediateResults = results2016.AxialTensionIntermediateResults;
            if (tensionCapacityData != null)
            {
                // One index variable serves both lists. Yielding sets it from PhiTnYielding, then
                // fracture overwrites it from PhiTnFracture before using it.
                int critical = -1;
                if (tensionCapacityData.PhiTnYielding != null)
                {
                    critical = tensionCapacityData.PhiTnYielding.CriticalForce;
                    // A negative CriticalForce is treated as meaning there is no governing entry.
                    // Every field of that check then keeps its value, including the -1 load case
                    // from the reset.
                    if (critical > -1)
                    {
                        int loadcase = -1;
                        int sectionno = -1;
                        // Indexing the capacity list with its own CriticalForce gives the entry
                        // that governs this check. The intermediate lists below are read at the
                        // same index, so their values describe the same force state.
                        CCapacity capacity = tensionCapacityData.PhiTnYielding[critical];
                        // A NaN ratio skips the whole block. Load case, section, ratio, demand,
                        // capacity, intermediate values and clause are then all left unchanged for
                        // yielding.
                        if (!double.IsNaN(capacity.Ratio))
                        {
                            // The owning member translates the flat force index into a load case
                            // number and a section number. Both locals start at -1 and are stored
                            // exactly as returned.
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadcase, ref sectionno);
                            m_criticalTensionResults.iTensileYieldCriticalLoadCase = loadcase;
                            m_criticalTensionResults.iTensileYieldCriticalSection = sectionno;
                            m_criticalTensionResults.dTensileYieldCriticalRatio = capacity.Ratio;
                            m_criticalTensionResults.dTensileYieldForce = capacity.Demand;
                            m_criticalTensionResults.dTensileYieldCapacity = capacity.Value;

                            // Intermediate entries are optional. A null entry at the governing
                            // index leaves the previous m_TnYielding in place rather than writing
                            // a default.
                            if (axialTensionIntermediateResults.TnYielding[critical] != null)
                            {
                                m_criticalTensionResults.m_TnYielding = axialTensionIntermediateResults.TnYielding[critical].Value;
                            }

                            // The clause references of the governing yielding entry become the
                            // yielding criteria text. The governing scan copies this text into the
                            // critical struct if yielding wins.
                            m_criticalTensionResults.strTensileYieldingCriteria = GetMiscellaneousReferences(capacity.References);
                        }
                    }
                }
                // Fracture is read whether or not yielding produced a result. The two tension
                // checks are independent, and each fills only its own fields.
                if (tensionCapacityData.PhiTnFracture != null)
                {
                    critical = tensionCapacityData.PhiTnFracture.CriticalForce;
                    if (critical > -1)
                    {
                        int loadcase = -1;
                        int sectionno = -1;
                        CCapacity capacity = tensionCapacityData.PhiTnFracture[critical];
                        if (!double.IsNaN(capacity.Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadcase, ref sectionno);
                            m_criticalTensionResults.iTensileRuptCriticalLoadCase = loadcase;
                            m_criticalTensionResults.iTensileRuptCriticalSect = sectionno;
                            m_criticalTensionResults.dTensileRuptCriticalRatio = capacity.Ratio;
                            m_criticalTensionResults.dTensileRuptureForce = capacity.Demand;
                            m_criticalTensionResults.dTensileRuptureCapacity = capacity.Capacity;

                            // Two intermediate values are kept for fracture, An and TnFracture.
                            // Each is copied only when its entry at the governing index exists.
                            if (axialTensionIntermediateResults.An[critical] != null)
                            {
                                m_criticalTensionResults.m_An = axialTensionIntermediateResults.An[critical].Value;
                            }

                            if (axialTensionIntermediateResults.TnFracture[critical] != null)
                            {
                                m_criticalTensionResults.m_TnFracture = axialTensionIntermediateResults.TnFracture[critical].Value;
                            }

                            // This rupture criteria text is what ExtractCriticalResultDataStruct
                            // reports if tensile rupture holds the largest ratio at the end of the
                            // scan.
                            m_criticalTensionResults.strTensileRuptCriteria = GetMiscellaneousReferences(capacity.References);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Extracts the compression results.
        /// </summary>

        private void ExtractLocalCompressionResults(IMemberDesignResults2016 results2016)
        {
            // All three compression extractors read the same two objects. Each writes into its own
            // group of fields in the one compression struct.
            IAxialCompressionCapacities2016 compressionCapacityData = results2016.AxialCompressionCapacities;
            // Despite its local name, this variable holds the axial compression intermediate
            // results. The distortional and axial extractors below use the same name for the same
            // object.
            IAxialCompressionIntermediateResults2016 axialTensionIntermediateResults = results2016.AxialCompressionIntermediateResults;
            if (compressionCapacityData != null)
            {
                int critical = -1;
                if (compressionCapacityData.PhiPnLocalBuckling != null)
                {
                    // Local-buckling compression is governed by PhiPnLocalBuckling, and its
                    // CriticalForce picks the force state whose values are stored below.
                    critical = compressionCapacityData.PhiPnLocalBuckling.CriticalForce;


                    if (critical > -1)
                    {
                        int loadcase = -1;
                        int sectionno = -1;
                        // Example: if CriticalForce is 7, entry 7 of PhiPnLocalBuckling supplies
                        // the ratio, demand and capacity, and entry 7 of PnNominalLocalBuckling
                        // supplies the nominal strength.
                        CCapacity capacity = compressionCapacityData.PhiPnLocalBuckling[critical];
                        if (!double.IsNaN(capacity.Ratio))
                        {
                            // The load case and section come from the owning member, keyed by the
                            // same index used for the capacity entry.
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadcase, ref sectionno);
                            m_criticalCompressionResults.iLocalCompressionCriticalLoadCase = loadcase;
                            m_criticalCompressionResults.iLocalCompressionCriticalSect = sectionno;
                            m_criticalCompressionResults.dLocalCompressionCriticalRatio = capacity.Ratio;
                            m_criticalCompressionResults.dLocalCompressionForce = capacity.Demand;
                            m_criticalCompressionResults.dLocalCompressionCapacity = capacity.Capacity;

                            // Local compression keeps a single intermediate value,
                            // PnNominalLocalBuckling, and copies it only when that entry is
                            // present.
                            if (axialTensionIntermediateResults.PnNominalLocalBuckling[critical] != null)
                            {
                                m_criticalCompressionResults.m_PnNominalLocalBuckling = axialTensionIntermediateResults.PnNominalLocalBuckling[critical].Value;
                            }
                            // The reference text stored here becomes CriticalClause when local
                            // compression has the largest ratio in the governing scan.
                            m_criticalCompressionResults.strLocalCompressionCriticalReference = GetMiscellaneousReferences(capacity.References);
                        }
                    }
                }
            }
        }

        private void ExtractDistortionalCompressionResults(IMemberDesignResults2016 results2016)
        {
            // Distortional compression uses the same gate as local compression: the capacity
            // object must be present, the index must be 0 or more, and the ratio must not be NaN.
            IAxialCompressionCapacities2016 compressionCapacityData = results2016.AxialCompressionCapacities;
            IAxialCompressionIntermediateResults2016 axialTensionIntermediateResults = results2016.AxialCompressionIntermediateResults;
            if (compressionCapacityData != null)
            {
                int critical = -1;
                if ((compressionCapacityData.PhiPnDistortionalbuckling != null) )
                {
                    critical = compressionCapacityData.PhiPnDistortionalbuckling.CriticalForce;


                    if (critical > -1)
                    {
                        int loadcase = -1;
                        int sectionno = -1;
                        // The entry at the governing index of PhiPnDistortionalbuckling supplies
                        // the ratio, demand and capacity of the distortional compression check.
                        CCapacity capacity = compressionCapacityData.PhiPnDistortionalbuckling[critical];
                        if (!double.IsNaN(capacity.Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadcase, ref sectionno);
                            m_criticalCompressionResults.iDistortionalCompressionCriticalLoadCase = loadcase;
                            m_criticalCompressionResults.iDistortionalCompressionCriticalSect = sectionno;
                            m_criticalCompressionResults.dDistortionalCompressionCriticalRatio = capacity.Ratio;
                            m_criticalCompressionResults.dDistortionalCompressionForce = capacity.Demand;
                            m_criticalCompressionResults.dDistortionalCompressionCapacity = capacity.Capacity;

                            // Twenty intermediate values follow. Each is copied from its own list
                            // at the governing index, and only when that entry is non-null. A null
                            // entry leaves the earlier struct value in place.
                            if (axialTensionIntermediateResults.PnNominalDistortionalBuckling[critical] != null)
                            {
                                m_criticalCompressionResults.m_PnNominalDistortionalBuckling = axialTensionIntermediateResults.PnNominalDistortionalBuckling[critical].Value;
                            }
                            if (axialTensionIntermediateResults.Af[critical] != null)
                            {
                                m_criticalCompressionResults.m_Af = axialTensionIntermediateResults.Af[critical].Value;
                            }
                            if (axialTensionIntermediateResults.Pcrd[critical] != null)
                            {
                                m_criticalCompressionResults.m_Pcrd = axialTensionIntermediateResults.Pcrd[critical].Value;
                            }
                            if (axialTensionIntermediateResults.Fd[critical] != null)
                            {
                                m_criticalCompressionResults.m_Fd = axialTensionIntermediateResults.Fd[critical].Value;
                            }
                            if (axialTensionIntermediateResults.kPhiwg[critical] != null)
                            {
                                m_criticalCompressionResults.m_kPhiwg = axialTensionIntermediateResults.kPhiwg[critical].Value;
                            }
                            if (axialTensionIntermediateResults.kPhifg[critical] != null)
                            {
                                m_criticalCompressionResults.m_kPhifg = axialTensionIntermediateResults.kPhifg[critical].Value;
                            }
                            if (axialTensionIntermediateResults.kPhiwe[critical] != null)
                            {
                                m_criticalCompressionResults.m_kPhiwe = axialTensionIntermediateResults.kPhiwe[critical].Value;
                            }
                            if (axialTensionIntermediateResults.kPhife[critical] != null)
                            {
                                m_criticalCompressionResults.m_kPhife = axialTensionIntermediateResults.kPhife[critical].Value;
                            }
                            // Lmin, Lm and Lcr are each tested on their own, so one can be copied
                            // while another is skipped on the same run.
                            if (axialTensionIntermediateResults.Lmin[critical] != null)
                            {
                                m_criticalCompressionResults.m_Lmin = axialTensionIntermediateResults.Lmin[critical].Value;
                            }
                            if (axialTensionIntermediateResults.Lm[critical] != null)
                            {
                                m_criticalCompressionResults.m_Lm = axialTensionIntermediateResults.Lm[critical].Value;
                            }
                            if (axialTensionIntermediateResults.Lcr[critical] != null)
                            {
                                m_criticalCompressionResults.m_Lcr = axialTensionIntermediateResults.Lcr[critical].Value;
                            }
                            if (axialTensionIntermediateResults.kPhi[critical] != null)
                            {
                                m_criticalCompressionResults.m_kPhi = axialTensionIntermediateResults.kPhi[critical].Value;
                            }
                            // Py, hx, yof, xof, Ixyf, Iyf and Ixf are read at the same governing
                            // index as the strength terms above, so all of them refer to one force
                            // state.
                            if (axialTensionIntermediateResults.Py[critical] != null)
                            {
                                m_criticalCompressionResults.m_Py = axialTensionIntermediateResults.Py[critical].Value;
                            }
                            if (axialTensionIntermediateResults.hx[critical] != null)
                            {
                                m_criticalCompressionResults.m_hx = axialTensionIntermediateResults.hx[critical].Value;
                            }
                            if (axialTensionIntermediateResults.yof[critical] != null)
                            {
                                m_criticalCompressionResults.m_yof = axialTensionIntermediateResults.yof[critical].Value;
                            }
                            if (axialTensionIntermediateResults.xof[critical] != null)
                            {
                                m_criticalCompressionResults.m_xof = axialTensionIntermediateResults.xof[critical].Value;
                            }
                            if (axialTensionIntermediateResults.Ixyf[critical] != null)
                            {
                                m_criticalCompressionResults.m_Ixyf = axialTensionIntermediateResults.Ixyf[critical].Value;
                            }
                            if (axialTensionIntermediateResults.Iyf[critical] != null)
                            {
                                m_criticalCompressionResults.m_Iyf = axialTensionIntermediateResults.Iyf[critical].Value;
                            }
                            if (axialTensionIntermediateResults.Ixf[critical] != null)
                            {
                                m_criticalCompressionResults.m_Ixf = axialTensionIntermediateResults.Ixf[critical].Value;
                            }
                            if (axialTensionIntermediateResults.Lambdad[critical] != null)
                            {
                                m_criticalCompressionResults.m_Lambdad = axialTensionIntermediateResults.Lambdad[critical].Value;
                            }
                            // The distortional compression criteria text is set inside the NaN
                            // guard, together with the ratio and load case it goes with.
                            m_criticalCompressionResults.strDistortionalCompressionCriticalReference = GetMiscellaneousReferences(capacity.References);
                        }
                    }
                }
            }
        }
        private void ExtractAxialCompressionResults(IMemberDesignResults2016 results2016)
        {
            // Overall axial compression reads PhiPnAxialCompression. It copies twenty-one
            // intermediate values, the largest group in this class.
            IAxialCompressionCapacities2016 compressionCapacityData = results2016.AxialCompressionCapacities;
            IAxialCompressionIntermediateResults2016 axialTensionIntermediateResults = results2016.AxialCompressionIntermediateResults;
            if (compressionCapacityData != null)
            {
                int critical = -1;
                if ((compressionCapacityData.PhiPnAxialCompression != null) )
                {
                    critical = compressionCapacityData.PhiPnAxialCompression.CriticalForce;


                    if (critical > -1)
                    {
                        int loadcase = -1;
                        int sectionno = -1;
                        // The governing entry of PhiPnAxialCompression supplies the ratio, demand
                        // and capacity. The load case and section come from the owning member for
                        // the same index.
                        CCapacity capacity = compressionCapacityData.PhiPnAxialCompression[critical];
                        if (!double.IsNaN(capacity.Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadcase, ref sectionno);
                            m_criticalCompressionResults.iAxialCompressionCriticalLoadCase = loadcase;
                            m_criticalCompressionResults.iAxialCompressionCriticalSect = sectionno;
                            m_criticalCompressionResults.dAxialCompressionCriticalRatio = capacity.Ratio;
                            m_criticalCompressionResults.dAxialCompressionForce = capacity.Demand;
                            m_criticalCompressionResults.dAxialCompressionCapacity = capacity.Capacity;

                            // The K and L values for each axis, the two effective slenderness
                            // values, the Fe, Sigma, Beta and LambdaC terms, and the nominal Fn
                            // and Pn values are each copied only when present. Each goes to its
                            // own field, so the order of these blocks does not matter.
                            if (axialTensionIntermediateResults.Ao[critical] != null)
                            {
                                m_criticalCompressionResults.m_Ao = axialTensionIntermediateResults.Ao[critical].Value;
                            }
                            if (axialTensionIntermediateResults.R[critical] != null)
                            {
                                m_criticalCompressionResults.m_R = axialTensionIntermediateResults.R[critical].Value;
                            }
                            if (axialTensionIntermediateResults.Ae[critical] != null)
                            {
                                m_criticalCompressionResults.m_Ae = axialTensionIntermediateResults.Ae[critical].Value;
                            }
                            if (axialTensionIntermediateResults.Kx[critical] != null)
                            {
                                m_criticalCompressionResults.m_Kx = axialTensionIntermediateResults.Kx[critical].Value;
                            }
                            if (axialTensionIntermediateResults.Ky[critical] != null)
                            {
                                m_criticalCompressionResults.m_Ky = axialTensionIntermediateResults.Ky[critical].Value;
                            }
                            if (axialTensionIntermediateResults.Kz[critical] != null)
                            {
                                m_criticalCompressionResults.m_Kz = axialTensionIntermediateResults.Kz[critical].Value;
                            }
                            if (axialTensionIntermediateResults.Lx[critical] != null)
                            {
                                m_criticalCompressionResults.m_Lx = axialTensionIntermediateResults.Lx[critical].Value;
                            }
                            if (axialTensionIntermediateResults.Ly[critical] != null)
                            {
                                m_criticalCompressionResults.m_Ly = axialTensionIntermediateResults.Ly[critical].Value;
                            }
                            if (axialTensionIntermediateResults.Lz[critical] != null)
                            {
                                m_criticalCompressionResults.m_Lz = axialTensionIntermediateResults.Lz[critical].Value;
                            }
                            if (axialTensionIntermediateResults.effectiveSlendernessx[critical] != null)
                            {
                                m_criticalCompressionResults.m_effectiveSlendernessx = axialTensionIntermediateResults.effectiveSlendernessx[critical].Value;
                            }
                            if (axialTensionIntermediateResults.effectiveSlendernessy[critical] != null)
                            {
                                m_criticalCompressionResults.m_effectiveSlendernessy = axialTensionIntermediateResults.effectiveSlendernessy[critical].Value;
                            }
                            if (axialTensionIntermediateResults.FeFlexuralBucklingX[critical] != null)
                            {
                                m_criticalCompressionResults.m_FeFlexuralBucklingX = axialTensionIntermediateResults.FeFlexuralBucklingX[critical].Value;
                            }
                            if (axialTensionIntermediateResults.FeFlexuralBucklingY[critical] != null)
                            {
                                m_criticalCompressionResults.m_FeFlexuralBucklingY = axialTensionIntermediateResults.FeFlexuralBucklingY[critical].Value;
                            }
                            if (axialTensionIntermediateResults.FeTorsionalOrFlexuralTorsionalBuckling[critical] != null)
                            {
                                m_criticalCompressionResults.m_FeTorsionalOrFlexuralTorsionalBuckling = axialTensionIntermediateResults.FeTorsionalOrFlexuralTorsionalBuckling[critical].Value;
                            }
                            if (axialTensionIntermediateResults.SigmaEx[critical] != null)
                            {
                                m_criticalCompressionResults.m_SigmaEx = axialTensionIntermediateResults.SigmaEx[critical].Value;
                            }
                            if (axialTensionIntermediateResults.SigmaT[critical] != null)
                            {
                                m_criticalCompressionResults.m_SigmaT = axialTensionIntermediateResults.SigmaT[critical].Value;
                            }
                            if (axialTensionIntermediateResults.Beta[critical] != null)
                            {
                                m_criticalCompressionResults.m_Beta = axialTensionIntermediateResults.Beta[critical].Value;
                            }
                            if (axialTensionIntermediateResults.LambdaC[critical] != null)
                            {
                                m_criticalCompressionResults.m_LambdaC = axialTensionIntermediateResults.LambdaC[critical].Value;
                            }
                            if (axialTensionIntermediateResults.FeElasticBuckling[critical] != null)
                            {
                                m_criticalCompressionResults.m_FeElasticBuckling = axialTensionIntermediateResults.FeElasticBuckling[critical].Value;
                            }
                            if (axialTensionIntermediateResults.FnNominalBuckling[critical] != null)
                            {
                                m_criticalCompressionResults.m_FnNominalBuckling = axialTensionIntermediateResults.FnNominalBuckling[critical].Value;
                            }
                            if (axialTensionIntermediateResults.PnNominalCompression[critical] != null)
                            {
                                m_criticalCompressionResults.m_PnNominalCompression = axialTensionIntermediateResults.PnNominalCompression[critical].Value;
                            }
                        }
                        m_criticalCompressionResults.strdAxialCompressionCriticalReference = GetMiscellaneousReferences(capacity.References);
                    }
                }
            }
        }
     
        /// <summary>
        /// Extracts the major flexure local bending results.
        /// </summary>
        private void ExtractMajorLocalBendingResults(IMemberDesignResults2016 results2016)
        {
            // All flexure extractors follow the same rule: lists with an r suffix feed the
            // major-axis fields of the flexure struct, and lists with a t suffix feed the
            // minor-axis fields.
            IBendingCapacities2016 flexureCapacityData = results2016.BendingCapacities;
            IBendingIntermediateResults2016 flexureIntermediateResults = results2016.BendingIntermediateResults;

            if (flexureCapacityData != null)
            {
                int critical = -1;

                if (flexureCapacityData.PhiMnLocalBucklingStrengthr != null)
                {
                    // The governing entry of PhiMnLocalBucklingStrengthr decides the load case,
                    // section, ratio and clause reported for major-axis local buckling.
                    critical = flexureCapacityData.PhiMnLocalBucklingStrengthr.CriticalForce;


                    if (critical > -1)
                    {
                        int loadcase = -1;
                        int sectionno = -1;
                        CCapacity capacity = flexureCapacityData.PhiMnLocalBucklingStrengthr[critical];
                        // Here the NaN test guards only the load case, section, ratio, capacity
                        // and demand. The intermediate values and the clause after this block are
                        // copied whenever the index is 0 or more.
                        if (!double.IsNaN(capacity.Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadcase, ref sectionno);
                            m_criticalFlexureResults.iBendingMajorLocalBucklingCriticalLoadCase = loadcase;
                            m_criticalFlexureResults.iBendingMajorLocalBucklingCriticalSect = sectionno;
                            m_criticalFlexureResults.dBendingMajorLocalBucklingCriticalRatio = capacity.Ratio;
                            m_criticalFlexureResults.dBendingMajorLocalBucklingCapacity = capacity.Capacity;
                            m_criticalFlexureResults.dBendingMajorLocalBucklingForce = capacity.Demand;
                        }

                        // MnLocalBuckling, Se and SeTension are taken at the governing index. The
                        // m_Se and m_SeTension fields are written only by this extractor.
                        if (flexureIntermediateResults.MnLocalBuckling[critical] != null)
                        {
                            m_criticalFlexureResults.m_MnLocalBuckling = flexureIntermediateResults.MnLocalBuckling[critical].Value;
                        }

                        if (flexureIntermediateResults.Se[critical] != null)
                        {
                            m_criticalFlexureResults.m_Se = flexureIntermediateResults.Se[critical].Value;
                        }
                        if (flexureIntermediateResults.SeTension[critical] != null)
                        {
                            m_criticalFlexureResults.m_SeTension = flexureIntermediateResults.SeTension[critical].Value;
                        }
                        // This major local buckling criteria text is the clause reported if this
                        // check wins the governing scan.
                        m_criticalFlexureResults.strBendingMajorLocalBucklingCriticalCriteria = GetMiscellaneousReferences(capacity.References);
                    }
                }
            }
        }

        private void ExtractMinorLocalBendingResults(IMemberDesignResults2016 results2016)
        {
            IBendingCapacities2016 flexureCapacityData = results2016.BendingCapacities;
            IBendingIntermediateResults2016 flexureIntermediateResults = results2016.BendingIntermediateResults;

            if (flexureCapacityData != null)
            {
                int critical = -1;

                if (flexureCapacityData.PhiMnLocalBucklingStrengtht != null)
                {
                    // Minor-axis local buckling reads the t-suffixed list and writes its
                    // intermediate values into d-prefixed fields: dMnLocalBucklingt, dSetFn and
                    // dSetTension.
                    critical = flexureCapacityData.PhiMnLocalBucklingStrengtht.CriticalForce;


                    if (critical > -1)
                    {
                        int loadcase = -1;
                        int sectionno = -1;
                        // The capacity and intermediate lists are both read at this list's own
                        // CriticalForce, which can differ from the index used for the major axis.
                        CCapacity capacity = flexureCapacityData.PhiMnLocalBucklingStrengtht[critical];
                        if (!double.IsNaN(capacity.Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadcase, ref sectionno);
                            m_criticalFlexureResults.iBendingMinorLocalBucklingCriticalLoadCase = loadcase;
                            m_criticalFlexureResults.iBendingMinorLocalBucklingCriticalSect = sectionno;
                            m_criticalFlexureResults.dBendingMinorLocalBucklingCriticalRatio = capacity.Ratio;
                            m_criticalFlexureResults.dBendingMinorLocalBucklingCapacity = capacity.Capacity;
                            m_criticalFlexureResults.dBendingMinorLocalBucklingForce = capacity.Demand;
                        }

                        if (flexureIntermediateResults.MnLocalBucklingt[critical] != null)
                        {
                            m_criticalFlexureResults.dMnLocalBucklingt = flexureIntermediateResults.MnLocalBucklingt[critical].Value;
                        }

                        if (flexureIntermediateResults.SetFn[critical] != null)
                        {
                            m_criticalFlexureResults.dSetFn = flexureIntermediateResults.SetFn[critical].Value;
                        }
                        if (flexureIntermediateResults.SetTension[critical] != null)
                        {
                            m_criticalFlexureResults.dSetTension = flexureIntermediateResults.SetTension[critical].Value;
                        }
                        // The minor local buckling clause is stored for the governing scan, which
                        // compares this ratio right after the major-axis local ratio.
                        m_criticalFlexureResults.strBendingMinorLocalBucklingCriticalCriteria = GetMiscellaneousReferences(capacity.References);
                    }
                }
            }
        }

        private void ExtractDistortionalBendingResults(IMemberDesignResults2016 results2016)
        {
            // Distortional bending has a single list with no axis suffix, and it fills fifteen
            // intermediate fields in the flexure struct.
            IBendingCapacities2016 flexureCapacityData = results2016.BendingCapacities;
            IBendingIntermediateResults2016 flexureIntermediateResults = results2016.BendingIntermediateResults;

            if (flexureCapacityData != null)
            {
                int critical = -1;

                if ((( flexureCapacityData.PhiMnDistortionalBucklingStrength != null)))
                {
                    critical = flexureCapacityData.PhiMnDistortionalBucklingStrength.CriticalForce;
                    
                    
                    if (critical > -1)
                    {
                        int loadcase = -1;
                        int sectionno = -1;
                        // The entry at the governing index of PhiMnDistortionalBucklingStrength
                        // supplies the ratio, demand and capacity. The load case and section are
                        // set only when the ratio is a number.
                        CCapacity capacity = flexureCapacityData.PhiMnDistortionalBucklingStrength[critical];
                        if (!double.IsNaN(capacity.Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadcase, ref sectionno);
                            m_criticalFlexureResults.iBendingDistortionalBucklingCriticalLoadCase = loadcase;
                            m_criticalFlexureResults.iBendingDistortionalBucklingCriticalSect = sectionno;
                            m_criticalFlexureResults.dBendingDistortionalBucklingCriticalRatio = capacity.Ratio;
                            m_criticalFlexureResults.dBendingDistortionalBucklingCapacity = capacity.Capacity;
                            m_criticalFlexureResults.dBendingDistortionalBucklingForce = capacity.Demand;
                        }
                        // The intermediate fields include the kphi terms and the lengths Lm and
                        // Lcr, each copied only when present. They live in the flexure struct,
                        // separate from the compression struct's fields of the same name.
                        if (flexureIntermediateResults.Sfy[critical] != null)
                        {
                            m_criticalFlexureResults.m_Sfy = flexureIntermediateResults.Sfy[critical].Value;
                        }
                        if (flexureIntermediateResults.My[critical] != null)
                        {
                            m_criticalFlexureResults.m_My = flexureIntermediateResults.My[critical].Value;
                        }
                        if (flexureIntermediateResults.Lm[critical] != null)
                        {
                            m_criticalFlexureResults.m_Lm = flexureIntermediateResults.Lm[critical].Value;
                        }
                        if (flexureIntermediateResults.Fd[critical] != null)
                        {
                            m_criticalFlexureResults.m_Fd = flexureIntermediateResults.Fd[critical].Value;
                        }
                        if (flexureIntermediateResults.Mcrd[critical] != null)
                        {
                            m_criticalFlexureResults.m_Mcrd = flexureIntermediateResults.Mcrd[critical].Value;
                        }
                        if (flexureIntermediateResults.MnDistortionalBuckling[critical] != null)
                        {
                            m_criticalFlexureResults.m_MnDistortionalBuckling = flexureIntermediateResults.MnDistortionalBuckling[critical].Value;
                        }
                        if (flexureIntermediateResults.Sf[critical] != null)
                        {
                            m_criticalFlexureResults.m_Sf = flexureIntermediateResults.Sf[critical].Value;
                        }
                        if (flexureIntermediateResults.Lcr[critical] != null)
                        {
                            m_criticalFlexureResults.m_Lcr = flexureIntermediateResults.Lcr[critical].Value;
                        }
                        if (flexureIntermediateResults.Beta[critical] != null)
                        {
                            m_criticalFlexureResults.m_Beta = flexureIntermediateResults.Beta[critical].Value;
                        }
                        if (flexureIntermediateResults.kphife[critical] != null)
                        {
                            m_criticalFlexureResults.m_kphife = flexureIntermediateResults.kphife[critical].Value;
                        }
                        if (flexureIntermediateResults.kphiwe[critical] != null)
                        {
                            m_criticalFlexureResults.m_kphiwe = flexureIntermediateResults.kphiwe[critical].Value;
                        }
                        if (flexureIntermediateResults.kphi[critical] != null)
                        {
                            m_criticalFlexureResults.m_kphi = flexureIntermediateResults.kphi[critical].Value;
                        }
                        if (flexureIntermediateResults.kphifg[critical] != null)
                        {
                            m_criticalFlexureResults.m_kphifg = flexureIntermediateResults.kphifg[critical].Value;
                        }
                        if (flexureIntermediateResults.kphiwg[critical] != null)
                        {
                            m_criticalFlexureResults.m_kphiwg = flexureIntermediateResults.kphiwg[critical].Value;
                        }
                        if (flexureIntermediateResults.Lambdad[critical] != null)
                        {
                            m_criticalFlexureResults.m_Lambdad = flexureIntermediateResults.Lambdad[critical].Value;
                        }
                        // The distortional bending criteria text is stored here, and the governing
                        // scan uses it if this ratio wins.
                        m_criticalFlexureResults.strBendingDistortionalBucklingCriticalCriteria = GetMiscellaneousReferences(capacity.References);
                    }
                }
            }
        }

        /// <summary>
        /// Major-axis section strength reads PhiMnSectionStrengthr and keeps two intermediate
        /// values, MnSectionStrengthr and Ser.
        /// </summary>
        private void ExtractMajorSectionBendingResults(IMemberDesignResults2016 results2016)
        {
            IBendingCapacities2016 flexureCapacityData = results2016.BendingCapacities;
            IBendingIntermediateResults2016 flexureIntermediateResults = results2016.BendingIntermediateResults;

            if (flexureCapacityData != null)
            {
                int critical = -1;

                if (flexureCapacityData.PhiMnSectionStrengthr != null)
                {
                    critical = flexureCapacityData.PhiMnSectionStrengthr.CriticalForce;

                    if (critical > -1)
                    {
                        int loadcase = -1;
                        int sectionno = -1;
                        // The governing entry of the major section list supplies the ratio, demand
                        // and capacity for that axis.
                        CCapacity capacity = flexureCapacityData.PhiMnSectionStrengthr[critical];
                        if (!double.IsNaN(capacity.Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadcase, ref sectionno);
                            m_criticalFlexureResults.iBendingMajorSectionCriticalLoadCase = loadcase;
                            m_criticalFlexureResults.iBendingMajorSectionCriticalSect = sectionno;
                            m_criticalFlexureResults.dBendingMajorSectionCriticalRatio = capacity.Ratio;
                            m_criticalFlexureResults.dBendingMajorSectionCapacity = capacity.Capacity;
                            m_criticalFlexureResults.dBendingMajorSectionForce = capacity.Demand;
                        }
                        if (flexureIntermediateResults.MnSectionStrengthr[critical] != null)
                        {
                            m_criticalFlexureResults.m_MnSectionStrengthr = flexureIntermediateResults.MnSectionStrengthr[critical].Value;
                        }
                        if (flexureIntermediateResults.Ser[critical] != null)
                        {
                            m_criticalFlexureResults.m_Ser = flexureIntermediateResults.Ser[critical].Value;
                        }
                        // The major section strength clause is stored for the governing scan.
                        m_criticalFlexureResults.strBendingMajorSectionCriticalCriteria = GetMiscellaneousReferences(capacity.References);

                    }
                }
            }
        }
        /// <summary>
        /// Minor-axis section strength mirrors the major-axis extractor, using the t-suffixed list
        /// and storing MnSectionStrengtht and Set.
        /// </summary>
        private void ExtractMinorSectionBendingResults(IMemberDesignResults2016 results2016)
        {
            IBendingCapacities2016 flexureCapacityData = results2016.BendingCapacities;
            IBendingIntermediateResults2016 flexureIntermediateResults = results2016.BendingIntermediateResults;

            if (flexureCapacityData != null)
            {
                int critical = -1;

                if (flexureCapacityData.PhiMnSectionStrengtht != null)
                {
                    critical = flexureCapacityData.PhiMnSectionStrengtht.CriticalForce;


                    if (critical > -1)
                    {
                        int loadcase = -1;
                        int sectionno = -1;
                        // The minor section list uses its own CriticalForce, so its load case and
                        // section can differ from those of the major-axis check.
                        CCapacity capacity = flexureCapacityData.PhiMnSectionStrengtht[critical];
                        if (!double.IsNaN(capacity.Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadcase, ref sectionno);
                            m_criticalFlexureResults.iBendingMinorSectionCriticalLoadCase = loadcase;
                            m_criticalFlexureResults.iBendingMinorSectionCriticalSect = sectionno;
                            m_criticalFlexureResults.dBendingMinorSectionCriticalRatio = capacity.Ratio;
                            m_criticalFlexureResults.dBendingMinorSectionCapacity = capacity.Capacity;
                            m_criticalFlexureResults.dBendingMinorSectionForce = capacity.Demand;
                        }
                        if (flexureIntermediateResults.MnSectionStrengtht[critical] != null)
                        {
                            m_criticalFlexureResults.m_MnSectionStrengtht = flexureIntermediateResults.MnSectionStrengtht[critical].Value;
                        }
                        if (flexureIntermediateResults.Set[critical] != null)
                        {
                            m_criticalFlexureResults.m_Set = flexureIntermediateResults.Set[critical].Value;
                        }
                        // The minor section strength clause is stored here and compared after the
                        // major section ratio in the governing scan.
                        m_criticalFlexureResults.strBendingMinorSectionCriticalCriteria = GetMiscellaneousReferences(capacity.References);

                    }
                }
            }
        }

        /// <summary>
        /// Lateral-torsional buckling about the major axis reads the r-suffixed list and copies
        /// fourteen intermediate values whose names end in r.
        /// </summary>
        private void ExtractLTBMajorBendingResults(IMemberDesignResults2016 results2016)
        {
            IBendingCapacities2016 flexureCapacityData = results2016.BendingCapacities;
            IBendingIntermediateResults2016 flexureIntermediateResults = results2016.BendingIntermediateResults;

            if (flexureCapacityData != null)
            {
                int critical = -1;

                if (flexureCapacityData.PhiMnLateralTorsionalBucklingStrengthr != null)
                {
                    critical = flexureCapacityData.PhiMnLateralTorsionalBucklingStrengthr.CriticalForce;


                    if (critical > -1)
                    {
                        int loadcase = -1;
                        int sectionno = -1;
                        // The governing entry of PhiMnLateralTorsionalBucklingStrengthr supplies
                        // the ratio, demand and capacity. The NaN test guards only those values
                        // and the load case and section.
                        CCapacity capacity = flexureCapacityData.PhiMnLateralTorsionalBucklingStrengthr[critical];
                        if (!double.IsNaN(capacity.Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadcase, ref sectionno);
                            m_criticalFlexureResults.iBendingLTBMajorCriticalLoadCase = loadcase;
                            m_criticalFlexureResults.iBendingLTBMajorCriticalSect = sectionno;
                            m_criticalFlexureResults.dBendingLTBMajorCriticalRatio = capacity.Ratio;
                            m_criticalFlexureResults.dBendingLTBMajorCapacity = capacity.Capacity;
                            m_criticalFlexureResults.dBendingLTBMajorForce = capacity.Demand;
                        }
                        if (flexureIntermediateResults.MnLateralTorsionalBucklingStrengthr[critical] != null)
                        {
                            m_criticalFlexureResults.m_MnLateralTorsionalBucklingStrengthr = flexureIntermediateResults.MnLateralTorsionalBucklingStrengthr[critical].Value;
                        }
                        // Each r-suffixed term from Cbr through Sfr is stored one-to-one into an
                        // m_-prefixed field of the same name, and only when its entry at the
                        // governing index exists.
                        if (flexureIntermediateResults.Cbr[critical] != null)
                        {
                            m_criticalFlexureResults.m_Cbr = flexureIntermediateResults.Cbr[critical].Value;
                        }
                        if (flexureIntermediateResults.CTFr[critical] != null)
                        {
                            m_criticalFlexureResults.m_CTFr = flexureIntermediateResults.CTFr[critical].Value;
                        }
                        if (flexureIntermediateResults.Csr[critical] != null)
                        {
                            m_criticalFlexureResults.m_Csr = flexureIntermediateResults.Csr[critical].Value;
                        }
                        if (flexureIntermediateResults.Sigmaer[critical] != null)
                        {
                            m_criticalFlexureResults.m_Sigmaer = flexureIntermediateResults.Sigmaer[critical].Value;
                        }
                        if (flexureIntermediateResults.Kr[critical] != null)
                        {
                            m_criticalFlexureResults.m_Kr = flexureIntermediateResults.Kr[critical].Value;
                        }
                        if (flexureIntermediateResults.Lr[critical] != null)
                        {
                            m_criticalFlexureResults.m_Lr = flexureIntermediateResults.Lr[critical].Value;
                        }
                        if (flexureIntermediateResults.Lur[critical] != null)
                        {
                            m_criticalFlexureResults.m_Lur = flexureIntermediateResults.Lur[critical].Value;
                        }
                        if (flexureIntermediateResults.Fcr[critical] != null)
                        {
                            m_criticalFlexureResults.m_Fcr = flexureIntermediateResults.Fcr[critical].Value;
                        }
                        if (flexureIntermediateResults.SePosr[critical] != null)
                        {
                            m_criticalFlexureResults.m_SePosr = flexureIntermediateResults.SePosr[critical].Value;
                        }
                        if (flexureIntermediateResults.SeNegr[critical] != null)
                        {
                            m_criticalFlexureResults.m_SeNegr = flexureIntermediateResults.SeNegr[critical].Value;
                        }
                        if (flexureIntermediateResults.Fer[critical] != null)
                        {
                            m_criticalFlexureResults.m_Fer = flexureIntermediateResults.Fer[critical].Value;
                        }
                        if (flexureIntermediateResults.Scr[critical] != null)
                        {
                            m_criticalFlexureResults.m_Scr = flexureIntermediateResults.Scr[critical].Value;
                        }
                        if (flexureIntermediateResults.Sfr[critical] != null)
                        {
                            m_criticalFlexureResults.m_Sfr = flexureIntermediateResults.Sfr[critical].Value;
                        }
                        // The major-axis lateral-torsional clause is stored here and compared in
                        // the governing scan.
                        m_criticalFlexureResults.strBendingLTBMajorCriticalCriteria = GetMiscellaneousReferences(capacity.References);
                    }
                }
            }
        }

        /// <summary>
        /// Lateral-torsional buckling about the minor axis mirrors the major-axis extractor, using
        /// the t-suffixed list and t-suffixed intermediate values.
        /// </summary>
        private void ExtractLTBMinorBendingResults(IMemberDesignResults2016 results2016)
        {
            IBendingCapacities2016 flexureCapacityData = results2016.BendingCapacities;
            IBendingIntermediateResults2016 flexureIntermediateResults = results2016.BendingIntermediateResults;

            if (flexureCapacityData != null)
            {
                int critical = -1;

                if (flexureCapacityData.PhiMnLateralTorsionalBucklingStrengtht != null)
                {
                    critical = flexureCapacityData.PhiMnLateralTorsionalBucklingStrengtht.CriticalForce;


                    if (critical > -1)
                    {
                        int loadcase = -1;
                        int sectionno = -1;
                        // The minor-axis lateral-torsional list is indexed with its own
                        // CriticalForce, independent of the major-axis index.
                        CCapacity capacity = flexureCapacityData.PhiMnLateralTorsionalBucklingStrengtht[critical];
                        if (!double.IsNaN(capacity.Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadcase, ref sectionno);
                            m_criticalFlexureResults.iBendingLTBMinorCriticalLoadCase = loadcase;
                            m_criticalFlexureResults.iBendingLTBMinorCriticalSect = sectionno;
                            m_criticalFlexureResults.dBendingLTBMinorCriticalRatio = capacity.Ratio;
                            m_criticalFlexureResults.dBendingLTBMinorCapacity = capacity.Capacity;
                            m_criticalFlexureResults.dBendingLTBMinorForce = capacity.Demand;
                        }
                        if (flexureIntermediateResults.MnLateralTorsionalBucklingStrengtht[critical] != null)
                        {
                            m_criticalFlexureResults.m_MnLateralTorsionalBucklingStrengtht = flexureIntermediateResults.MnLateralTorsionalBucklingStrengtht[critical].Value;
                        }
                        // The t-suffixed terms from Cbt through Sft map one-to-one into
                        // m_-prefixed fields. A null entry leaves the earlier value in place.
                        if (flexureIntermediateResults.Cbt[critical] != null)
                        {
                            m_criticalFlexureResults.m_Cbt = flexureIntermediateResults.Cbt[critical].Value;
                        }
                        if (flexureIntermediateResults.CTFt[critical] != null)
                        {
                            m_criticalFlexureResults.m_CTFt = flexureIntermediateResults.CTFt[critical].Value;
                        }
                        if (flexureIntermediateResults.Cst[critical] != null)
                        {
                            m_criticalFlexureResults.m_Cst = flexureIntermediateResults.Cst[critical].Value;
                        }
                        if (flexureIntermediateResults.Sigmaet[critical] != null)
                        {
                            m_criticalFlexureResults.m_Sigmaet = flexureIntermediateResults.Sigmaet[critical].Value;
                        }
                        if (flexureIntermediateResults.Kt[critical] != null)
                        {
                            m_criticalFlexureResults.m_Kt = flexureIntermediateResults.Kt[critical].Value;
                        }
                        if (flexureIntermediateResults.Lt[critical] != null)
                        {
                            m_criticalFlexureResults.m_Lt = flexureIntermediateResults.Lt[critical].Value;
                        }
                        if (flexureIntermediateResults.Lut[critical] != null)
                        {
                            m_criticalFlexureResults.m_Lut = flexureIntermediateResults.Lut[critical].Value;
                        }
                        if (flexureIntermediateResults.Fct[critical] != null)
                        {
                            m_criticalFlexureResults.m_Fct = flexureIntermediateResults.Fct[critical].Value;
                        }
                        if (flexureIntermediateResults.SePost[critical] != null)
                        {
                            m_criticalFlexureResults.m_SePost = flexureIntermediateResults.SePost[critical].Value;
                        }
                        if (flexureIntermediateResults.SeNegt[critical] != null)
                        {
                            m_criticalFlexureResults.m_SeNegt = flexureIntermediateResults.SeNegt[critical].Value;
                        }
                        if (flexureIntermediateResults.Fet[critical] != null)
                        {
                            m_criticalFlexureResults.m_Fet = flexureIntermediateResults.Fet[critical].Value;
                        }
                        if (flexureIntermediateResults.Sct[critical] != null)
                        {
                            m_criticalFlexureResults.m_Sct = flexureIntermediateResults.Sct[critical].Value;
                        }
                        if (flexureIntermediateResults.Sft[critical] != null)
                        {
                            m_criticalFlexureResults.m_Sft = flexureIntermediateResults.Sft[critical].Value;
                        }
                        // The minor-axis lateral-torsional clause is the last flexure text
                        // compared in the governing scan.
                        m_criticalFlexureResults.strBendingLTBMinorCriticalCriteria = GetMiscellaneousReferences(capacity.References);
                    }
                }
            }
        }


        /// <summary>
        /// Closed cylindrical tubular strength about the major axis keeps only the nominal moment
        /// from the r-suffixed intermediate list.
        /// </summary>
        private void ExtractMajorClosedCyllindricalTubularstrength(IMemberDesignResults2016 results2016)
        {
            IBendingCapacities2016 flexureCapacityData = results2016.BendingCapacities;
            IBendingIntermediateResults2016 flexureIntermediateResults = results2016.BendingIntermediateResults;

            if (flexureCapacityData != null)
            {
                int critical = -1;

                if (flexureCapacityData.PhiMnClosedCyllindricalTubularStrengthr != null)
                {
                    critical = flexureCapacityData.PhiMnClosedCyllindricalTubularStrengthr.CriticalForce;


                    if (critical > -1)
                    {
                        int loadcase = -1;
                        int sectionno = -1;
                        // The governing entry of PhiMnClosedCyllindricalTubularStrengthr supplies
                        // the ratio, capacity and demand for this check.
                        CCapacity capacity = flexureCapacityData.PhiMnClosedCyllindricalTubularStrengthr[critical];
                        if (!double.IsNaN(capacity.Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadcase, ref sectionno);
                            m_criticalFlexureResults.iBendingMajorClosedCyllindricalTubularCriticalLoadCase = loadcase;
                            m_criticalFlexureResults.iBendingMajorClosedCyllindricalTubularCriticalSect = sectionno;
                            m_criticalFlexureResults.dBendingMajorClosedCyllindricalTubularCriticalRatio = capacity.Ratio;
                            m_criticalFlexureResults.dBendingMajorClosedCyllindricalTubularCapacity = capacity.Capacity;
                            m_criticalFlexureResults.dBendingMajorClosedCyllindricalTubularForce = capacity.Demand;
                        }
                        if (flexureIntermediateResults.MnClosedCyllindricalTubularStrengthr[critical] != null)
                        {
                            m_criticalFlexureResults.m_MnClosedCyllindricalTubularStrengthr = flexureIntermediateResults.MnClosedCyllindricalTubularStrengthr[critical].Value;
                        }
                        // The clause for major-axis closed tubular strength is stored in the
                        // flexure struct.
                        m_criticalFlexureResults.strBendingMajorClosedCyllindricalTubularCriticalCriteria = GetMiscellaneousReferences(capacity.References);
                    }
                }
            }
        }

        /// <summary>
        /// Closed cylindrical tubular strength about the minor axis mirrors the major-axis
        /// extractor, using the t-suffixed lists.
        /// </summary>
        private void ExtractMinorClosedCyllindricalTubularstrength(IMemberDesignResults2016 results2016)
        {
            IBendingCapacities2016 flexureCapacityData = results2016.BendingCapacities;
            IBendingIntermediateResults2016 flexureIntermediateResults = results2016.BendingIntermediateResults;

            if (flexureCapacityData != null)
            {
                int critical = -1;

                if (flexureCapacityData.PhiMnClosedCyllindricalTubularStrengtht != null)
                {
                    critical = flexureCapacityData.PhiMnClosedCyllindricalTubularStrengtht.CriticalForce;


                    if (critical > -1)
                    {
                        int loadcase = -1;
                        int sectionno = -1;
                        CCapacity capacity = flexureCapacityData.PhiMnClosedCyllindricalTubularStrengtht[critical];
                        if (!double.IsNaN(capacity.Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadcase, ref sectionno);
                            m_criticalFlexureResults.iBendingMinorClosedCyllindricalTubularCriticalLoadCase = loadcase;
                            m_criticalFlexureResults.iBendingMinorClosedCyllindricalTubularCriticalSect = sectionno;
                            m_criticalFlexureResults.dBendingMinorClosedCyllindricalTubularCriticalRatio = capacity.Ratio;
                            m_criticalFlexureResults.dBendingMinorClosedCyllindricalTubularCapacity = capacity.Capacity;
                            m_criticalFlexureResults.dBendingMinorClosedCyllindricalTubularForce = capacity.Demand;
                        }
                        if (flexureIntermediateResults.MnClosedCyllindricalTubularStrengtht[critical] != null)
                        {
                            m_criticalFlexureResults.m_MnClosedCyllindricalTubularStrengtht = flexureIntermediateResults.MnClosedCyllindricalTubularStrengtht[critical].Value;
                        }
                        // The clause for minor-axis closed tubular strength is stored in the
                        // flexure struct.
                        m_criticalFlexureResults.strBendingMinorClosedCyllindricalTubularCriticalCriteria = GetMiscellaneousReferences(capacity.References);
                    }
                }
            }
        }

        /// <summary>
        /// Rotational-stiffness reduction reads PhiMnReducedByRotationalStiffness and keeps both
        /// the reduced moment and RBendingReductionFactor.
        /// </summary>
        private void ExtractReducedRotationalstrength(IMemberDesignResults2016 results2016)
        {
            IBendingCapacities2016 flexureCapacityData = results2016.BendingCapacities;
            IBendingIntermediateResults2016 flexureIntermediateResults = results2016.BendingIntermediateResults;

            if (flexureCapacityData != null)
            {
                int critical = -1;

                if (flexureCapacityData.PhiMnReducedByRotationalStiffness != null)
                {
                    critical = flexureCapacityData.PhiMnReducedByRotationalStiffness.CriticalForce;
                    if (critical > -1)
                    {
                        int loadcase = -1;
                        int sectionno = -1;
                        // The governing entry of the reduced rotational list supplies the ratio,
                        // capacity and demand. The load case and section are set only for a
                        // non-NaN ratio.
                        CCapacity capacity = flexureCapacityData.PhiMnReducedByRotationalStiffness[critical];
                        if (!double.IsNaN(capacity.Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadcase, ref sectionno);
                            m_criticalFlexureResults.iBendingReducedRotationalCriticalLoadCase = loadcase;
                            m_criticalFlexureResults.iBendingReducedRotationalCriticalSect = sectionno;
                            m_criticalFlexureResults.dBendingReducedRotationalCriticalRatio = capacity.Ratio;
                            m_criticalFlexureResults.dBendingReducedRotationalCapacity = capacity.Capacity;
                            m_criticalFlexureResults.dBendingReducedRotationalForce = capacity.Demand;
                        }
                        if (flexureIntermediateResults.MnReducedByRotationalStiffness[critical] != null)
                        {
                            m_criticalFlexureResults.m_MnReducedByRotationalStiffness = flexureIntermediateResults.MnReducedByRotationalStiffness[critical].Value;
                        }
                        if (flexureIntermediateResults.RBendingReductionFactor[critical] != null)
                        {
                            m_criticalFlexureResults.m_RBendingReductionFactor = flexureIntermediateResults.RBendingReductionFactor[critical].Value;
                        }
                        // The clause for the reduced rotational check is stored in the flexure
                        // struct.
                        m_criticalFlexureResults.strBendingReducedRotationalCriticalCriteria = GetMiscellaneousReferences(capacity.References);
                    }
                }
            }
        }

        /// <summary>
        /// Reinforced-web shear reads PhiVntReinforced. Unlike the flexure extractors, every shear
        /// extractor copies its intermediate values inside the NaN guard.
        /// </summary>
        private void ExtractShearShearReinforcedWebResults(IMemberDesignResults2016 results2016)
        {
            IShearCapacities2016 shearCapacityData = results2016.ShearCapacities;
            IShearIntermediateResults2016 shearIntermediateResults = results2016.ShearIntermediateResults;

            if (shearCapacityData != null)
            {
                int critical = -1;

                if (shearCapacityData.PhiVntReinforced != null)
                {
                    critical = shearCapacityData.PhiVntReinforced.CriticalForce;


                    if (critical > -1)
                    {
                        int loadcase = -1;
                        int sectionno = -1;
                        // The governing entry of PhiVntReinforced supplies the ratio, demand and
                        // capacity for reinforced-web shear.
                        CCapacity capacity = shearCapacityData.PhiVntReinforced[critical];
                        if (!double.IsNaN(capacity.Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadcase, ref sectionno);
                            m_criticalShearResults.iShearReinforcedWebCriticalLoadCase = loadcase;
                            m_criticalShearResults.iShearReinforcedWebCriticalSection = sectionno;
                            m_criticalShearResults.dShearReinforcedWebCriticalRatio = capacity.Ratio;
                            m_criticalShearResults.dShearReinforcedWebForce = capacity.Demand;
                            m_criticalShearResults.dShearReinforcedWebCapacity = capacity.Capacity;

                            // Vy, Vcru and VntReinforced are taken at the governing index, each
                            // only when present.
                            if (shearIntermediateResults.Vy[critical] != null)
                            {
                                m_criticalShearResults.m_Vy = shearIntermediateResults.Vy[critical].Value;
                            }
                            if (shearIntermediateResults.Vcru[critical] != null)
                            {
                                m_criticalShearResults.m_Vcru = shearIntermediateResults.Vcru[critical].Value;
                            }
                            if (shearIntermediateResults.VntReinforced[critical] != null)
                            {
                                m_criticalShearResults.m_VntReinforced = shearIntermediateResults.VntReinforced[critical].Value;
                            }


                            // The reinforced-web shear clause is the first shear text compared in
                            // the governing scan.
                            m_criticalShearResults.strShearReinforcedWebCriteria = GetMiscellaneousReferences(capacity.References);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This extractor fills the major-axis shear fields from the r-suffixed PhiVnr list and its
        /// r-suffixed intermediate entries.
        /// </summary>
        private void ExtractMajorShearResults(IMemberDesignResults2016 results2016)
        {
            IShearCapacities2016 shearCapacityData = results2016.ShearCapacities;
            IShearIntermediateResults2016 shearIntermediateResults = results2016.ShearIntermediateResults;

            if (shearCapacityData != null)
            {
                int critical = -1;

                if (shearCapacityData.PhiVnr != null)
                {
                    critical = shearCapacityData.PhiVnr.CriticalForce;


                    if (critical > -1)
                    {
                        int loadcase = -1;
                        int sectionno = -1;
                        // The governing entry of PhiVnr supplies the ratio, demand and capacity.
                        // Its load case and section are stored in the major-axis shear fields.
                        CCapacity capacity = shearCapacityData.PhiVnr[critical];
                        if (!double.IsNaN(capacity.Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadcase, ref sectionno);
                            m_criticalShearResults.iShearMajorCriticalLoadCase = loadcase;
                            m_criticalShearResults.iShearMajorCriticalSection = sectionno;
                            m_criticalShearResults.dShearMajorCriticalRatio = capacity.Ratio;
                            m_criticalShearResults.dShearMajorForce = capacity.Demand;
                            m_criticalShearResults.dShearMajorCapacity = capacity.Capacity;

                            // Vnr, Fvr, kvr, DepthOfFlatPortionOfWeb_hr and ShearArear are copied
                            // at the same index, each only when present.
                            if (shearIntermediateResults.Vnr[critical] != null)
                            {
                                m_criticalShearResults.m_Vnr = shearIntermediateResults.Vnr[critical].Value;
                            }
                            if (shearIntermediateResults.Fvr[critical] != null)
                            {
                                m_criticalShearResults.m_Fvr = shearIntermediateResults.Fvr[critical].Value;
                            }
                            if (shearIntermediateResults.kvr[critical] != null)
                            {
                                m_criticalShearResults.m_kvr = shearIntermediateResults.kvr[critical].Value;
                            }
                            if (shearIntermediateResults.DepthOfFlatPortionOfWeb_hr[critical] != null)
                            {
                                m_criticalShearResults.m_DepthOfFlatPortionOfWeb_hr = shearIntermediateResults.DepthOfFlatPortionOfWeb_hr[critical].Value;
                            }
                            if (shearIntermediateResults.ShearArear[critical] != null)
                            {
                                m_criticalShearResults.m_ShearArear = shearIntermediateResults.ShearArear[critical].Value;
                            }
                            m_criticalShearResults.strShearMajorCriteria = GetMiscellaneousReferences(capacity.References);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// This extractor fills the minor-axis shear fields from the t-suffixed PhiVnt list and its
        /// t-suffixed intermediate entries.
        /// </summary>
        private void ExtractMinorShearResults(IMemberDesignResults2016 results2016)
        {
            IShearCapacities2016 shearCapacityData = results2016.ShearCapacities;
            IShearIntermediateResults2016 shearIntermediateResults = results2016.ShearIntermediateResults;

            if (shearCapacityData != null)
            {
                int critical = -1;

                if (shearCapacityData.PhiVnt != null)
                {
                    critical = shearCapacityData.PhiVnt.CriticalForce;


                    if (critical > -1)
                    {
                        int loadcase = -1;
                        int sectionno = -1;
                        // The governing entry of PhiVnt supplies the ratio, demand and capacity
                        // stored in the minor-axis shear fields.
                        CCapacity capacity = shearCapacityData.PhiVnt[critical];
                        if (!double.IsNaN(capacity.Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadcase, ref sectionno);
                            m_criticalShearResults.iShearMinorCriticalLoadCase = loadcase;
                            m_criticalShearResults.iShearMinorCriticalSection = sectionno;
                            m_criticalShearResults.dShearMinorCriticalRatio = capacity.Ratio;
                            m_criticalShearResults.dShearMinorForce = capacity.Demand;
                            m_criticalShearResults.dShearMinorCapacity = capacity.Capacity;

                            // Vnt, Fvt, kvt, DepthOfFlatPortionOfWeb_ht and ShearAreat are copied
                            // at the same index, each only when present.
                            if (shearIntermediateResults.Vnt[critical] != null)
                            {
                                m_criticalShearResults.m_Vnt = shearIntermediateResults.Vnt[critical].Value;
                            }
                            if (shearIntermediateResults.Fvt[critical] != null)
                            {
                                m_criticalShearResults.m_Fvt = shearIntermediateResults.Fvt[critical].Value;
                            }
                            if (shearIntermediateResults.kvt[critical] != null)
                            {
                                m_criticalShearResults.m_kvt = shearIntermediateResults.kvt[critical].Value;
                            }
                            if (shearIntermediateResults.DepthOfFlatPortionOfWeb_ht[critical] != null)
                            {
                                m_criticalShearResults.m_DepthOfFlatPortionOfWeb_ht = shearIntermediateResults.DepthOfFlatPortionOfWeb_ht[critical].Value;
                            }
                            if (shearIntermediateResults.ShearAreat[critical] != null)
                            {
                                m_criticalShearResults.m_ShearAreat = shearIntermediateResults.ShearAreat[critical].Value;
                            }
                            m_criticalShearResults.strShearMinorCriteria = GetMiscellaneousReferences(capacity.References);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Interaction extractors read only CombinedForcesCapacities. With no intermediate object,
        /// each stores just the load case, section, ratio, demand, capacity and clause.
        /// </summary>
        private void ExtractBendingAndTensileAxialInteraction_1Results(IMemberDesignResults2016 results2016)
        {
            ICombinedForcesCapacities2016 interactionCapacityData = results2016.CombinedForcesCapacities;


            if (interactionCapacityData != null)
            {
                int critical = -1;

                if (interactionCapacityData.BendingAndTensileAxialInteraction_1 != null)
                {
                    critical = interactionCapacityData.BendingAndTensileAxialInteraction_1.CriticalForce;


                    if (critical > -1)
                    {
                        int loadcase = -1;
                        int sectionno = -1;
                        CCapacity capacity = interactionCapacityData.BendingAndTensileAxialInteraction_1[critical];
                        // This guard tests Capacity, not Ratio, for NaN. A NaN ratio is therefore
                        // stored whenever the capacity is a number, and the governing scan then
                        // passes that ratio over.
                        if (!double.IsNaN(capacity.Capacity))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadcase, ref sectionno);
                            m_criticalInteractionResults.iBendingAndTensileAxialInteraction_1CriticalLoadCase = loadcase;
                            m_criticalInteractionResults.iBendingAndTensileAxialInteraction_1CriticalSection = sectionno;
                            m_criticalInteractionResults.dBendingAndTensileAxialInteraction_1CriticalRatio = capacity.Ratio;
                            m_criticalInteractionResults.dBendingAndTensileAxialInteraction_1Force = capacity.Demand;
                            m_criticalInteractionResults.dBendingAndTensileAxialInteraction_1Capacity = capacity.Capacity;

                            // The parentheses around capacity only group it. The argument is the
                            // references of the governing interaction entry.
                            m_criticalInteractionResults.strBendingAndTensileAxialInteraction_1Criteria = GetMiscellaneousReferences((capacity).References);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The second bending-and-tensile-axial interaction follows the same steps as the first,
        /// using its own list and its own _2 fields.
        /// </summary>
        private void ExtractBendingAndTensileAxialInteraction_2Results(IMemberDesignResults2016 results2016)
        {
            ICombinedForcesCapacities2016 interactionCapacityData = results2016.CombinedForcesCapacities;


            if (interactionCapacityData != null)
            {
                int critical = -1;

                if (interactionCapacityData.BendingAndTensileAxialInteraction_2 != null)
                {
                    critical = interactionCapacityData.BendingAndTensileAxialInteraction_2.CriticalForce;


                    if (critical > -1)
                    {
                        int loadcase = -1;
                        int sectionno = -1;
                        CCapacity capacity = interactionCapacityData.BendingAndTensileAxialInteraction_2[critical];
                        // The NaN test is on Capacity here too, so the stored ratio can be NaN
                        // when the capacity is a number.
                        if (!double.IsNaN(capacity.Capacity))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadcase, ref sectionno);
                            m_criticalInteractionResults.iBendingAndTensileAxialInteraction_2CriticalLoadCase = loadcase;
                            m_criticalInteractionResults.iBendingAndTensileAxialInteraction_2CriticalSection = sectionno;
                            m_criticalInteractionResults.dBendingAndTensileAxialInteraction_2CriticalRatio = capacity.Ratio;
                            m_criticalInteractionResults.dBendingAndTensileAxialInteraction_2Force = capacity.Demand;
                            m_criticalInteractionResults.dBendingAndTensileAxialInteraction_2Capacity = capacity.Capacity;

                            m_criticalInteractionResults.strBendingAndTensileAxialInteraction_2Criteria = GetMiscellaneousReferences((capacity).References);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The bending-and-compressive-axial interaction reads its own list and writes the
        /// CompressiveAxial fields of the interaction struct.
        /// </summary>
        private void ExtractBendingAndCompressiveAxialInteractionResults(IMemberDesignResults2016 results2016)
        {
            ICombinedForcesCapacities2016 interactionCapacityData = results2016.CombinedForcesCapacities;


            if (interactionCapacityData != null)
            {
                int critical = -1;

                if (interactionCapacityData.BendingAndCompressiveAxialInteraction != null)
                {
                    critical = interactionCapacityData.BendingAndCompressiveAxialInteraction.CriticalForce;


                    if (critical > -1)
                    {
                        int loadcase = -1;
                        int sectionno = -1;
                        // The governing entry of BendingAndCompressiveAxialInteraction supplies
                        // the ratio, demand and capacity. The load case and section come from the
                        // owning member for the same index.
                        CCapacity capacity = interactionCapacityData.BendingAndCompressiveAxialInteraction[critical];
                        if (!double.IsNaN(capacity.Capacity))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadcase, ref sectionno);
                            m_criticalInteractionResults.iBendingAndCompressiveAxialInteractionCriticalLoadCase = loadcase;
                            m_criticalInteractionResults.iBendingAndCompressiveAxialInteractionCriticalSection = sectionno;
                            m_criticalInteractionResults.dBendingAndCompressiveAxialInteractionCriticalRatio = capacity.Ratio;
                            m_criticalInteractionResults.dBendingAndCompressiveAxialInteractionForce = capacity.Demand;
                            m_criticalInteractionResults.dBendingAndCompressiveAxialInteractionCapacity = capacity.Capacity;

                            m_criticalInteractionResults.strBendingAndCompressiveAxialInteractionCriteria = GetMiscellaneousReferences((capacity).References);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Bending-and-shear interaction for the x suffix reads BendingAndShearInteractionx and
        /// writes only the x-suffixed interaction fields.
        /// </summary>
        private void ExtractBendingAndShearInteractionxResults(IMemberDesignResults2016 results2016)
        {
            ICombinedForcesCapacities2016 interactionCapacityData = results2016.CombinedForcesCapacities;


            if (interactionCapacityData != null)
            {
                int critical = -1;

                if (interactionCapacityData.BendingAndShearInteractionx != null)
                {
                    critical = interactionCapacityData.BendingAndShearInteractionx.CriticalForce;


                    if (critical > -1)
                    {
                        int loadcase = -1;
                        int sectionno = -1;
                        CCapacity capacity = interactionCapacityData.BendingAndShearInteractionx[critical];
                        if (!double.IsNaN(capacity.Capacity))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadcase, ref sectionno);
                            m_criticalInteractionResults.iBendingAndShearInteractionxCriticalLoadCase = loadcase;
                            m_criticalInteractionResults.iBendingAndShearInteractionxCriticalSection = sectionno;
                            m_criticalInteractionResults.dBendingAndShearInteractionxCriticalRatio = capacity.Ratio;
                            m_criticalInteractionResults.dBendingAndShearInteractionxForce = capacity.Demand;
                            m_criticalInteractionResults.dBendingAndShearInteractionxCapacity = capacity.Capacity;

                            m_criticalInteractionResults.strBendingAndShearInteractionxCriteria = GetMiscellaneousReferences(capacity.References);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Bending-and-shear interaction for the y suffix reads BendingAndShearInteractiony and
        /// writes only the y-suffixed interaction fields.
        /// </summary>
        private void ExtractBendingAndShearInteractionyResults(IMemberDesignResults2016 results2016)
        {
            ICombinedForcesCapacities2016 interactionCapacityData = results2016.CombinedForcesCapacities;


            if (interactionCapacityData != null)
            {
                int critical = -1;

                if (interactionCapacityData.BendingAndShearInteractiony != null)
                {
                    critical = interactionCapacityData.BendingAndShearInteractiony.CriticalForce;


                    if (critical > -1)
                    {
                        int loadcase = -1;
                        int sectionno = -1;
                        CCapacity capacity = interactionCapacityData.BendingAndShearInteractiony[critical];
                        if (!double.IsNaN(capacity.Capacity))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadcase, ref sectionno);
                            m_criticalInteractionResults.iBendingAndShearInteractionyCriticalLoadCase = loadcase;
                            m_criticalInteractionResults.iBendingAndShearInteractionyCriticalSection = sectionno;
                            m_criticalInteractionResults.dBendingAndShearInteractionyCriticalRatio = capacity.Ratio;
                            m_criticalInteractionResults.dBendingAndShearInteractionyForce = capacity.Demand;
                            m_criticalInteractionResults.dBendingAndShearInteractionyCapacity = capacity.Capacity;

                            m_criticalInteractionResults.strBendingAndShearInteractionyCriteria = GetMiscellaneousReferences(capacity.References);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Bending-and-shear interaction for the reinforced web reads its own list. It is compared
        /// after the x and y shear interactions in the governing scan.
        /// </summary>
        private void ExtractBendingAndShearInteractionForReinforcedWebResults(IMemberDesignResults2016 results2016)
        {
            ICombinedForcesCapacities2016 interactionCapacityData = results2016.CombinedForcesCapacities;


            if (interactionCapacityData != null)
            {
                int critical = -1;

                if (interactionCapacityData.BendingAndShearInteractionForReinforcedWeb != null)
                {
                    critical = interactionCapacityData.BendingAndShearInteractionForReinforcedWeb.CriticalForce;


                    if (critical > -1)
                    {
                        int loadcase = -1;
                        int sectionno = -1;
                        CCapacity capacity = interactionCapacityData.BendingAndShearInteractionForReinforcedWeb[critical];
                        if (!double.IsNaN(capacity.Capacity))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadcase, ref sectionno);
                            m_criticalInteractionResults.iBendingAndShearInteractionForReinforcedWebCriticalLoadCase = loadcase;
                            m_criticalInteractionResults.iBendingAndShearInteractionForReinforcedWebCriticalSection = sectionno;
                            m_criticalInteractionResults.dBendingAndShearInteractionForReinforcedWebCriticalRatio = capacity.Ratio;
                            m_criticalInteractionResults.dBendingAndShearInteractionForReinforcedWebForce = capacity.Demand;
                            m_criticalInteractionResults.dBendingAndShearInteractionForReinforcedWebCapacity = capacity.Capacity;

                            m_criticalInteractionResults.strBendingAndShearInteractionForReinforcedWebCriteria = GetMiscellaneousReferences(capacity.References);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Bending-and-tension interaction for the effective section fills its own group of
        /// interaction fields, with the same NaN test on Capacity.
        /// </summary>
        private void ExtractBendingAndTensionInteractionForEffectiveSectionResults(IMemberDesignResults2016 results2016)
        {
            ICombinedForcesCapacities2016 interactionCapacityData = results2016.CombinedForcesCapacities;


            if (interactionCapacityData != null)
            {
                int critical = -1;

                if (interactionCapacityData.BendingAndTensionInteractionForEffectiveSection != null)
                {
                    critical = interactionCapacityData.BendingAndTensionInteractionForEffectiveSection.CriticalForce;


                    if (critical > -1)
                    {
                        int loadcase = -1;
                        int sectionno = -1;
                        CCapacity capacity = interactionCapacityData.BendingAndTensionInteractionForEffectiveSection[critical];
                        if (!double.IsNaN(capacity.Capacity))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadcase, ref sectionno);
                            m_criticalInteractionResults.iBendingAndTensionInteractionForEffectiveSectionCriticalLoadCase = loadcase;
                            m_criticalInteractionResults.iBendingAndTensionInteractionForEffectiveSectionCriticalSection = sectionno;
                            m_criticalInteractionResults.dBendingAndTensionInteractionForEffectiveSectionCriticalRatio = capacity.Ratio;
                            m_criticalInteractionResults.dBendingAndTensionInteractionForEffectiveSectionForce = capacity.Demand;
                            m_criticalInteractionResults.dBendingAndTensionInteractionForEffectiveSectionCapacity = capacity.Capacity;

                            m_criticalInteractionResults.strBendingAndTensionInteractionForEffectiveSectionCriteria = GetMiscellaneousReferences(capacity.References);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Bending-and-tension interaction for the full section mirrors the effective-section
        /// extractor, using its own list and fields.
        /// </summary>
        private void ExtractBendingAndTensionInteractionForFullSectionResults(IMemberDesignResults2016 results2016)
        {
            ICombinedForcesCapacities2016 interactionCapacityData = results2016.CombinedForcesCapacities;


            if (interactionCapacityData != null)
            {
                int critical = -1;

                if (interactionCapacityData.BendingAndTensionInteractionForFullSection != null)
                {
                    critical = interactionCapacityData.BendingAndTensionInteractionForFullSection.CriticalForce;


                    if (critical > -1)
                    {
                        int loadcase = -1;
                        int sectionno = -1;
                        CCapacity capacity = interactionCapacityData.BendingAndTensionInteractionForFullSection[critical];
                        if (!double.IsNaN(capacity.Capacity))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadcase, ref sectionno);
                            m_criticalInteractionResults.iBendingAndTensionInteractionForFullSectionCriticalLoadCase = loadcase;
                            m_criticalInteractionResults.iBendingAndTensionInteractionForFullSectionCriticalSection = sectionno;
                            m_criticalInteractionResults.dBendingAndTensionInteractionForFullSectionCriticalRatio = capacity.Ratio;
                            m_criticalInteractionResults.dBendingAndTensionInteractionForFullSectionForce = capacity.Demand;
                            m_criticalInteractionResults.dBendingAndTensionInteractionForFullSectionCapacity = capacity.Capacity;

                            m_criticalInteractionResults.strBendingAndTensionInteractionForFullSectionCriteria = GetMiscellaneousReferences(capacity.References);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Bending-and-compression interaction with reduced bending fills its own fields. In the
        /// governing scan it is the second-to-last check compared.
        /// </summary>
        private void ExtractBendingAndCompressionInteractionWithReducedBendingResults(IMemberDesignResults2016 results2016)
        {
            ICombinedForcesCapacities2016 interactionCapacityData = results2016.CombinedForcesCapacities;


            if (interactionCapacityData != null)
            {
                int critical = -1;

                if (interactionCapacityData.BendingAndCompressionInteractionWithReducedBending != null)
                {
                    critical = interactionCapacityData.BendingAndCompressionInteractionWithReducedBending.CriticalForce;


                    if (critical > -1)
                    {
                        int loadcase = -1;
                        int sectionno = -1;
                        CCapacity capacity = interactionCapacityData.BendingAndCompressionInteractionWithReducedBending[critical];
                        if (!double.IsNaN(capacity.Capacity))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadcase, ref sectionno);
                            m_criticalInteractionResults.iBendingAndCompressionInteractionWithReducedBendingCriticalLoadCase = loadcase;
                            m_criticalInteractionResults.iBendingAndCompressionInteractionWithReducedBendingCriticalSection = sectionno;
                            m_criticalInteractionResults.dBendingAndCompressionInteractionWithReducedBendingCriticalRatio = capacity.Ratio;
                            m_criticalInteractionResults.dBendingAndCompressionInteractionWithReducedBendingForce = capacity.Demand;
                            m_criticalInteractionResults.dBendingAndCompressionInteractionWithReducedBendingCapacity = capacity.Capacity;

                            m_criticalInteractionResults.strBendingAndCompressionInteractionWithReducedBendingCriteria = GetMiscellaneousReferences(capacity.References);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Bending-and-compression interaction with full bending is the last check compared in the
        /// governing scan, so it wins only with a ratio strictly above every earlier one.
        /// </summary>
        private void ExtractBendingAndCompressionInteractionWithFullBendingResults(IMemberDesignResults2016 results2016)
        {
            ICombinedForcesCapacities2016 interactionCapacityData = results2016.CombinedForcesCapacities;


            if (interactionCapacityData != null)
            {
                int critical = -1;

                if (interactionCapacityData.BendingAndCompressionInteractionWithFullBending != null)
                {
                    critical = interactionCapacityData.BendingAndCompressionInteractionWithFullBending.CriticalForce;


                    if (critical > -1)
                    {
                        int loadcase = -1;
                        int sectionno = -1;
                        CCapacity capacity = interactionCapacityData.BendingAndCompressionInteractionWithFullBending[critical];
                        if (!double.IsNaN(capacity.Capacity))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadcase, ref sectionno);
                            m_criticalInteractionResults.iBendingAndCompressionInteractionWithFullBendingCriticalLoadCase = loadcase;
                            m_criticalInteractionResults.iBendingAndCompressionInteractionWithFullBendingCriticalSection = sectionno;
                            m_criticalInteractionResults.dBendingAndCompressionInteractionWithFullBendingCriticalRatio = capacity.Ratio;
                            m_criticalInteractionResults.dBendingAndCompressionInteractionWithFullBendingForce = capacity.Demand;
                            m_criticalInteractionResults.dBendingAndCompressionInteractionWithFullBendingCapacity = capacity.Capacity;

                            m_criticalInteractionResults.strBendingAndCompressionInteractionWithFullBendingCriteria = GetMiscellaneousReferences(capacity.References);
                        }
                    }
                }
            }
        }

        private void ExtractDimensionalResults(IMemberDesignResults2016 results2016)
        {
            // Dimensional limits come from a 2012-typed intermediate interface and carry no force
            // index. Nothing is written if the object is null.
            IDimensionalLimitsIntermediateResults2012 dimensionalIntermediateResults = results2016.DimensionalLimitsIntermediateResults;
            if (dimensionalIntermediateResults != null)
            {


                // Each list needs both a non-null check and Count > 0 before element 0 is read. A
                // null or empty list leaves the struct field at its earlier value.
                if (dimensionalIntermediateResults.RadiusToThicknessRatio != null && dimensionalIntermediateResults.RadiusToThicknessRatio.Count > 0)
                {
                    // Example: if RadiusToThicknessRatio holds three entries, only entry 0 is
                    // stored, and the other two are ignored.
                    CIntermediateResult radiustothicknessratio = dimensionalIntermediateResults.RadiusToThicknessRatio[0];
                    m_dimensionalResults.RadiusToThicknessRatio = radiustothicknessratio.Value;
                }

                if (dimensionalIntermediateResults.RadiusToThicknessLimit != null && dimensionalIntermediateResults.RadiusToThicknessLimit.Count > 0)
                {
                    CIntermediateResult radiustothicknesslimit = dimensionalIntermediateResults.RadiusToThicknessLimit[0];
                    m_dimensionalResults.RadiusToThicknessLimit = radiustothicknesslimit.Value;
                }

                // The width-to-thickness ratio and its limit are read separately, so one can be
                // stored while the other is not.
                if (dimensionalIntermediateResults.WidthToThicknessRatio != null && dimensionalIntermediateResults.WidthToThicknessRatio.Count > 0)
                {
                    CIntermediateResult widththicknessratio = dimensionalIntermediateResults.WidthToThicknessRatio[0];
                    m_dimensionalResults.WidthToThicknessRatio = widththicknessratio.Value;
                }

                if (dimensionalIntermediateResults.WidthToThicknessLimit != null && dimensionalIntermediateResults.WidthToThicknessLimit.Count > 0)
                {
                    CIntermediateResult widththicknesslimit = dimensionalIntermediateResults.WidthToThicknessLimit[0];
                    m_dimensionalResults.WidthToThicknessLimit = widththicknesslimit.Value;
                }

                // The web depth-to-thickness ratio and limit follow the same first-entry rule as
                // the other four dimensional values.
                if (dimensionalIntermediateResults.WebDepthToThicknessRatio != null && dimensionalIntermediateResults.WebDepthToThicknessRatio.Count > 0)
                {
                    CIntermediateResult webthicknessratio = dimensionalIntermediateResults.WebDepthToThicknessRatio[0];
                    m_dimensionalResults.WebDepthToThicknessRatio = webthicknessratio.Value;
                }

                if (dimensionalIntermediateResults.WebDepthToThicknessLimit != null && dimensionalIntermediateResults.WebDepthToThicknessLimit.Count > 0)
                {
                    CIntermediateResult webthicknesslimit = dimensionalIntermediateResults.WebDepthToThicknessLimit[0];
                    m_dimensionalResults.WebDepthToThicknessLimit = webthicknesslimit.Value;
                }



            }
        }


        /// <summary>
        /// Gets the critical results
        /// </summary>
        /// <param name="resultData">The result data.</param>
        public override void GetCriticalResults(IntPtr resultData)
        {
            try
            {
                // StructureToPtr with fDeleteOld true first releases any substructures already at
                // resultData. The caller's buffer must therefore already hold a valid instance of
                // this struct's layout and be at least its marshalled size.
                Marshal.StructureToPtr(m_criticalResults, resultData, true);
            }
            catch (Exception exception)
            {
                // The log message names the member and the failing method. The caller gets no
                // exception and no return value that shows the failure.
                this.DesignDriver.LogExceptionMessage(string.Format("getting critical results for member at {0} : {1}", this.OwnerMember.MemberNo, exception.Message), "GetCriticalResults");
            }
        }

        /// <summary>
        /// Gets the compression results
        /// </summary>
        /// <param name="resultData">The result data.</param>
        public override void GetCompressionResults(IntPtr resultData)
        {
            try
            {
                // Copies the whole compression struct, including the local, distortional and axial
                // fields. A field that no extractor set on this run carries its earlier value.
                Marshal.StructureToPtr(m_criticalCompressionResults, resultData, true);
            }
            catch (Exception exception)
            {
                this.DesignDriver.LogExceptionMessage(string.Format("getting compression results for member at {0} : {1}", this.OwnerMember.MemberNo, exception.Message), "GetCompressionResults");
            }
        }

        /// <summary>
        /// Gets the tension results
        /// </summary>
        /// <param name="resultData">The result data.</param>
        public override void GetTensionResults(IntPtr resultData)
        {
            try
            {
                // Copies the tension struct, yielding and rupture fields together, into the
                // caller's buffer, using the same fDeleteOld rule as the other Get methods.
                Marshal.StructureToPtr(m_criticalTensionResults, resultData, true);
            }
            catch (Exception exception)
            {
                this.DesignDriver.LogExceptionMessage(string.Format("getting tension results for member at {0} : {1}", this.OwnerMember.MemberNo, exception.Message), "GetTensionResults");
            }
        }

        /// <summary>
        /// Gets the shear results
        /// </summary>
        /// <param name="resultData">The result data.</param>
        public override void GetShearResults(IntPtr resultData)
        {
            try
            {
                // Copies the shear struct with the reinforced-web, major and minor fields and
                // their intermediate values.
                Marshal.StructureToPtr(m_criticalShearResults, resultData, true);
            }
            catch (Exception exception)
            {
                this.DesignDriver.LogExceptionMessage(string.Format("getting shear results for member at {0} : {1}", this.OwnerMember.MemberNo, exception.Message), "GetShearResults");
            }
        }

        /// <summary>
        /// Gets the flexure results
        /// </summary>
        /// <param name="resultData">The result data.</param>
        public override void GetFlexureResults(IntPtr resultData)
        {
            try
            {
                // Copies the flexure struct, which holds the fields of all ten bending extractors
                // in one block.
                Marshal.StructureToPtr(m_criticalFlexureResults, resultData, true);
            }
            catch (Exception exception)
            {
                this.DesignDriver.LogExceptionMessage(string.Format("getting flexure results for member at {0} : {1}", this.OwnerMember.MemberNo, exception.Message), "GetFlexureResults");
            }
        }

        /// <summary>
        /// Gets the torsion results
        /// </summary>
        /// <param name="resultData">The result data.</param>
        public override void GetTorsionResults(IntPtr resultData)
        {
        }

        /// <summary>
        /// Gets the interaction results
        /// </summary>
        /// <param name="resultData">The result data.</param>
        public override void GetInteractionResults(IntPtr resultData)
        {
            try
            {
                // Copies the interaction struct with the ten combined checks. Ratios stored as NaN
                // are copied out unchanged.
                Marshal.StructureToPtr(m_criticalInteractionResults, resultData, true);
            }
            catch (Exception exception)
            {
                this.DesignDriver.LogExceptionMessage(string.Format("getting interaction results for member at {0} : {1}", this.OwnerMember.MemberNo, exception.Message), "GetInteractionResults");
            }
        }

        /// <summary>
        /// Gets the special results.
        /// </summary>
        /// <param name="resultName">Name of the result.</param>
        /// <param name="resultData">The result data.</param>
        public override void GetSpecialResults(string resultName, IntPtr resultData)
        {
            try
            {
                // The name comparison is ordinal and case-sensitive. Any other name leaves
                // resultData untouched and logs nothing.
                if (resultName == "DimensionalResults")
                {
                    // The dimensional struct is copied with fDeleteOld true, so the caller's
                    // buffer must hold a valid instance of that layout.
                    Marshal.StructureToPtr(m_dimensionalResults, resultData, true);
                }
            }
            catch (Exception exception)
            {
                this.DesignDriver.LogExceptionMessage(string.Format("getting special results '{2}' for member at {0} : {1}", this.OwnerMember.MemberNo, exception.Message, resultName), "GetSpecialResults");
            }
        }

        /// <summary>
        /// Gets the name of the section which best matches the design results.
        /// </summary>
        /// <returns></returns>
        public override string GetDesignSectionName()
        {
            // Returns the DesignSectionName property unchanged. GetSelectedSectionProperty writes
            // the same name into the section struct.
            return DesignSectionName;
        }

        /// <summary>
        /// Gets the selected section's property.
        /// </summary>
        /// <param name="CFsectionData">The Cfsection data.</param>
        public override void GetSelectedSectionProperty(IntPtr CFsectionData)
        {
            try
            {
                // The incoming struct is read first, so that caller-supplied fields such as
                // iSectionType and iDesignCode carry through the round trip and steer the lookup.
                MemberDesignInputStructs.CFSectionDataSTRUCT CFsectionObj = (MemberDesignInputStructs.CFSectionDataSTRUCT)Marshal.PtrToStructure(CFsectionData, typeof(MemberDesignInputStructs.CFSectionDataSTRUCT));

                // With no selected section, the method writes nothing back, and the caller's
                // struct stays as it was.
                if (this.SelectedSection != null)
                {
                    // The caller's integer section type is parsed into the cold-formed section
                    // enum before it is used to read the section data.
                    MemberDesignEnums.ColdFormedSectionTypes type = EnumHelper.ParseEnumValue<MemberDesignEnums.ColdFormedSectionTypes>(CFsectionObj.iSectionType);

                    // The name written back is the same value that GetDesignSectionName returns.
                    CFsectionObj.strSectionName = DesignSectionName;
                    // The helper receives the struct's daSectionProps array along with the
                    // selected section, the parsed type and the design code. The struct, array
                    // included, is written back below.
                    SteelSectionHelper.GetSectionDataFromCFSection(this.SelectedSection, type, CFsectionObj.iDesignCode, CFsectionObj.daSectionProps);

                    // fDeleteOld is true here, so the substructures in the buffer that was just
                    // read into CFsectionObj are released before the updated copy is written over
                    // them.
                    Marshal.StructureToPtr(CFsectionObj, CFsectionData, true);
                }
            }
            catch (Exception exception)
            {
                // Any failure is logged with the member number, including a failure while parsing
                // the section type, and the caller's buffer keeps whatever it held at that point.
                this.DesignDriver.LogExceptionMessage(string.Format("getting selected section property for member at {0} : {1}", this.OwnerMember.MemberNo, exception.Message), "GetSelectedSectionProperty");
            }
        }
        #endregion
    }
}
