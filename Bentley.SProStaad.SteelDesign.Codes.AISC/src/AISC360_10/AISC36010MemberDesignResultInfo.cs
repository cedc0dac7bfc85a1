/*
 * Reads the AISC 360-10 tee stem flexure check and the AISC 341-10 seismic checks out of the 2010
 * design results into the critical-result structs that the 360-05 base class keeps and writes.
 * Both Extract overrides cast the results to IMemberDesignResults2010. When that cast or the
 * sub-results they need are missing, they return early, leaving earlier values or the -1 markers
 * in place. The seismic struct is reset, filled for one critical force index and later handed to
 * WriteResults with the unmanaged result buffer, whose per-member size comes from the 360-10 local
 * result layout.
 */
using System;
using System.Runtime.InteropServices;
using Bentley.SProStaad.SteelDesign.Common;
using Bentley.SProStaad.SteelDesign.Codes.AISC.AISC360_05;
using Bentley.Structural.AiscSteelDesign.AISC360_05;
using Bentley.Structural.AiscSteelDesign.AISC360_10;
using Bentley.Structural.AiscSteelDesign.AISC360_10.Results;
using Bentley.Structural.SteelDesign;

namespace Bentley.SProStaad.SteelDesign.Codes.AISC.AISC360_10
{
    /// <summary>
    /// The AISC 360-10 results use the 360-05 result structs, with the tee stem check that 360-10
    /// adds and the AISC 341-10 seismic results (three ductility limits per element).
    /// </summary>
    public class AISC36010MemberDesignResultInfo : AISC36005MemberDesignResultInfo
    {
        /// <summary>
        /// Seismic results for the critical force. When a tapered member is collated station by
        /// station, this struct is replaced whenever a later station has a higher element class
        /// number, and SeismicProvisionCriticalSect then holds a station index rather than a
        /// section number.
        /// </summary>
        public AISC36010LocalDesignResults.AISC36010_SeismicProvotionResultLocalSTRUCT _criticalSeismicProvisionResults10;

        public AISC36010MemberDesignResultInfo(MemberDesignInfoBase memberInfo, AISC36010MemberDesignDriver designDriver)
            : base(memberInfo, designDriver)
        {
        }

        protected override IReferenceConverter ReferenceConverter
        {
            get
            {
                // Yields null when the driver is not the 360-10 driver or has no design code
                // object, so users of this property must accept null.
                AISC36010MemberDesignDriver driver = DesignDriver as AISC36010MemberDesignDriver;
                return (driver != null && driver.GetDesignCodeObject() != null) ? driver.GetDesignCodeObject().ReferenceConverter : null;
            }
        }

        public override int GetPermanentBytesPerMemberResult()
        {
            // Sized by Marshal.SizeOf of the 360-10 local result layout rather than the 360-05
            // one, so each member's slot in the result buffer follows that layout.
            return Marshal.SizeOf(typeof(AISC36010LocalDesignResults));
        }

        /// <summary>
        /// F9 tee stem local buckling about the major axis.
        /// </summary>
        protected override void ExtractTeeStemResults(IMemberDesignResults2005 results)
        {
            IMemberDesignResults2010 results10 = results as IMemberDesignResults2010;
            // Older-edition results, or results without flexure capacities, leave the tee stem
            // fields as they were.
            if (results10 == null || results10.FlexureCapacities == null)
                return;

            Governing g;
            // Filled only when FindGoverning reports a governing entry among the tee stem
            // capacities. g.Index then picks the matching entries of the intermediate Fcr and Mn
            // arrays.
            if (FindGoverning(results, results10.FlexureCapacities.PhiMnTeeStemFlangeLocalBucklingr, out g))
            {
                _criticalFlexureResults.TeeStemLoadCase = g.LoadCase;
                _criticalFlexureResults.TeeStemSection = g.Section;
                _criticalFlexureResults.TeeStemRatio = g.Capacity.Ratio;
                _criticalFlexureResults.TeeStemForce = g.Capacity.Demand;
                _criticalFlexureResults.TeeStemCapacity = g.Capacity.Capacity;
                // The null-conditional hands Value a null array when the 2010 intermediate flexure
                // results are absent.
                _criticalFlexureResults.TeeStemFcr = Value(results10.FlexureIntermediateResults?.FcrTeeStemLocalBucklingr, g.Index);
                _criticalFlexureResults.TeeStemMn = Value(results10.FlexureIntermediateResults?.MnTeeStemLocalBucklingr, g.Index);
                _criticalFlexureResults.strTeeStemCriteria = Clause(g.Capacity);
            }
        }

        /// <summary>
        /// AISC 341-10 classes (highly, moderately, not ductile) and limits at the governing force.
        /// </summary>
        protected override void ExtractSeismicProvisionResults(IMemberDesignResults2005 results, int critical)
        {
            // Reset before any early return, so a member without seismic results or without a
            // critical force reports -1 for both classes and the load case.
            _criticalSeismicProvisionResults10.StiffnedElementSeismicClass = -1;
            _criticalSeismicProvisionResults10.UnStiffnedElementSeismicClass = -1;
            _criticalSeismicProvisionResults10.SeismicProvisionCriticalLoadCase = -1;
            IMemberDesignResults2010 results10 = results as IMemberDesignResults2010;
            ISeismicProvisionsIntermediateResults2010 seismic = results10 != null ? results10.SeismicProvisionsIntermediateResults : null;
            // A negative critical index means no governing force was found.
            if (seismic == null || critical < 0)
                return;

            int loadCase = -1;
            int section = -1;
            // The owner member turns the force's UID into a load case and a section. Both start at
            // -1, so they stay -1 if the call leaves them unchanged.
            OwnerMember.GetSectionForceInfoFromIndex(results.Forces[critical].UID, ref loadCase, ref section);
            _criticalSeismicProvisionResults10.SeismicProvisionCriticalLoadCase = loadCase;
            _criticalSeismicProvisionResults10.SeismicProvisionCriticalSect = section;
            // Checked against the array length, so a missing or short class array keeps the -1
            // class. The enum is stored as an int, which the tapered collator compares with
            // greater-than.
            if (seismic.StiffenedElementClassificationAISC341_10 != null && critical < seismic.StiffenedElementClassificationAISC341_10.Length)
            {
                _criticalSeismicProvisionResults10.StiffnedElementSeismicClass = (int)seismic.StiffenedElementClassificationAISC341_10[critical];
            }
            if (seismic.UnstiffenedElementClassificationAISC341_10 != null && critical < seismic.UnstiffenedElementClassificationAISC341_10.Length)
            {
                _criticalSeismicProvisionResults10.UnStiffnedElementSeismicClass = (int)seismic.UnstiffenedElementClassificationAISC341_10[critical];
            }
            // Each limit and the element's own value are read at the same critical index, so the
            // stored figures all describe one force.
            _criticalSeismicProvisionResults10.StiffnedElemntSeismicLimitPS = Value(seismic.StiffenedElementLambdaps, critical);
            _criticalSeismicProvisionResults10.StiffnedElemntSeismicLimitMD = Value(seismic.StiffenedElementLambdamd, critical);
            _criticalSeismicProvisionResults10.StiffnedElemntSeismicLimitHD = Value(seismic.StiffenedElementLambdahd, critical);
            _criticalSeismicProvisionResults10.StiffnedElemntSeismicValue = Value(seismic.StiffenedElementLambda, critical);
            _criticalSeismicProvisionResults10.UnStiffnedElemntSeismicLimitPS = Value(seismic.UnstiffenedElementLambdaps, critical);
            _criticalSeismicProvisionResults10.UnStiffnedElemntSeismicLimitMD = Value(seismic.UnstiffenedElementLambdamd, critical);
            _criticalSeismicProvisionResults10.UnStiffnedElemntSeismicLimitHD = Value(seismic.UnstiffenedElementLambdahd, critical);
            _criticalSeismicProvisionResults10.UnStiffnedElemntSeismicValue = Value(seismic.UnstiffenedElementLambda, critical);
            _criticalSeismicProvisionResults10.ExpectedMembFlexStrength = Value(seismic.ExpectedFlexuralStrength, critical);
            _criticalSeismicProvisionResults10.RequiredBracingStrength = Value(seismic.RequiredBraceStrength, critical);
            _criticalSeismicProvisionResults10.RequiredBracingStiffness = Value(seismic.RequiredBraceStiffness, critical);
            _criticalSeismicProvisionResults10.RequiredBracingSpacing = Value(seismic.BraceMaximumSpacing, critical);
            // The clause text for each of the four strength and bracing values is taken from the
            // same entries as the values above.
            _criticalSeismicProvisionResults10.str341_10ExpectedMembFlexStrengthCriteria = Clause(seismic.ExpectedFlexuralStrength, critical);
            _criticalSeismicProvisionResults10.str341_10RequiredBracingStrengthCriteria = Clause(seismic.RequiredBraceStrength, critical);
            _criticalSeismicProvisionResults10.str341_10RequiredBracingStiffnessCriteria = Clause(seismic.RequiredBraceStiffness, critical);
            _criticalSeismicProvisionResults10.str341_10RequiredBracingSpacingCriteria = Clause(seismic.BraceMaximumSpacing, critical);
        }

        protected override void WriteSeismicProvisionResults(IntPtr resultData)
        {
            // Writes only the 360-10 seismic struct. The string is the group label passed to
            // WriteResults.
            WriteResults(_criticalSeismicProvisionResults10, resultData, "special 'Seismic'");
        }
    }
}
