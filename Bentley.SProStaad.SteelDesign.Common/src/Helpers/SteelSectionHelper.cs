/*
 * Moves steel section dimensions and properties between a flat double array and section objects
 * from SteelSectionsLibrary; the array is indexed by the SteelSectionDataForMass or
 * CFSteelSectionDataForMass enum values. The GetSectionData methods copy an existing section's
 * dimensions and common properties into the array. The Create methods go the other way: they
 * dispatch on section type to a shape-specific builder, which makes a library section from the
 * array's dimensions, copies the stored properties onto it, and then fills shear-centre, warping
 * and related values through the private _CalculateMisc helpers. For tapered members,
 * CalculateCurrentTaperedSectionProperty must run first for each station, because it rewrites the
 * property slots and the current size in d_min, which the tapered creators read. The array is the
 * only shared state; it is passed through every call and mutated in place, and the class itself
 * holds nothing but one tolerance constant.
 */
using SteelSectionsLibrary;
using Bentley.SProStaad.SteelDesign.Common.Helpers;
using System;
using System.Linq;
using static Bentley.SProStaad.SteelDesign.Common.Helpers.EnumHelper;
using System.Windows.Forms;

namespace Bentley.SProStaad.SteelDesign.Common.Helpers
{
    /// <summary>
    /// Stateless helper: every method works only on its arguments. The double array passed in must
    /// be long enough for every enum index the chosen shape touches, and also for the raw indices
    /// 6, 15 and 16 that some cold-formed creators read directly.
    /// </summary>
    public static class SteelSectionHelper
    {
        /// <summary>
        /// Threshold used by the cold-formed channel, zee and pipe creators. A stored value must be
        /// strictly greater than 1E-5 to count as given; a zero or tiny value leaves the matching
        /// section property unassigned by those methods.
        /// </summary>
        public const double sectionProperTytolerance = 0.00001; //1E-5
        /// <summary>
        /// Reads the section properties from the sections library based on the section type
        /// </summary>
        public static void GetSectionDataFromISection(ISection genericSection, MemberDesignEnums.SectionTypes sectionType, int iDesignCode, double[] sectionProperties)
        {
            // Copies the dimensions that suit the given section type into their slots, then copies
            // the common area, shear, inertia, torsion, modulus, warping, angle and tormod values
            // for every type. A null section returns at once and leaves the array untouched. Each
            // case casts with as, so the object must implement the interface that case expects;
            // otherwise the cast yields null and the first property read throws
            // NullReferenceException. Slots that a case does not write keep whatever the caller
            // left in them.
            if (genericSection == null)
            {
                return;
            }

            // The section type chooses which interface is read and which dimension slots are
            // filled. The object's own Shape is consulted only in the round-section branch.
            switch (sectionType)
            {
                case MemberDesignEnums.SectionTypes.WF:
                case MemberDesignEnums.SectionTypes.S:
                case MemberDesignEnums.SectionTypes.M:
                case MemberDesignEnums.SectionTypes.HP:
                    if (sectionProperties[(int)SteelSectionDataForMass.isBuiltUp] == 2)
                    {
                        ISectionBuiltUpI builtUpI = genericSection as ISectionBuiltUpI;
                        sectionProperties[(int)SteelSectionDataForMass.d] = builtUpI.d;
                        sectionProperties[(int)SteelSectionDataForMass.bfTop] = builtUpI.bfTop;
                        sectionProperties[(int)SteelSectionDataForMass.tw] = builtUpI.tw;
                        sectionProperties[(int)SteelSectionDataForMass.tfTop] = builtUpI.tfTop;
                        sectionProperties[(int)SteelSectionDataForMass.bfBot] = builtUpI.bfBot;
                        sectionProperties[(int)SteelSectionDataForMass.tfBot] = builtUpI.tfBot;
                    }
                    else
                    {
                        ISectionI opStaadSectionI = genericSection as ISectionI;
                        sectionProperties[(int)SteelSectionDataForMass.d] = opStaadSectionI.d;
                        sectionProperties[(int)SteelSectionDataForMass.bfTop] = opStaadSectionI.bf;
                        sectionProperties[(int)SteelSectionDataForMass.tw] = opStaadSectionI.tw;
                        sectionProperties[(int)SteelSectionDataForMass.tfTop] = opStaadSectionI.tf;
                        sectionProperties[(int)SteelSectionDataForMass.k] = opStaadSectionI.k;
                    }
                    break;

                case MemberDesignEnums.SectionTypes.TaperedISection:
                    ISectionBuiltUpI taperedI = genericSection as ISectionBuiltUpI;
                    sectionProperties[(int)SteelSectionDataForMass.d] = taperedI.d;
                    sectionProperties[(int)SteelSectionDataForMass.bfTop] = taperedI.bfTop;
                    sectionProperties[(int)SteelSectionDataForMass.tw] = taperedI.tw;
                    sectionProperties[(int)SteelSectionDataForMass.tfTop] = taperedI.tfTop;
                    sectionProperties[(int)SteelSectionDataForMass.bfBot] = taperedI.bfBot;
                    sectionProperties[(int)SteelSectionDataForMass.tfBot] = taperedI.tfBot;
                    break;

                // Only the top-flange slots are filled: the single flange width and thickness go
                // into bfTop and tfTop, which CreateTeeSection reads back for both
                // flange-thickness arguments.
                case MemberDesignEnums.SectionTypes.Tee:
                    ISectionT opStaadSectionT = genericSection as ISectionT;
                    sectionProperties[(int)SteelSectionDataForMass.d] = opStaadSectionT.d;
                    sectionProperties[(int)SteelSectionDataForMass.bfTop] = opStaadSectionT.bf;
                    sectionProperties[(int)SteelSectionDataForMass.tw] = opStaadSectionT.tw;
                    sectionProperties[(int)SteelSectionDataForMass.tfTop] = opStaadSectionT.tf;
                    break;

                // Angles use the leg slots d, b and t rather than the flange slots.
                // CreateAngleSection passes t as both leg thicknesses.
                case MemberDesignEnums.SectionTypes.Angle:
                    ISectionL opStaadSectionL = genericSection as ISectionL;
                    sectionProperties[(int)SteelSectionDataForMass.d] = opStaadSectionL.d;
                    sectionProperties[(int)SteelSectionDataForMass.b] = opStaadSectionL.b;
                    sectionProperties[(int)SteelSectionDataForMass.t] = opStaadSectionL.t;
                    break;

                case MemberDesignEnums.SectionTypes.Channel:
                    ISectionC opStaadSectionC = genericSection as ISectionC;
                    sectionProperties[(int)SteelSectionDataForMass.d] = opStaadSectionC.d;
                    sectionProperties[(int)SteelSectionDataForMass.bfTop] = opStaadSectionC.bf;
                    sectionProperties[(int)SteelSectionDataForMass.tw] = opStaadSectionC.tw;
                    sectionProperties[(int)SteelSectionDataForMass.tfTop] = opStaadSectionC.tf;
                    break;

                case MemberDesignEnums.SectionTypes.DChannelFToF:
                    // Design codes 2 and 3 read a face-to-face double-channel object, including
                    // the spacing s. Any other code expects a box object and stores it exactly as
                    // the Tube case does, so the array layout depends on iDesignCode.
                    // CreateSectionForMember makes the same split, so the code used to read must
                    // match the code used to rebuild.
                    if (iDesignCode == 2 || iDesignCode == 3)
                    {
                        // The face-to-face layout matches the back-to-back one: depth, flange
                        // width, web and flange thickness, and spacing.
                        // CreateDoubleChannelFToFSection reads these same slots.
                        ISection2CFaceToFace opStaadSection2CharF = genericSection as ISection2CFaceToFace;
                        sectionProperties[(int)SteelSectionDataForMass.d] = opStaadSection2CharF.d;
                        sectionProperties[(int)SteelSectionDataForMass.bfTop] = opStaadSection2CharF.bf;
                        sectionProperties[(int)SteelSectionDataForMass.tw] = opStaadSection2CharF.tw;
                        sectionProperties[(int)SteelSectionDataForMass.tfTop] = opStaadSection2CharF.tf;
                        sectionProperties[(int)SteelSectionDataForMass.s] = opStaadSection2CharF.s;
                    }
                    else
                    {
                        // The box height goes to d. The width goes to both b and bfTop, and the
                        // flange thickness to both tfTop and t, so readers that use either flange
                        // slots or leg slots find the values.
                        ISectionBox opStaadSectionBoxCharF = genericSection as ISectionBox;
                        sectionProperties[(int)SteelSectionDataForMass.d] = opStaadSectionBoxCharF.H;
                        sectionProperties[(int)SteelSectionDataForMass.b] = opStaadSectionBoxCharF.B;
                        sectionProperties[(int)SteelSectionDataForMass.bfTop] = opStaadSectionBoxCharF.B;
                        sectionProperties[(int)SteelSectionDataForMass.tw] = opStaadSectionBoxCharF.tw;
                        sectionProperties[(int)SteelSectionDataForMass.tfTop] = opStaadSectionBoxCharF.tf;
                        sectionProperties[(int)SteelSectionDataForMass.t] = opStaadSectionBoxCharF.tf;
                    }
                    break;

                // Back-to-back channels always read the I2C interface, whatever the design code,
                // and store the spacing in s for CreateDoubleChannelBToBSection.
                case MemberDesignEnums.SectionTypes.DChannelBToB:
                    ISectionI2C opStaadSectionI2CharB = genericSection as ISectionI2C;
                    sectionProperties[(int)SteelSectionDataForMass.d] = opStaadSectionI2CharB.d;
                    sectionProperties[(int)SteelSectionDataForMass.bfTop] = opStaadSectionI2CharB.bf;
                    sectionProperties[(int)SteelSectionDataForMass.tw] = opStaadSectionI2CharB.tw;
                    sectionProperties[(int)SteelSectionDataForMass.tfTop] = opStaadSectionI2CharB.tf;
                    sectionProperties[(int)SteelSectionDataForMass.s] = opStaadSectionI2CharB.s;
                    break;

                // Both double-angle types read the same interface into the same slots, and
                // CreateSectionForMember sends both to CreateDoubleAngleSection.
                case MemberDesignEnums.SectionTypes.DAngleWOS:
                    ISectionDoubleAngle opStaadSectionDAngleWOS = genericSection as ISectionDoubleAngle;
                    sectionProperties[(int)SteelSectionDataForMass.d] = opStaadSectionDAngleWOS.d;
                    sectionProperties[(int)SteelSectionDataForMass.b] = opStaadSectionDAngleWOS.b;
                    sectionProperties[(int)SteelSectionDataForMass.t] = opStaadSectionDAngleWOS.t;
                    sectionProperties[(int)SteelSectionDataForMass.s] = opStaadSectionDAngleWOS.s;
                    break;

                case MemberDesignEnums.SectionTypes.DAngleWS:
                    ISectionDoubleAngle opStaadSectionDAngleWS = genericSection as ISectionDoubleAngle;
                    sectionProperties[(int)SteelSectionDataForMass.d] = opStaadSectionDAngleWS.d;
                    sectionProperties[(int)SteelSectionDataForMass.b] = opStaadSectionDAngleWS.b;
                    sectionProperties[(int)SteelSectionDataForMass.t] = opStaadSectionDAngleWS.t;
                    sectionProperties[(int)SteelSectionDataForMass.s] = opStaadSectionDAngleWS.s;
                    break;

                // A star angle exposes Depth, Breadth and Thickness, which go into the same leg
                // slots a single angle uses.
                case MemberDesignEnums.SectionTypes.StarAngle:
                    ISectionStarAngle starAngle = genericSection as ISectionStarAngle;
                    sectionProperties[(int)SteelSectionDataForMass.d] = starAngle.Depth;
                    sectionProperties[(int)SteelSectionDataForMass.b] = starAngle.Breadth;
                    sectionProperties[(int)SteelSectionDataForMass.t] = starAngle.Thickness;
                    break;

                case MemberDesignEnums.SectionTypes.Tube:
                    // Tube and HSSRect fill identical slots, duplicating B into b and bfTop and tf
                    // into tfTop and t. CreateRectBoxSection reads only d, b and t for these
                    // types.
                    ISectionBox opStaadSectionBox = genericSection as ISectionBox;
                    sectionProperties[(int)SteelSectionDataForMass.d] = opStaadSectionBox.H;
                    sectionProperties[(int)SteelSectionDataForMass.b] = opStaadSectionBox.B;
                    sectionProperties[(int)SteelSectionDataForMass.bfTop] = opStaadSectionBox.B;
                    sectionProperties[(int)SteelSectionDataForMass.tw] = opStaadSectionBox.tw;
                    sectionProperties[(int)SteelSectionDataForMass.tfTop] = opStaadSectionBox.tf;
                    sectionProperties[(int)SteelSectionDataForMass.t] = opStaadSectionBox.tf;
                    break;

                case MemberDesignEnums.SectionTypes.HSSRect:
                    // Same layout as Tube. GetSectionType maps a library Box shape to HSSRect, so
                    // boxes identified by shape take this path.
                    ISectionBox hssRect = genericSection as ISectionBox;
                    sectionProperties[(int)SteelSectionDataForMass.d] = hssRect.H;
                    sectionProperties[(int)SteelSectionDataForMass.b] = hssRect.B;
                    sectionProperties[(int)SteelSectionDataForMass.bfTop] = hssRect.B;
                    sectionProperties[(int)SteelSectionDataForMass.tw] = hssRect.tw;
                    sectionProperties[(int)SteelSectionDataForMass.tfTop] = hssRect.tf;
                    sectionProperties[(int)SteelSectionDataForMass.t] = hssRect.tf;
                    break;

                // The cover plates go into b1/t1 and b2/t2, and _CalculateMiscProperties uses
                // these pairs as the top and bottom plates. The bottom-flange slots are not
                // written; that helper falls back to the top flange when they are below 0.001.
                case MemberDesignEnums.SectionTypes.I_CPlate:
                    ISectionIWithCoverPlates opStaadSectionISectionIWithCoverPlates = genericSection as ISectionIWithCoverPlates;
                    sectionProperties[(int)SteelSectionDataForMass.d] = opStaadSectionISectionIWithCoverPlates.d;
                    sectionProperties[(int)SteelSectionDataForMass.bfTop] = opStaadSectionISectionIWithCoverPlates.bf;
                    sectionProperties[(int)SteelSectionDataForMass.tfTop] = opStaadSectionISectionIWithCoverPlates.tf;
                    sectionProperties[(int)SteelSectionDataForMass.tw] = opStaadSectionISectionIWithCoverPlates.tw;
                    sectionProperties[(int)SteelSectionDataForMass.b1] = opStaadSectionISectionIWithCoverPlates.b1;
                    sectionProperties[(int)SteelSectionDataForMass.t1] = opStaadSectionISectionIWithCoverPlates.t1;
                    sectionProperties[(int)SteelSectionDataForMass.b2] = opStaadSectionISectionIWithCoverPlates.b2;
                    sectionProperties[(int)SteelSectionDataForMass.t2] = opStaadSectionISectionIWithCoverPlates.t2;
                    break;

                case MemberDesignEnums.SectionTypes.Pipe:
                case MemberDesignEnums.SectionTypes.Prismatic:
                case MemberDesignEnums.SectionTypes.HSSRound:
                case MemberDesignEnums.SectionTypes.SolidRound:
                    // These four types share one branch, and the object's Shape decides how it is
                    // read. A solid circle stores its diameter in both D and t. Anything else is
                    // read as a hollow circle with outside diameter D and wall t.
                    if (genericSection.Shape == EShape.SolidCircle)
                    {
                        // For a bar, t holds the diameter, not a wall thickness;
                        // CreateCircularSolidPipeSection reads only D.
                        ISectionCircularBar circularBar = genericSection as ISectionCircularBar;
                        sectionProperties[(int)SteelSectionDataForMass.D] = circularBar.d;
                        sectionProperties[(int)SteelSectionDataForMass.t] = circularBar.d;
                    }
                    else
                    {
                        ISectionCH circularHold = genericSection as ISectionCH;
                        sectionProperties[(int)SteelSectionDataForMass.D] = circularHold.D;
                        sectionProperties[(int)SteelSectionDataForMass.t] = circularHold.t;
                    }
                    break;

                // Tapered round and tapered square read no dimensions here. Their start and end
                // sizes must already be in the array, and only the common properties below are
                // copied.
                case MemberDesignEnums.SectionTypes.TaperedRound:
                    break;

                case MemberDesignEnums.SectionTypes.TaperedSquare:
                    break;
            }

            // Runs for every section type, including types with no case above, so the common
            // properties always come from the section object. Each elastic modulus goes into its
            // own slot, without the side crossing that the cold-formed reader applies.
            sectionProperties[(int)SteelSectionDataForMass.area] = genericSection.Area;
            sectionProperties[(int)SteelSectionDataForMass.shear_t] = genericSection.Awt;
            sectionProperties[(int)SteelSectionDataForMass.shear_s] = genericSection.Awr;// Shear along major axis
            sectionProperties[(int)SteelSectionDataForMass.rrP] = genericSection.IrrP;
            sectionProperties[(int)SteelSectionDataForMass.ttP] = genericSection.IttP;
            sectionProperties[(int)SteelSectionDataForMass.rt] = genericSection.Irt;
            sectionProperties[(int)SteelSectionDataForMass.rr] = genericSection.Irr;
            sectionProperties[(int)SteelSectionDataForMass.tt] = genericSection.Itt;
            sectionProperties[(int)SteelSectionDataForMass.j] = genericSection.J;
            sectionProperties[(int)SteelSectionDataForMass.s_rrNeg] = genericSection.SrrNeg;
            sectionProperties[(int)SteelSectionDataForMass.s_rrPNeg] = genericSection.SrrPNeg;
            sectionProperties[(int)SteelSectionDataForMass.s_rrPos] = genericSection.SrrPos;
            sectionProperties[(int)SteelSectionDataForMass.s_rrPPos] = genericSection.SrrPPos;
            sectionProperties[(int)SteelSectionDataForMass.s_ttNeg] = genericSection.SttNeg;
            sectionProperties[(int)SteelSectionDataForMass.s_ttPNeg] = genericSection.SttPNeg;
            sectionProperties[(int)SteelSectionDataForMass.s_ttPos] = genericSection.SttPos;
            sectionProperties[(int)SteelSectionDataForMass.s_ttPPos] = genericSection.SttPPos;
            sectionProperties[(int)SteelSectionDataForMass.z_rr] = genericSection.Zrr;
            sectionProperties[(int)SteelSectionDataForMass.z_rrP] = genericSection.ZrrP;
            sectionProperties[(int)SteelSectionDataForMass.z_tt] = genericSection.Ztt;
            sectionProperties[(int)SteelSectionDataForMass.z_ttP] = genericSection.ZttP;

            // Cw, the principal-axis angle and Tormod are carried as well. CreateAngleSection
            // reads p_Angle back, while most other creators set AngleP to 0.
            sectionProperties[(int)SteelSectionDataForMass.cw] = genericSection.Cw;
            sectionProperties[(int)SteelSectionDataForMass.p_Angle] = genericSection.AngleP;
            sectionProperties[(int)SteelSectionDataForMass.tormod] = genericSection.Tormod;
        }
        /// <summary>
        /// Cold-formed counterpart of GetSectionDataFromISection, writing CFSteelSectionDataForMass
        /// slots. A null section returns with the array untouched. Otherwise each case casts with
        /// as and needs the matching interface, or the first property read throws
        /// NullReferenceException. Types without a case still get the common properties copied
        /// below.
        /// </summary>
        public static void GetSectionDataFromCFSection(ISection genericSection, MemberDesignEnums.ColdFormedSectionTypes sectionType, int iDesignCode, double[] sectionProperties)
        {
            if (genericSection == null)
            {
                return;
            }

            switch (sectionType)
            {
                // A plain channel has no lip, so the lip slot d is not written.
                // CreateCFChannelSection reads that slot but passes it on only for the lipped
                // type.
                case MemberDesignEnums.ColdFormedSectionTypes.CFChannel:
                    ISectionColdFormedCWithoutLips cColdFormed = genericSection as ISectionColdFormedCWithoutLips;
                    sectionProperties[(int)CFSteelSectionDataForMass.D] = cColdFormed.D;
                    sectionProperties[(int)CFSteelSectionDataForMass.B] = cColdFormed.B;
                    sectionProperties[(int)CFSteelSectionDataForMass.t] = cColdFormed.t;
                    sectionProperties[(int)CFSteelSectionDataForMass.Ri] = cColdFormed.R;
                    break;
                case MemberDesignEnums.ColdFormedSectionTypes.DoubleChannelF2F:
                    // A face-to-face pair is read as a cold-formed box, and its lip slot d is
                    // forced to 0. This matches the 0 lip argument that CreateCFRectBoxSection
                    // passes when it rebuilds this type.
                    ISectionColdFormedCBox box = genericSection as ISectionColdFormedCBox;
                    sectionProperties[(int)CFSteelSectionDataForMass.D] = box.D;
                    sectionProperties[(int)CFSteelSectionDataForMass.B] = box.B;
                    sectionProperties[(int)CFSteelSectionDataForMass.d] = 0.0;
                    sectionProperties[(int)CFSteelSectionDataForMass.t] = box.t;
                    sectionProperties[(int)CFSteelSectionDataForMass.Ri] = box.R;
                    break;
                case MemberDesignEnums.ColdFormedSectionTypes.DoubleChannelB2B:
                    // Back-to-back pairs store depth, width, thickness and inner radius, which are
                    // exactly the arguments CreateCFI2CWithoutLips passes to its builder.
                    ISectionColdFormedI2CWithoutLips biI = genericSection as ISectionColdFormedI2CWithoutLips;
                    sectionProperties[(int)CFSteelSectionDataForMass.D] = biI.D;
                    sectionProperties[(int)CFSteelSectionDataForMass.B] = biI.B;
                    sectionProperties[(int)CFSteelSectionDataForMass.t] = biI.t;
                    sectionProperties[(int)CFSteelSectionDataForMass.Ri] = biI.R;
                    break;
                case MemberDesignEnums.ColdFormedSectionTypes.CFChannelS:
                    // The lipped channel adds the lip length in d; CreateCFChannelSection passes
                    // it to the lipped builder.
                    ISectionColdFormedCWithLips cColdFormedLip = genericSection as ISectionColdFormedCWithLips;
                    sectionProperties[(int)CFSteelSectionDataForMass.D] = cColdFormedLip.D;
                    sectionProperties[(int)CFSteelSectionDataForMass.B] = cColdFormedLip.B;
                    sectionProperties[(int)CFSteelSectionDataForMass.d] = cColdFormedLip.d;
                    sectionProperties[(int)CFSteelSectionDataForMass.t] = cColdFormedLip.t;
                    sectionProperties[(int)CFSteelSectionDataForMass.Ri] = cColdFormedLip.R;
                    break;
                case MemberDesignEnums.ColdFormedSectionTypes.CFAngle:
                    // An equal-leg angle has one leg size, so B fills both D and B.
                    // CreateCFAngleSection then uses D as the leg size.
                    ISectionColdFormedEqualLegAnglesWithoutLips aL = genericSection as ISectionColdFormedEqualLegAnglesWithoutLips;
                    sectionProperties[(int)CFSteelSectionDataForMass.D] = aL.B;
                    sectionProperties[(int)CFSteelSectionDataForMass.B] = aL.B;
                    sectionProperties[(int)CFSteelSectionDataForMass.t] = aL.t;
                    sectionProperties[(int)CFSteelSectionDataForMass.Ri] = aL.R;
                    break;
                case MemberDesignEnums.ColdFormedSectionTypes.CFAngleS:
                    // The lipped angle also stores its lip in d, which _CalculateMiscCFProperties
                    // uses as lipDepth in its shear-centre formula.
                    ISectionColdFormedEqualLegAnglesWithLips aLip = genericSection as ISectionColdFormedEqualLegAnglesWithLips;
                    sectionProperties[(int)CFSteelSectionDataForMass.D] = aLip.B;
                    sectionProperties[(int)CFSteelSectionDataForMass.B] = aLip.B;
                    sectionProperties[(int)CFSteelSectionDataForMass.d] = aLip.d;
                    sectionProperties[(int)CFSteelSectionDataForMass.t] = aLip.t;
                    sectionProperties[(int)CFSteelSectionDataForMass.Ri] = aLip.R;
                    break;
                case MemberDesignEnums.ColdFormedSectionTypes.CFZee:
                    // Plain and lipped zees share slots except for d. CreateCFZeeSection reads d
                    // only for the lipped type.
                    ISectionColdFormedZWithoutLips zColdFormed = genericSection as ISectionColdFormedZWithoutLips;
                    sectionProperties[(int)CFSteelSectionDataForMass.D] = zColdFormed.D;
                    sectionProperties[(int)CFSteelSectionDataForMass.B] = zColdFormed.B;
                    sectionProperties[(int)CFSteelSectionDataForMass.t] = zColdFormed.t;
                    sectionProperties[(int)CFSteelSectionDataForMass.Ri] = zColdFormed.R;
                    break;
                case MemberDesignEnums.ColdFormedSectionTypes.CFZeeS:
                    ISectionColdFormedZWithLips zColdFormedLip = genericSection as ISectionColdFormedZWithLips;
                    sectionProperties[(int)CFSteelSectionDataForMass.D] = zColdFormedLip.D;
                    sectionProperties[(int)CFSteelSectionDataForMass.B] = zColdFormedLip.B;
                    sectionProperties[(int)CFSteelSectionDataForMass.t] = zColdFormedLip.t;
                    sectionProperties[(int)CFSteelSectionDataForMass.d] = zColdFormedLip.d;
                    sectionProperties[(int)CFSteelSectionDataForMass.Ri] = zColdFormedLip.R;
                    break;
                case MemberDesignEnums.ColdFormedSectionTypes.CFHat:
                    // The hat stores only D, B, t and Ri here. CreateCFHatSection also reads a
                    // flange value from raw index 6, which this reader does not fill.
                    ISectionColdFormedHatWithoutLips hat = genericSection as ISectionColdFormedHatWithoutLips;
                    sectionProperties[(int)CFSteelSectionDataForMass.D] = hat.D;
                    sectionProperties[(int)CFSteelSectionDataForMass.B] = hat.B;
                    sectionProperties[(int)CFSteelSectionDataForMass.t] = hat.t;
                    sectionProperties[(int)CFSteelSectionDataForMass.Ri] = hat.R;
                    break;
                    // Cold formed pipe
                case MemberDesignEnums.ColdFormedSectionTypes.HRPipe:
                // Hot-rolled and cold-formed round hollows share one reader that stores only
                // outside diameter and wall thickness. No inner radius is written, and
                // _CalculateMiscCFProperties does not read one for these types.
                case MemberDesignEnums.ColdFormedSectionTypes.HRCHS:
                case MemberDesignEnums.ColdFormedSectionTypes.CFPipe:
                    ISectionColdFormedCylindricalTube pipe = genericSection as ISectionColdFormedCylindricalTube;
                    sectionProperties[(int)CFSteelSectionDataForMass.D] = pipe.D;
                    sectionProperties[(int)CFSteelSectionDataForMass.t] = pipe.t;
                    break;
                    // Cold formed box
                case MemberDesignEnums.ColdFormedSectionTypes.HRTube:
                // All rectangular hollow types, hot-rolled or cold-formed, go through the same
                // interface and slots, and CreateCFRectBoxSection rebuilds them as rectangular
                // tubes.
                case MemberDesignEnums.ColdFormedSectionTypes.HRRHS:
                case MemberDesignEnums.ColdFormedSectionTypes.HRSHS:
                case MemberDesignEnums.ColdFormedSectionTypes.CFTube:
                    ISectionColdFormedRectangularTube cfTube = genericSection as ISectionColdFormedRectangularTube;
                    sectionProperties[(int)CFSteelSectionDataForMass.D] = cfTube.D;
                    sectionProperties[(int)CFSteelSectionDataForMass.B] = cfTube.B;
                    sectionProperties[(int)CFSteelSectionDataForMass.t] = cfTube.t;
                    sectionProperties[(int)CFSteelSectionDataForMass.Ri] = cfTube.R;
                    break;
            }
            // The common values are copied for every cold-formed type. Unlike the hot-rolled
            // reader, AngleP, Tormod and separate principal plastic moduli are not stored. The
            // section's RscP is kept in r_scP, which _CalculateMiscCFProperties prefers for plain
            // channels when it is nonzero.
            sectionProperties[(int)CFSteelSectionDataForMass.area] = genericSection.Area;
            sectionProperties[(int)CFSteelSectionDataForMass.shear_t] = genericSection.Awt;
            sectionProperties[(int)CFSteelSectionDataForMass.shear_s] = genericSection.Awr;// Shear along major axis
            sectionProperties[(int)CFSteelSectionDataForMass.j] = genericSection.J;
            sectionProperties[(int)CFSteelSectionDataForMass.rr] = genericSection.Irr;
            sectionProperties[(int)CFSteelSectionDataForMass.tt] = genericSection.Itt;
            sectionProperties[(int)CFSteelSectionDataForMass.rt] = genericSection.Irt;
            sectionProperties[(int)CFSteelSectionDataForMass.rrP] = genericSection.IrrP;
            sectionProperties[(int)CFSteelSectionDataForMass.ttP] = genericSection.IttP;
            // The eight elastic moduli are stored crossed: each negative-side slot receives the
            // section's positive-side value, and the reverse, for both axes and their principal
            // forms. The cold-formed creators that read these slots cross them again, so a read
            // followed by a rebuild returns every modulus to its original side.
            sectionProperties[(int)CFSteelSectionDataForMass.s_rrPNeg] = genericSection.SrrPPos;
            sectionProperties[(int)CFSteelSectionDataForMass.s_rrNeg] = genericSection.SrrPos;
            sectionProperties[(int)CFSteelSectionDataForMass.s_ttPNeg] = genericSection.SttPPos;
            sectionProperties[(int)CFSteelSectionDataForMass.s_ttNeg] = genericSection.SttPos;
            sectionProperties[(int)CFSteelSectionDataForMass.s_rrPPos] = genericSection.SrrPNeg;
            sectionProperties[(int)CFSteelSectionDataForMass.s_rrPos] = genericSection.SrrNeg;
            sectionProperties[(int)CFSteelSectionDataForMass.s_ttPPos] = genericSection.SttPNeg;
            sectionProperties[(int)CFSteelSectionDataForMass.s_ttPos] = genericSection.SttNeg;
            sectionProperties[(int)CFSteelSectionDataForMass.z_rr] = genericSection.Zrr;
            sectionProperties[(int)CFSteelSectionDataForMass.z_tt] = genericSection.Ztt;
            sectionProperties[(int)CFSteelSectionDataForMass.cw] = genericSection.Cw;
            sectionProperties[(int)CFSteelSectionDataForMass.r_scP] = genericSection.RscP;
        }

        public static MemberDesignEnums.SectionTypes GetSectionType(ISection SelectedSection)
        {
            MemberDesignEnums.SectionTypes sectionType = MemberDesignEnums.SectionTypes.WF;
            EShape shape = SelectedSection.Shape;

            // The returned type then steers GetSectionDataFromISection and CreateSectionForMember,
            // so a shape reported here as HSSRect is rebuilt through CreateRectBoxSection, and one
            // reported as HSSRound through CreateCircularPipeSection.
            switch (shape)
            {
                case EShape.Angle:
                    sectionType = MemberDesignEnums.SectionTypes.Angle;
                    break;

                case EShape.DoubleAngle:
                    sectionType = MemberDesignEnums.SectionTypes.DAngleWS;
                    break;

                case EShape.I:
                case EShape.BuiltUpI:
                    sectionType = MemberDesignEnums.SectionTypes.WF;
                    break;

                case EShape.Tee:
                    sectionType = MemberDesignEnums.SectionTypes.Tee;
                    break;

                case EShape.Channel:
                    sectionType = MemberDesignEnums.SectionTypes.Channel;
                    break;

                case EShape.Box:
                    sectionType = MemberDesignEnums.SectionTypes.HSSRect;
                    break;

                case EShape.CircularTube:
                    sectionType = MemberDesignEnums.SectionTypes.HSSRound;
                    break;

                case EShape.StarAngle:
                    sectionType = MemberDesignEnums.SectionTypes.StarAngle;
                    break;

                case EShape.IWithCoverPlates:
                    sectionType = MemberDesignEnums.SectionTypes.I_CPlate;
                    break;

                // Any shape without its own case, SolidCircle included, is reported as WF. The
                // caller gets no signal that the shape was unrecognised.
                default:
                    sectionType = MemberDesignEnums.SectionTypes.WF;
                    break;
            }

            return sectionType;
        }
        /// <summary>
        /// Overwrites the area, shear, inertia, torsion and modulus slots with values for one
        /// station along a tapered member, and writes the current size to d_min for the tapered
        /// creators to read next. Stations run from 0 to nTotalSections-1, and the size is
        /// interpolated linearly between start and end; an nTotalSections of 1 divides a double by
        /// zero, giving Infinity or NaN rather than an exception. Input dimension slots are never
        /// overwritten, so the method can be called for each station in turn on the same array.
        /// Other section types leave the array unchanged.
        /// </summary>
        public static void CalculateCurrentTaperedSectionProperty(double[] sectionProperties, MemberDesignEnums.SectionTypes sectionType, int iSectionLocation, int nTotalSections, int iDesignCode)
        {
            switch (sectionType)
            {
                case MemberDesignEnums.SectionTypes.TaperedISection:
                    {
                        double startDepth = sectionProperties[(int)SteelSectionDataForMass.d];
                        double endDepth = sectionProperties[(int)SteelSectionDataForMass.d_End];
                        double webThickness = sectionProperties[(int)SteelSectionDataForMass.tw];
                        double bfTop = sectionProperties[(int)SteelSectionDataForMass.bfTop];
                        double bfBot = sectionProperties[(int)SteelSectionDataForMass.bfBot];
                        double tf_top = sectionProperties[(int)SteelSectionDataForMass.tfTop];
                        double tf_bot = sectionProperties[(int)SteelSectionDataForMass.tfBot];
                        //Calculate the depth of the section at a location
                        double depth = startDepth + iSectionLocation * (endDepth - startDepth) / (nTotalSections - 1);
                        // The depth comes from the interpolation above; for example d=400,
                        // d_End=600, nTotalSections=5 and iSectionLocation=2 give 400 + 2*200/4 =
                        // 500. The clear web height removes both flanges, so flanges 20 thick
                        // leave 460.
                        double web_depth = depth - tf_top - tf_bot;
                        //Total area of the section
                        double area = bfTop * tf_top + tf_bot * bfBot + web_depth * webThickness;
                        // Centroid measured from the top of the section
                        double terA = bfTop * tf_top * tf_top / 2.0;
                        // Each term is a part's area times the distance from the top to that
                        // part's own centroid, and their sum divided by the area gives yCenter.
                        // Continuing the example with both flanges 200 by 20 and a web 10 thick:
                        // area = 4000+4000+4600 = 12600, the terms are 40000, 1960000 and 1150000,
                        // so yCenter = 3150000/12600 = 250, mid-depth as expected for equal
                        // flanges.
                        double terB = bfBot * tf_bot * (depth - tf_bot / 2.0);
                        double terC = web_depth * webThickness * (tf_top + web_depth / 2.0);
                        double yCenter = (terA + terB + terC) / area;
                        // Moment of inertia about the minor axis
                        double iMinor = (tf_top * bfTop * bfTop * bfTop + tf_bot * bfBot * bfBot * bfBot + web_depth * Math.Pow(webThickness, 3.0)) / 12.0;
                        // Moment of inertia about the major axis
                        double ownTop = bfTop * tf_top * tf_top * tf_top;
                        // iMinor sums each plate's own b³t/12 about the web centreline; no
                        // transfer terms appear because all three plates are centred on it. iMajor
                        // collects each part's own b t³ unscaled, divides once by 12, and adds
                        // area times the squared offset from yCenter. Example:
                        // (1600000+973360000+1600000)/12 = 81380000, each flange transfer is
                        // 4000*240² = 230400000 and the web transfer is 0, so iMajor = 542180000,
                        // while iMinor = (2*20*200³ + 460*10³)/12 = 26705000.
                        double shiftTop = bfTop * tf_top * (yCenter - 0.5 * tf_top) * (yCenter - 0.5 * tf_top);
                        double ownWeb = webThickness * web_depth * web_depth * web_depth;
                        double shiftWeb = webThickness * web_depth * (tf_top + web_depth / 2.0 - yCenter) * (tf_top + web_depth / 2.0 - yCenter);
                        double ownBot = bfBot * tf_bot * tf_bot * tf_bot;
                        double shiftBot = bfBot * tf_bot * (depth - tf_bot / 2.0 - yCenter) * (depth - tf_bot / 2.0 - yCenter);
                        double iMajor = (ownTop + ownWeb + ownBot) / 12.0 + shiftTop + shiftWeb + shiftBot;
                        // Elastic section moduli
                        double sMinor = iMinor * 2.0 / (bfTop > bfBot ? bfTop : bfBot);
                        // sMinor above divides by half the wider flange. The two major-axis moduli
                        // use the distance from the centroid to each extreme fibre, so unequal
                        // flanges give different top and bottom values. Example: 542180000/250 =
                        // 2168720 on both sides, and sMinor = 26705000*2/200 = 267050. torsionJ
                        // sums b t³/3 over the three plates.
                        double sMajorTop = iMajor / yCenter;
                        double sMajorBot = iMajor / (depth - yCenter);
                        double torsionJ = (bfTop * tf_top * tf_top * tf_top + web_depth * webThickness * webThickness * webThickness + bfBot * tf_bot * tf_bot * tf_bot) / 3.0;
                        // Shear areas
                        double webShearArea = depth * webThickness;
                        // Default shear areas are the full depth times the web thickness for the
                        // web, and two thirds of the two flange areas for the flanges. For design
                        // codes 0 to 3 both are replaced: the flange area is taken whole, and the
                        // web uses the clear web height when isBuiltUp is 2 and the full depth
                        // otherwise. Example: depth 500, web 10 and flanges 8000 give 5000 and
                        // 5333.36 by default; for code 0 with isBuiltUp 2 they become 4600 and
                        // 8000.
                        double flangeShearArea = 0.66667 * (bfTop * tf_top + bfBot * tf_bot);
                        if (iDesignCode == 0 || iDesignCode == 1 || iDesignCode == 2 || iDesignCode == 3)
                        {
                            if (sectionProperties[(int)SteelSectionDataForMass.isBuiltUp] == 2)
                                webShearArea = (depth - tf_top - tf_bot) * webThickness;
                            else
                                webShearArea = depth * webThickness;
                            flangeShearArea = bfTop * tf_top + bfBot * tf_bot;
                        }
                        // Plastic neutral axis measured from the top and plastic modulus about the major axis
                        double topFlangeArea = bfTop * tf_top;
                        // The plastic neutral axis splits the area into equal halves. If one
                        // flange alone outweighs the web plus the other flange, the axis lies
                        // inside that flange, half the area divided by that flange's width from
                        // its outer face. Otherwise it lies in the web, where equal areas on each
                        // side fix its position. zMajor then sums each part's area times its
                        // distance to the axis, splitting the part the axis cuts into two
                        // rectangles.
                        double botFlangeArea = bfBot * tf_bot;
                        double webArea = webThickness * web_depth;
                        double plasticAxis = 0.0;
                        double zMajor = 0.0;
                        if (topFlangeArea > botFlangeArea + webArea)
                        {
                            // Axis inside the top flange: the flange is cut into a piece of depth
                            // plasticAxis above the axis and a piece of depth tf_top - plasticAxis
                            // below it, each contributing width times depth times half its depth.
                            plasticAxis = 0.5 * area / bfTop;
                            zMajor = bfTop * plasticAxis * 0.5 * plasticAxis + bfTop * (tf_top - plasticAxis) * 0.5 * (tf_top - plasticAxis)
                                + webArea * (depth - plasticAxis - tf_bot - 0.5 * web_depth) + botFlangeArea * (depth - plasticAxis - 0.5 * tf_bot);
                        }
                        else if (botFlangeArea > topFlangeArea + webArea)
                        {
                            // Mirror of the top-flange case, measured from the bottom face and
                            // then converted into a distance from the top so the same zMajor
                            // pattern applies.
                            plasticAxis = depth - 0.5 * area / bfBot;
                            zMajor = topFlangeArea * (plasticAxis - 0.5 * tf_top) + webArea * (plasticAxis - tf_top - 0.5 * web_depth)
                                + bfBot * (plasticAxis + tf_bot - depth) * 0.5 * (plasticAxis + tf_bot - depth) + bfBot * (depth - plasticAxis) * 0.5 * (depth - plasticAxis);
                        }
                        else
                        {
                            // Web case. Example: flanges 4000 each and web 4600, where neither
                            // flange exceeds the rest, give 0.5*(500 - 4000/10 + 20 + 4000/10 -
                            // 20) = 250, the mid-depth of the symmetric section.
                            plasticAxis = 0.5 * (depth - topFlangeArea / webThickness + tf_top + botFlangeArea / webThickness - tf_bot);
                            zMajor = topFlangeArea * (plasticAxis - 0.5 * tf_top) + webThickness * (plasticAxis - tf_top) * (0.5 * (plasticAxis - tf_top))
                                + botFlangeArea * (depth - plasticAxis - 0.5 * tf_bot) + webThickness * (depth - plasticAxis - tf_bot) * (0.5 * (depth - plasticAxis - tf_bot));
                        }
                        // Plastic modulus about the minor axis
                        double zMinorFlanges = (bfTop * bfTop * tf_top + bfBot * bfBot * tf_bot) / 4.0;
                        // The minor-axis plastic modulus treats each plate as a rectangle bent
                        // about its own centreline: b²t/4 for each flange and h tw²/4 for the web.
                        double zMinorWeb = web_depth * webThickness * webThickness / 4.0;
                        double zMinor = zMinorFlanges + zMinorWeb;
                        // Warping constant
                        double alpha = 1.0 / (1.0 + bfTop / bfBot * (bfTop / bfBot) * (bfTop / bfBot) * (tf_top / tf_bot));
                        // alpha = 1/(1 + (bfTop/bfBot)³ * tfTop/tfBot), which is 0.5 for equal
                        // flanges. h0 is the distance between flange mid-thicknesses, and cw = h0²
                        // * bfTop³ * tfTop * alpha / 12. Example: h0 = 500 - 20 = 480, so cw =
                        // 480² * 200³ * 20 * 0.5 / 12 = 1.536e12.
                        double h0 = depth - 0.5 * (tf_top + tf_bot);
                        double cw = h0 * h0 * bfTop * bfTop * bfTop * tf_top * alpha / 12.0;
                        // When both flange thicknesses are below 0.001 the flanges contribute
                        // nothing, so the flange-direction shear area becomes two thirds of the
                        // web shear area instead.
                        if (tf_top < 0.001 && tf_bot < 0.001)
                        {
                            flangeShearArea = 0.6667 * webShearArea;
                        }

                        // Design codes 2 and 3 respect user-given shear areas. If
                        // isWebShearPropDefined is 0, both computed values are written. Otherwise
                        // a slot is replaced only when it holds less than 0.001, so an explicit
                        // shear area is not overwritten. Every other code always writes both
                        // computed values.
                        sectionProperties[(int)SteelSectionDataForMass.area] = area;
                        if (iDesignCode == 2 || iDesignCode == 3)
                        {
                            if (sectionProperties[(int)SteelSectionDataForMass.isWebShearPropDefined] == 0)
                            {
                                sectionProperties[(int)SteelSectionDataForMass.shear_s] = flangeShearArea;
                                sectionProperties[(int)SteelSectionDataForMass.shear_t] = webShearArea;
                            }
                            else
                            {
                                if (sectionProperties[(int)SteelSectionDataForMass.shear_s] < 0.001)
                                {
                                    sectionProperties[(int)SteelSectionDataForMass.shear_s] = flangeShearArea;
                                }
                                if (sectionProperties[(int)SteelSectionDataForMass.shear_t] < 0.001)
                                {
                                    sectionProperties[(int)SteelSectionDataForMass.shear_t] = webShearArea;
                                }
                            }
                        }
                        else
                        {
                            sectionProperties[(int)SteelSectionDataForMass.shear_s] = flangeShearArea;
                            sectionProperties[(int)SteelSectionDataForMass.shear_t] = webShearArea;
                        }
                        // The same values go into the geometric and principal slots, and rt
                        // receives the sum iMajor + iMinor. The negative major-axis moduli take
                        // the bottom-fibre value and the positive ones the top-fibre value, while
                        // all four minor slots share sMinor. d_min records this station's depth
                        // for CreateTaperedISection.
                        sectionProperties[(int)SteelSectionDataForMass.cw] = cw; // WARPING CONSTANT
                        sectionProperties[(int)SteelSectionDataForMass.rrP] = iMajor;
                        sectionProperties[(int)SteelSectionDataForMass.rr] = iMajor;
                        sectionProperties[(int)SteelSectionDataForMass.ttP] = iMinor;
                        sectionProperties[(int)SteelSectionDataForMass.tt] = iMinor;
                        sectionProperties[(int)SteelSectionDataForMass.rt] = iMajor + iMinor;
                        sectionProperties[(int)SteelSectionDataForMass.j] = torsionJ;
                        sectionProperties[(int)SteelSectionDataForMass.z_rr] = zMajor;
                        sectionProperties[(int)SteelSectionDataForMass.z_rrP] = zMajor;
                        sectionProperties[(int)SteelSectionDataForMass.z_tt] = zMinor;
                        sectionProperties[(int)SteelSectionDataForMass.z_ttP] = zMinor;
                        sectionProperties[(int)SteelSectionDataForMass.s_rrNeg] = sMajorBot;
                        sectionProperties[(int)SteelSectionDataForMass.s_rrPNeg] = sMajorBot;
                        sectionProperties[(int)SteelSectionDataForMass.s_rrPos] = sMajorTop;
                        sectionProperties[(int)SteelSectionDataForMass.s_rrPPos] = sMajorTop;
                        sectionProperties[(int)SteelSectionDataForMass.s_ttNeg] = sMinor;
                        sectionProperties[(int)SteelSectionDataForMass.s_ttPNeg] = sMinor;
                        sectionProperties[(int)SteelSectionDataForMass.s_ttPos] = sMinor;
                        sectionProperties[(int)SteelSectionDataForMass.s_ttPPos] = sMinor;
                        sectionProperties[(int)SteelSectionDataForMass.d_min] = depth;
                    }
                    break;

                case MemberDesignEnums.SectionTypes.TaperedSquare:
                    {
                        // The start width is read from d, the end width from bfBot and the single
                        // wall thickness from tfBot, so a tapered square borrows these slots.
                        // depthSq and bSq interpolate between the same two values, so the section
                        // stays square at every station.
                        double d1Sq = sectionProperties[(int)SteelSectionDataForMass.d];
                        double d2Sq = sectionProperties[(int)SteelSectionDataForMass.bfBot];
                        double tf = sectionProperties[(int)SteelSectionDataForMass.tfBot];
                        double depthSq = d1Sq + (iSectionLocation * (d2Sq - d1Sq) / (nTotalSections - 1));
                        double bSq = d1Sq + (iSectionLocation * (d2Sq - d1Sq) / (nTotalSections - 1));
                        //Section properties at the location
                        double hw = depthSq - (2.0 * tf);
                        // Properties are those of the outer square minus the inner void. Example:
                        // start 200, end 300, wall 10, nTotalSections 3 and station 1 give a side
                        // of 250 and an inner side of 230, so area = 62500 - 52900 = 9600. Each
                        // shear area is two walls of full side length, 2*250*10 = 5000.
                        double bw = bSq - (2.0 * tf);
                        double sectionArea = (depthSq * bSq) - (hw * bw);
                        double sh = 2.0 * bSq * tf;
                        double sb = 2.0 * depthSq * tf;
                        // Example continued: irr = (250⁴ - 230⁴)/12 = (3906250000 - 2798410000)/12
                        // = 92320000, and the elastic modulus is 92320000/125 = 738560. Both axes
                        // get these values because the shape is square.
                        double irr = bSq * Math.Pow(depthSq, 3.0) / 12.0 - bw * Math.Pow(hw, 3.0) / 12.0;
                        double iry = irr; // because the section is a square
                        double j = tf * Math.Pow(depthSq, 3.0);
                        double s_rr = irr / (depthSq / 2.0);
                        double s_tt = s_rr; // because the section is a square
                        // The plastic modulus is the solid square's b d²/4 minus the void's bw
                        // hw²/4; the second term is written as (b - 2t)(d/2 - t)², which is the
                        // same quantity.
                        double zx = bSq * Math.Pow(depthSq, 2.0) / 4.0 - (bSq - 2.0 * tf) * Math.Pow(depthSq / 2.0 - tf, 2.0);
                        double zy = zx; // because the section is a square
                        // torsionTerm combines twice the product of the inner dimensions and the
                        // wall with a fixed multiple of t³, and its reciprocal is what gets stored
                        // in tormod below.
                        double torsionTerm = (2.0 * hw * bw * tf) - (3.862833058845931 * Math.Pow(tf, 3.0));

                        sectionProperties[(int)SteelSectionDataForMass.area] = sectionArea;
                        sectionProperties[(int)SteelSectionDataForMass.shear_s] = sh;
                        sectionProperties[(int)SteelSectionDataForMass.shear_t] = sb;
                        sectionProperties[(int)SteelSectionDataForMass.rrP] = irr;
                        sectionProperties[(int)SteelSectionDataForMass.rr] = irr;
                        sectionProperties[(int)SteelSectionDataForMass.ttP] = iry;
                        sectionProperties[(int)SteelSectionDataForMass.tt] = iry;
                        sectionProperties[(int)SteelSectionDataForMass.rt] = irr + iry;
                        sectionProperties[(int)SteelSectionDataForMass.j] = j;
                        sectionProperties[(int)SteelSectionDataForMass.z_rr] = zx;
                        sectionProperties[(int)SteelSectionDataForMass.z_rrP] = zx;
                        sectionProperties[(int)SteelSectionDataForMass.z_tt] = zy;
                        sectionProperties[(int)SteelSectionDataForMass.z_ttP] = zy;
                        sectionProperties[(int)SteelSectionDataForMass.s_rrNeg] = s_rr;
                        sectionProperties[(int)SteelSectionDataForMass.s_rrPNeg] = s_rr;
                        sectionProperties[(int)SteelSectionDataForMass.s_rrPos] = s_rr;
                        sectionProperties[(int)SteelSectionDataForMass.s_rrPPos] = s_rr;
                        sectionProperties[(int)SteelSectionDataForMass.s_ttNeg] = s_tt;
                        sectionProperties[(int)SteelSectionDataForMass.s_ttPNeg] = s_tt;
                        sectionProperties[(int)SteelSectionDataForMass.s_ttPos] = s_tt;
                        sectionProperties[(int)SteelSectionDataForMass.s_ttPPos] = s_tt;
                        // d_min carries the current side to CreateTaperedSquareSection, which
                        // builds a square box from it and copies tormod, the reciprocal of
                        // torsionTerm.
                        sectionProperties[(int)SteelSectionDataForMass.d_min] = depthSq;
                        sectionProperties[(int)SteelSectionDataForMass.tormod] = 1.0 / torsionTerm;
                    }
                    break;

                case MemberDesignEnums.SectionTypes.TaperedRound:
                    {
                        double d_t_o = sectionProperties[(int)SteelSectionDataForMass.D]; // outer diameter at start
                        double d_o_o = sectionProperties[(int)SteelSectionDataForMass.bfBot]; // outer diameter at end
                        double tTr = sectionProperties[(int)SteelSectionDataForMass.tfBot]; // uniform common thickness
                        // Inner diameter
                        double d_t_i = d_t_o - (tTr * 2.0);
                        // The inner diameters at both ends are the outer ones less two walls, and
                        // each is interpolated separately. Because the wall is constant, the
                        // current inner diameter always equals the current outer one less 2*tTr.
                        // Example: outer 300 to 200, wall 10, nTotalSections 3, station 1 gives
                        // outer 250 and inner 230.
                        double d_o_i = d_o_o - (tTr * 2.0);
                        //Current diameters
                        double su_c_o = d_t_o + (iSectionLocation * (d_o_o - d_t_o) / (nTotalSections - 1));// Current outer diameter
                        double su_c_i = d_t_i + (iSectionLocation * (d_o_i - d_t_i) / (nTotalSections - 1));// Current inner diameter
                        // Ring formulas: I = π/64 (D⁴ - d⁴), equal about both axes, and J = π/2
                        // (R⁴ - r⁴), which is twice I. Example: area = π/4 * (62500 - 52900) ≈
                        // 7539.8.
                        double irr = Math.PI / 64.0 * (Math.Pow(su_c_o, 4.0) - Math.Pow(su_c_i, 4.0));
                        double iry = irr;
                        double j = Math.PI / 2.0 * (Math.Pow(su_c_o / 2.0, 4.0) - Math.Pow(su_c_i / 2.0, 4.0));
                        double area = Math.PI / 4.0 * (Math.Pow(su_c_o, 2.0) - Math.Pow(su_c_i, 2.0));
                        // The shear-area factor grows with the wall-to-diameter ratio and is
                        // clamped to 0.5..0.89. Example: 0.49 + 0.8*10/250 = 0.522, so the shear
                        // area ≈ 0.522*7539.8 ≈ 3935.8. A wall of 2 on a diameter of 400 would
                        // give 0.494, which is raised to 0.5.
                        double cf = 0.49 + (0.80 * tTr / su_c_o);
                        if (cf < 0.5)// Boundary checks
                            cf = 0.5;
                        if (cf > 0.89)// Boundary checks
                            cf = 0.89;
                        // Both shear directions receive the same area, since a ring has no
                        // preferred direction.
                        double awtTr = cf * area;
                        double awtTr2 = awtTr;
                        // The elastic modulus divides by the outer radius, the extreme fibre; it
                        // is the same for both axes.
                        double s_rr = irr / (su_c_o / 2.0);
                        double s_tt = s_rr;
                        // Plastic moduli
                        double outerArea = Math.PI / 4.0 * Math.Pow(su_c_o, 2.0);
                        // The plastic modulus is the solid outer circle's area times the centroid
                        // distance of its half, 4r/(3π), minus the same product for the inner
                        // void. For a solid circle this product equals D³/6.
                        double innerArea = Math.PI / 4.0 * Math.Pow(su_c_i, 2.0);
                        double outerCentroid = 4.0 * (su_c_o / 2.0) / (3.0 * Math.PI);
                        double innerCentroid = 4.0 * (su_c_i / 2.0) / (3.0 * Math.PI);
                        double zx = outerArea * outerCentroid - innerArea * innerCentroid;
                        double zy = zx;
                        // ce uses the diameter less one wall and the wall thickness, and tormod
                        // stores its reciprocal, as in the square case.
                        double ce = Math.PI * (Math.Pow((su_c_o - tTr), 2.0)) * tTr / 2.0;

                        // Geometric and principal slots get identical values, and all eight
                        // elastic slots share one modulus. d_min receives the current outer
                        // diameter for CreateTaperedRoundSection.
                        sectionProperties[(int)SteelSectionDataForMass.area] = area;
                        sectionProperties[(int)SteelSectionDataForMass.shear_s] = awtTr2;
                        sectionProperties[(int)SteelSectionDataForMass.shear_t] = awtTr;
                        sectionProperties[(int)SteelSectionDataForMass.rrP] = irr;
                        sectionProperties[(int)SteelSectionDataForMass.rr] = irr;
                        sectionProperties[(int)SteelSectionDataForMass.ttP] = iry;
                        sectionProperties[(int)SteelSectionDataForMass.tt] = iry;
                        sectionProperties[(int)SteelSectionDataForMass.rt] = irr + iry;
                        sectionProperties[(int)SteelSectionDataForMass.j] = j;
                        sectionProperties[(int)SteelSectionDataForMass.z_rr] = zx;
                        sectionProperties[(int)SteelSectionDataForMass.z_rrP] = zx;
                        sectionProperties[(int)SteelSectionDataForMass.z_tt] = zy;
                        sectionProperties[(int)SteelSectionDataForMass.z_ttP] = zy;
                        sectionProperties[(int)SteelSectionDataForMass.s_rrNeg] = s_rr;
                        sectionProperties[(int)SteelSectionDataForMass.s_rrPNeg] = s_rr;
                        sectionProperties[(int)SteelSectionDataForMass.s_rrPos] = s_rr;
                        sectionProperties[(int)SteelSectionDataForMass.s_rrPPos] = s_rr;
                        sectionProperties[(int)SteelSectionDataForMass.s_ttNeg] = s_tt;
                        sectionProperties[(int)SteelSectionDataForMass.s_ttPNeg] = s_tt;
                        sectionProperties[(int)SteelSectionDataForMass.s_ttPos] = s_tt;
                        sectionProperties[(int)SteelSectionDataForMass.s_ttPPos] = s_tt;
                        sectionProperties[(int)SteelSectionDataForMass.d_min] = su_c_o;
                        sectionProperties[(int)SteelSectionDataForMass.tormod] = 1.0 / ce;
                    }
                    break;
            }
        }

        /// <summary>
        /// Joins country, type and the trimmed name with underscores; for example 3, 7 and " ABC "
        /// give "3_7_ABC". Only the name is trimmed, and a null name throws NullReferenceException
        /// at Trim.
        /// </summary>
        public static string GetUniqueSectionIdString(int country, int sectionType, string sectionName)
        {
            return string.Format("{0}_{1}_{2}", country, sectionType, sectionName.Trim());
        }

        /// <summary>
        /// Create ISection for the member given in sectionName
        /// </summary>
        public static ISection CreateSectionForMember(string sectionName, MemberDesignEnums.SectionTypes sectionType, int iDesignCode, double[] sectionProperties)
        {
            // Dispatches on section type to the matching creator, which reads the array filled by
            // GetSectionDataFromISection or, for tapered types, by
            // CalculateCurrentTaperedSectionProperty. Types without a case return null, as does
            // any creator whose library call returns null. iDesignCode is passed on only for
            // DChannelFToF, where it picks the builder, and for I_CPlate.
            ISection genericSection = null;

            switch (sectionType)
            {
                // I sections
                case MemberDesignEnums.SectionTypes.WF:
                case MemberDesignEnums.SectionTypes.S:
                case MemberDesignEnums.SectionTypes.M:
                case MemberDesignEnums.SectionTypes.HP:
                    genericSection = SteelSectionHelper.CreateISection(sectionName, sectionType, sectionProperties);
                    break;
                // I sections with varying depth in the lengh of the member
                case MemberDesignEnums.SectionTypes.TaperedISection:
                    genericSection = SteelSectionHelper.CreateTaperedISection(sectionName, sectionType, sectionProperties);
                    break;
                // T sections
                case MemberDesignEnums.SectionTypes.Tee:
                    genericSection = SteelSectionHelper.CreateTeeSection(sectionName, sectionType, sectionProperties);
                    break;
                // I with cover plates
                case MemberDesignEnums.SectionTypes.I_CPlate:
                    genericSection = SteelSectionHelper.CreateIWithCoverPlateSection(sectionName, sectionType, iDesignCode, sectionProperties);
                    break;
                // Channels
                case MemberDesignEnums.SectionTypes.Channel:
                    genericSection = SteelSectionHelper.CreateChannelSection(sectionName, sectionType, sectionProperties);
                    break;
                // Single angle sections
                case MemberDesignEnums.SectionTypes.Angle:
                    genericSection = SteelSectionHelper.CreateAngleSection(sectionName, sectionType, sectionProperties);
                    break;
                // Double angle seciton back to back
                case MemberDesignEnums.SectionTypes.DAngleWOS:
                    // Both double-angle types reach the same creator; the type value travels on
                    // into _CalculateMiscProperties, where both share one case.
                    genericSection = SteelSectionHelper.CreateDoubleAngleSection(sectionName, sectionType, sectionProperties);
                    break;
                // Double angle seciton star fashion
                case MemberDesignEnums.SectionTypes.DAngleWS:
                    genericSection = SteelSectionHelper.CreateDoubleAngleSection(sectionName, sectionType, sectionProperties);
                    break;
                // Single angle star angles
                case MemberDesignEnums.SectionTypes.StarAngle:
                    genericSection = SteelSectionHelper.CreateStarAngleSection(sectionName, sectionType, sectionProperties);
                    break;
                // Rectangular box member
                case MemberDesignEnums.SectionTypes.Tube:
                    genericSection = SteelSectionHelper.CreateRectBoxSection(sectionName, sectionType, sectionProperties);
                    break;

                // Hollow circular member
                case MemberDesignEnums.SectionTypes.Pipe:
                    // Pipe and HSSRound share the hollow-circle creator, while Prismatic and
                    // SolidRound share the solid-bar creator below.
                    genericSection = SteelSectionHelper.CreateCircularPipeSection(sectionName, sectionType, sectionProperties);
                    break;
                // Tapered round shape
                case MemberDesignEnums.SectionTypes.TaperedRound:
                    // Both tapered round and tapered square read their current size from d_min, so
                    // the station calculation must come first.
                    genericSection = SteelSectionHelper.CreateTaperedRoundSection(sectionName, sectionType, sectionProperties);
                    break;
                // Tapered square shape
                case MemberDesignEnums.SectionTypes.TaperedSquare:
                    genericSection = SteelSectionHelper.CreateTaperedSquareSection(sectionName, sectionType, sectionProperties);
                    break;
                // Double channel face to face
                case MemberDesignEnums.SectionTypes.DChannelFToF:
                    // Must agree with the split in GetSectionDataFromISection: codes 2 and 3
                    // rebuild a face-to-face double channel, and any other code a plain box built
                    // by CreateRectBoxSection's DChannelFToF branch.
                    if (iDesignCode == 2 || iDesignCode == 3)
                    {
                        genericSection = SteelSectionHelper.CreateDoubleChannelFToFSection(sectionName, sectionType, sectionProperties);
                    }
                    else
                    {
                        genericSection = SteelSectionHelper.CreateRectBoxSection(sectionName, sectionType, sectionProperties);
                    }
                    break;
                // Double channel back to back
                case MemberDesignEnums.SectionTypes.DChannelBToB:
                    genericSection = SteelSectionHelper.CreateDoubleChannelBToBSection(sectionName, sectionType, sectionProperties);
                    break;
                // Hollow rectangular member
                case MemberDesignEnums.SectionTypes.HSSRect:
                    // HSSRect and Tube both become rectangular boxes; only the DChannelFToF branch
                    // inside CreateRectBoxSection sizes the box differently.
                    genericSection = SteelSectionHelper.CreateRectBoxSection(sectionName, sectionType, sectionProperties);
                    break;
                // Hollow circular section
                case MemberDesignEnums.SectionTypes.HSSRound:
                    genericSection = SteelSectionHelper.CreateCircularPipeSection(sectionName, sectionType, sectionProperties);
                    break;
                // Solid circular member
                case MemberDesignEnums.SectionTypes.Prismatic:
                case MemberDesignEnums.SectionTypes.SolidRound:
                    genericSection = SteelSectionHelper.CreateCircularSolidPipeSection(sectionName, sectionType, sectionProperties);
                    break;
            }
            return genericSection;
        }

        public static ISection CreateCFSectionForMember(string sectionName, MemberDesignEnums.ColdFormedSectionTypes sectionType, int iDesignCode, double[] sectionProperties)
        {
            // Cold-formed dispatch. Channels, zees and angles each have one creator that picks the
            // lipped or plain form from the type; round and rectangular hollows, hot-rolled or
            // cold-formed, share a creator per shape; and face-to-face channels reuse the
            // rectangular-tube creator. Unlisted types return null.
            ISection genericSection = null;

            switch (sectionType)
            {
                // C Shape cold formed sections
                case MemberDesignEnums.ColdFormedSectionTypes.CFChannel:
                case MemberDesignEnums.ColdFormedSectionTypes.CFChannelS:
                    genericSection = SteelSectionHelper.CreateCFChannelSection(sectionName, sectionType, sectionProperties);
                    break;
                // Z shape cold formed sections
                case MemberDesignEnums.ColdFormedSectionTypes.CFZee:
                case MemberDesignEnums.ColdFormedSectionTypes.CFZeeS:
                    genericSection = SteelSectionHelper.CreateCFZeeSection(sectionName, sectionType, sectionProperties);
                    break;
                // Round Cold formed or round pipe section creation
                case MemberDesignEnums.ColdFormedSectionTypes.HRPipe:
                case MemberDesignEnums.ColdFormedSectionTypes.HRCHS:
                case MemberDesignEnums.ColdFormedSectionTypes.CFPipe:
                    genericSection = SteelSectionHelper.CreateCFPipeSection(sectionName, sectionType, sectionProperties);
                    break;
                // Rectangle Cold formed section creation
                case MemberDesignEnums.ColdFormedSectionTypes.HRTube:
                case MemberDesignEnums.ColdFormedSectionTypes.HRRHS:
                case MemberDesignEnums.ColdFormedSectionTypes.HRSHS:
                case MemberDesignEnums.ColdFormedSectionTypes.CFTube:
                    genericSection = SteelSectionHelper.CreateCFRectBoxSection(sectionName, sectionType, sectionProperties);
                    break;
                // Double channel face to face
                case MemberDesignEnums.ColdFormedSectionTypes.DoubleChannelF2F:
                    // The face-to-face pair goes through the rectangular-tube creator, which
                    // recognises this type and builds a C box with a 0 lip instead of a tube.
                    genericSection = SteelSectionHelper.CreateCFRectBoxSection(sectionName, sectionType, sectionProperties);
                    break;
                case MemberDesignEnums.ColdFormedSectionTypes.DoubleChannelB2B:
                    genericSection = SteelSectionHelper.CreateCFI2CWithoutLips(sectionName, sectionType, sectionProperties);
                    break;
                // L shape section creation
                case MemberDesignEnums.ColdFormedSectionTypes.CFAngle:
                case MemberDesignEnums.ColdFormedSectionTypes.CFAngleS:
                    genericSection = SteelSectionHelper.CreateCFAngleSection(sectionName, sectionType, sectionProperties);
                    break;
                //Hat section creation
                case MemberDesignEnums.ColdFormedSectionTypes.CFHat:
                    genericSection = SteelSectionHelper.CreateCFHatSection(sectionName, sectionType, sectionProperties);
                    break;
            }
            return genericSection;
        }
        /// <summary>
        /// Create a I section
        /// </summary>
        public static ISection CreateISection(string sectionName, MemberDesignEnums.SectionTypes sectionType, double[] sectionProperties)
        {
            ISection SelectedSection = null;

            double depth = sectionProperties[(int)SteelSectionDataForMass.d];
            double width = sectionProperties[(int)SteelSectionDataForMass.bfTop];
            double web_thick = sectionProperties[(int)SteelSectionDataForMass.tw];
            double top_flange_thick = sectionProperties[(int)SteelSectionDataForMass.tfTop];
            double width_bot = sectionProperties[(int)SteelSectionDataForMass.bfBot];
            double bot_flange_thick = sectionProperties[(int)SteelSectionDataForMass.tfBot];

            // The fillet k is passed only to the rolled builder; the built-up builder takes
            // separate top and bottom flange sizes and no fillet.
            double fillet = sectionProperties[(int)SteelSectionDataForMass.k];

            // create built up section if it is built up
            if (sectionProperties[(int)SteelSectionDataForMass.isBuiltUp] == 2)
                SelectedSection = (ISection)Sections.CreateBuiltUpI(sectionName, depth, width, width_bot, web_thick, top_flange_thick, bot_flange_thick);
            else
                SelectedSection = (ISection)Sections.CreateI(sectionName, depth, width, web_thick, top_flange_thick, fillet, 0);

            if (SelectedSection != null)
            {
                SelectedSection.AngleP = 0;

                // Flanges count as equal when both the width and the thickness differ by at most
                // 0.01. For equal flanges both shear-centre offsets are 0, Cw is taken from the
                // array, and r0 is sqrt((IrrP+IttP)/area); for example IrrP 542180000, IttP
                // 26705000 and area 12600 give r0 ≈ 212.4. Otherwise _CalculateMiscProperties
                // computes the offsets, Cw and the custom-section values.
                if (Math.Abs(width - width_bot) <= 0.01 && Math.Abs(top_flange_thick - bot_flange_thick) <= 0.01)
                {
                    SelectedSection.RscP = 0;
                    SelectedSection.TscP = 0;
                    SelectedSection.Cw = sectionProperties[(int)SteelSectionDataForMass.cw];
                    SelectedSection.r0 = Math.Sqrt((sectionProperties[(int)SteelSectionDataForMass.rrP] + sectionProperties[(int)SteelSectionDataForMass.ttP]) / sectionProperties[(int)SteelSectionDataForMass.area]);
                }
                else
                {
                    _CalculateMiscProperties(SelectedSection, sectionName, sectionType, sectionProperties);
                }

                // These copies run after the branch above and cover every property the branch does
                // not set. Area, shear areas, inertias, J and both kinds of moduli therefore
                // always come from the array, while Cw, r0 and the shear-centre values keep what
                // the branch wrote.
                SelectedSection.Area = sectionProperties[(int)SteelSectionDataForMass.area];
                SelectedSection.Awt = sectionProperties[(int)SteelSectionDataForMass.shear_t];
                SelectedSection.Awr = sectionProperties[(int)SteelSectionDataForMass.shear_s];
                SelectedSection.IrrP = sectionProperties[(int)SteelSectionDataForMass.rrP];
                SelectedSection.IttP = sectionProperties[(int)SteelSectionDataForMass.ttP];
                SelectedSection.Irt = sectionProperties[(int)SteelSectionDataForMass.rt];
                SelectedSection.Irr = sectionProperties[(int)SteelSectionDataForMass.rr];
                SelectedSection.Itt = sectionProperties[(int)SteelSectionDataForMass.tt];
                SelectedSection.J = sectionProperties[(int)SteelSectionDataForMass.j];
                SelectedSection.SrrNeg = sectionProperties[(int)SteelSectionDataForMass.s_rrNeg];
                SelectedSection.SrrPNeg = sectionProperties[(int)SteelSectionDataForMass.s_rrPNeg];
                SelectedSection.SrrPos = sectionProperties[(int)SteelSectionDataForMass.s_rrPos];
                SelectedSection.SrrPPos = sectionProperties[(int)SteelSectionDataForMass.s_rrPPos];
                SelectedSection.SttNeg = sectionProperties[(int)SteelSectionDataForMass.s_ttNeg];
                SelectedSection.SttPNeg = sectionProperties[(int)SteelSectionDataForMass.s_ttPNeg];
                SelectedSection.SttPos = sectionProperties[(int)SteelSectionDataForMass.s_ttPos];
                SelectedSection.SttPPos = sectionProperties[(int)SteelSectionDataForMass.s_ttPPos];
                SelectedSection.Zrr = sectionProperties[(int)SteelSectionDataForMass.z_rr];
                SelectedSection.ZrrP = sectionProperties[(int)SteelSectionDataForMass.z_rrP];
                SelectedSection.Ztt = sectionProperties[(int)SteelSectionDataForMass.z_tt];
                SelectedSection.ZttP = sectionProperties[(int)SteelSectionDataForMass.z_ttP];
            }
            return SelectedSection;
        }

        /// <summary>
        /// Create a tapered section
        /// </summary>
        public static ISectionBuiltUpI CreateTaperedISection(string sectionName, MemberDesignEnums.SectionTypes sectionType, double[] sectionProperties)
        {
            ISectionBuiltUpI SelectedSection = null;

            double _currentLen = sectionProperties[(int)SteelSectionDataForMass.d_min];
            double web_thick = sectionProperties[(int)SteelSectionDataForMass.tw];
            double width_top = sectionProperties[(int)SteelSectionDataForMass.bfTop];
            double top_flange_thick = sectionProperties[(int)SteelSectionDataForMass.tfTop];
            double width_bot = sectionProperties[(int)SteelSectionDataForMass.bfBot];
            double bot_flange_thick = sectionProperties[(int)SteelSectionDataForMass.tfBot];

            SelectedSection = Sections.CreateBuiltUpI(sectionName, _currentLen, width_top, width_bot, web_thick, top_flange_thick, bot_flange_thick);


            if (SelectedSection != null)
            {
                SelectedSection.AngleP = 0;
                // Same 0.01 tolerance on width and thickness as CreateISection. For equal flanges,
                // Cw and the area in r0 are the station values just written by the tapered
                // calculation.
                if (Math.Abs(width_top - width_bot) <= 0.01 && Math.Abs(top_flange_thick - bot_flange_thick) <= 0.01)
                {
                    SelectedSection.RscP = 0;
                    SelectedSection.TscP = 0;
                    SelectedSection.Cw = sectionProperties[(int)SteelSectionDataForMass.cw];
                    SelectedSection.r0 = Math.Sqrt((sectionProperties[(int)SteelSectionDataForMass.rrP] + sectionProperties[(int)SteelSectionDataForMass.ttP]) / sectionProperties[(int)SteelSectionDataForMass.area]);
                }
                else
                {
                    // For unequal flanges, this helper recomputes Cw from d_min and the flange
                    // sizes, replacing the station value that the tapered calculation stored in
                    // the array.
                    _CalculateMiscTaperedProperties(SelectedSection, sectionName, sectionType, sectionProperties);
                }

                SelectedSection.Area = sectionProperties[(int)SteelSectionDataForMass.area];
                SelectedSection.Awt = sectionProperties[(int)SteelSectionDataForMass.shear_t];
                SelectedSection.Awr = sectionProperties[(int)SteelSectionDataForMass.shear_s];
                SelectedSection.IrrP = sectionProperties[(int)SteelSectionDataForMass.rrP];
                SelectedSection.IttP = sectionProperties[(int)SteelSectionDataForMass.ttP];
                SelectedSection.Irt = sectionProperties[(int)SteelSectionDataForMass.rt];
                SelectedSection.Irr = sectionProperties[(int)SteelSectionDataForMass.rr];
                SelectedSection.Itt = sectionProperties[(int)SteelSectionDataForMass.tt];
                SelectedSection.J = sectionProperties[(int)SteelSectionDataForMass.j];
                SelectedSection.SrrNeg = sectionProperties[(int)SteelSectionDataForMass.s_rrNeg];
                SelectedSection.SrrPNeg = sectionProperties[(int)SteelSectionDataForMass.s_rrPNeg];
                SelectedSection.SrrPos = sectionProperties[(int)SteelSectionDataForMass.s_rrPos];
                SelectedSection.SrrPPos = sectionProperties[(int)SteelSectionDataForMass.s_rrPPos];
                SelectedSection.SttNeg = sectionProperties[(int)SteelSectionDataForMass.s_ttNeg];
                SelectedSection.SttPNeg = sectionProperties[(int)SteelSectionDataForMass.s_ttPNeg];
                SelectedSection.SttPos = sectionProperties[(int)SteelSectionDataForMass.s_ttPos];
                SelectedSection.SttPPos = sectionProperties[(int)SteelSectionDataForMass.s_ttPPos];
                SelectedSection.Zrr = sectionProperties[(int)SteelSectionDataForMass.z_rr];
                SelectedSection.ZrrP = sectionProperties[(int)SteelSectionDataForMass.z_rrP];
                SelectedSection.Ztt = sectionProperties[(int)SteelSectionDataForMass.z_tt];
                SelectedSection.ZttP = sectionProperties[(int)SteelSectionDataForMass.z_ttP];
            }

            return SelectedSection;
        }

        /// <summary>
        /// Create a tapered round section
        /// </summary>
        public static ISection CreateTaperedRoundSection(string sectionName, MemberDesignEnums.SectionTypes sectionType, double[] SectionProperties)
        {
            // Builds a hollow circle from the current outer diameter in d_min and the wall in
            // tfBot, matching what CalculateCurrentTaperedSectionProperty wrote for this station.
            // All stored properties, Cw and tormod included, are copied first;
            // _CalculateMiscProperties then adds JrrP, JttP, Rgc, Tgc and r0 without touching the
            // copied ones.
            ISection genericSection = null;

            double diaOut = SectionProperties[(int)SteelSectionDataForMass.d_min];
            double tw = SectionProperties[(int)SteelSectionDataForMass.tfBot];
            genericSection = Sections.CreateCH(sectionName, diaOut, tw);

            if (genericSection != null)
            {
                genericSection.AngleP = 0;
                genericSection.Area = SectionProperties[(int)SteelSectionDataForMass.area];
                genericSection.Awt = SectionProperties[(int)SteelSectionDataForMass.shear_t];
                genericSection.Awr = SectionProperties[(int)SteelSectionDataForMass.shear_s];
                genericSection.Cw = SectionProperties[(int)SteelSectionDataForMass.cw];
                genericSection.IrrP = SectionProperties[(int)SteelSectionDataForMass.rrP];
                genericSection.IttP = SectionProperties[(int)SteelSectionDataForMass.ttP];
                genericSection.Irt = SectionProperties[(int)SteelSectionDataForMass.rt];
                genericSection.Irr = SectionProperties[(int)SteelSectionDataForMass.rr];
                genericSection.Itt = SectionProperties[(int)SteelSectionDataForMass.tt];
                genericSection.J = SectionProperties[(int)SteelSectionDataForMass.j];
                genericSection.SrrNeg = SectionProperties[(int)SteelSectionDataForMass.s_rrNeg];
                genericSection.SrrPNeg = SectionProperties[(int)SteelSectionDataForMass.s_rrPNeg];
                genericSection.SrrPos = SectionProperties[(int)SteelSectionDataForMass.s_rrPos];
                genericSection.SrrPPos = SectionProperties[(int)SteelSectionDataForMass.s_rrPPos];
                genericSection.SttNeg = SectionProperties[(int)SteelSectionDataForMass.s_ttNeg];
                genericSection.SttPNeg = SectionProperties[(int)SteelSectionDataForMass.s_ttPNeg];
                genericSection.SttPos = SectionProperties[(int)SteelSectionDataForMass.s_ttPos];
                genericSection.SttPPos = SectionProperties[(int)SteelSectionDataForMass.s_ttPPos];
                genericSection.Zrr = SectionProperties[(int)SteelSectionDataForMass.z_rr];
                genericSection.ZrrP = SectionProperties[(int)SteelSectionDataForMass.z_rrP];
                genericSection.Ztt = SectionProperties[(int)SteelSectionDataForMass.z_tt];
                genericSection.ZttP = SectionProperties[(int)SteelSectionDataForMass.z_ttP];
                genericSection.Tormod = SectionProperties[(int)SteelSectionDataForMass.tormod];
                _CalculateMiscProperties(genericSection, sectionName, sectionType, SectionProperties);
            }

            return genericSection;
        }

        public static ISection CreateTaperedSquareSection(string sectionName, MemberDesignEnums.SectionTypes sectionType, double[] SectionProperties)
        {
            // Builds a square box whose width and depth both come from the current side in d_min,
            // with the tfBot wall used for both wall-thickness arguments. Properties are copied
            // before the library-derived values are added, as in CreateTaperedRoundSection.
            ISection genericSection = null;

            double widthSq = SectionProperties[(int)SteelSectionDataForMass.d_min];
            double tw = SectionProperties[(int)SteelSectionDataForMass.tfBot];
            genericSection = Sections.CreateBoxShaped(sectionName, widthSq, widthSq, tw, tw);

            if (genericSection != null)
            {
                genericSection.AngleP = 0;
                genericSection.Area = SectionProperties[(int)SteelSectionDataForMass.area];
                genericSection.Awt = SectionProperties[(int)SteelSectionDataForMass.shear_t];
                genericSection.Awr = SectionProperties[(int)SteelSectionDataForMass.shear_s];
                genericSection.Cw = SectionProperties[(int)SteelSectionDataForMass.cw];
                genericSection.IrrP = SectionProperties[(int)SteelSectionDataForMass.rrP];
                genericSection.IttP = SectionProperties[(int)SteelSectionDataForMass.ttP];
                genericSection.Irt = SectionProperties[(int)SteelSectionDataForMass.rt];
                genericSection.Irr = SectionProperties[(int)SteelSectionDataForMass.rr];
                genericSection.Itt = SectionProperties[(int)SteelSectionDataForMass.tt];
                genericSection.J = SectionProperties[(int)SteelSectionDataForMass.j];
                genericSection.SrrNeg = SectionProperties[(int)SteelSectionDataForMass.s_rrNeg];
                genericSection.SrrPNeg = SectionProperties[(int)SteelSectionDataForMass.s_rrPNeg];
                genericSection.SrrPos = SectionProperties[(int)SteelSectionDataForMass.s_rrPos];
                genericSection.SrrPPos = SectionProperties[(int)SteelSectionDataForMass.s_rrPPos];
                genericSection.SttNeg = SectionProperties[(int)SteelSectionDataForMass.s_ttNeg];
                genericSection.SttPNeg = SectionProperties[(int)SteelSectionDataForMass.s_ttPNeg];
                genericSection.SttPos = SectionProperties[(int)SteelSectionDataForMass.s_ttPos];
                genericSection.SttPPos = SectionProperties[(int)SteelSectionDataForMass.s_ttPPos];
                genericSection.Zrr = SectionProperties[(int)SteelSectionDataForMass.z_rr];
                genericSection.ZrrP = SectionProperties[(int)SteelSectionDataForMass.z_rrP];
                genericSection.Ztt = SectionProperties[(int)SteelSectionDataForMass.z_tt];
                genericSection.ZttP = SectionProperties[(int)SteelSectionDataForMass.z_ttP];
                genericSection.Tormod = SectionProperties[(int)SteelSectionDataForMass.tormod];
                _CalculateMiscProperties(genericSection, sectionName, sectionType, SectionProperties);
            }

            return genericSection;
        }
        /// <summary>
        ///  Create a tee section
        /// </summary>
        public static ISection CreateTeeSection(string sectionName, MemberDesignEnums.SectionTypes sectionType, double[] sectionProperties)
        {
            // Builds a tee from the top-flange slots, passing the flange thickness for both
            // thickness arguments and 0 for the last one. The stored properties, Cw included, are
            // copied before _CalculateMiscProperties sets the shear-centre offsets and
            // custom-section values.
            ISection SelectedSection = null;

            double depth = sectionProperties[(int)SteelSectionDataForMass.d];
            double width = sectionProperties[(int)SteelSectionDataForMass.bfTop];
            double web_thick = sectionProperties[(int)SteelSectionDataForMass.tw];
            double flan_thick = sectionProperties[(int)SteelSectionDataForMass.tfTop];

            SelectedSection = Sections.CreateT(sectionName, depth, width, web_thick, flan_thick, flan_thick, 0);

            if (SelectedSection != null)
            {
                SelectedSection.AngleP = 0;
                SelectedSection.Area = sectionProperties[(int)SteelSectionDataForMass.area];
                SelectedSection.Awt = sectionProperties[(int)SteelSectionDataForMass.shear_t];
                SelectedSection.Awr = sectionProperties[(int)SteelSectionDataForMass.shear_s];
                SelectedSection.Cw = sectionProperties[(int)SteelSectionDataForMass.cw];
                SelectedSection.IrrP = sectionProperties[(int)SteelSectionDataForMass.rrP];
                SelectedSection.IttP = sectionProperties[(int)SteelSectionDataForMass.ttP];
                SelectedSection.Irt = sectionProperties[(int)SteelSectionDataForMass.rt];
                SelectedSection.Irr = sectionProperties[(int)SteelSectionDataForMass.rr];
                SelectedSection.Itt = sectionProperties[(int)SteelSectionDataForMass.tt];
                SelectedSection.J = sectionProperties[(int)SteelSectionDataForMass.j];
                SelectedSection.SrrNeg = sectionProperties[(int)SteelSectionDataForMass.s_rrNeg];
                SelectedSection.SrrPNeg = sectionProperties[(int)SteelSectionDataForMass.s_rrPNeg];
                SelectedSection.SrrPos = sectionProperties[(int)SteelSectionDataForMass.s_rrPos];
                SelectedSection.SrrPPos = sectionProperties[(int)SteelSectionDataForMass.s_rrPPos];
                SelectedSection.SttNeg = sectionProperties[(int)SteelSectionDataForMass.s_ttNeg];
                SelectedSection.SttPNeg = sectionProperties[(int)SteelSectionDataForMass.s_ttPNeg];
                SelectedSection.SttPos = sectionProperties[(int)SteelSectionDataForMass.s_ttPos];
                SelectedSection.SttPPos = sectionProperties[(int)SteelSectionDataForMass.s_ttPPos];
                SelectedSection.Zrr = sectionProperties[(int)SteelSectionDataForMass.z_rr];
                SelectedSection.ZrrP = sectionProperties[(int)SteelSectionDataForMass.z_rrP];
                SelectedSection.Ztt = sectionProperties[(int)SteelSectionDataForMass.z_tt];
                SelectedSection.ZttP = sectionProperties[(int)SteelSectionDataForMass.z_ttP];
                _CalculateMiscProperties(SelectedSection, sectionName, sectionType, sectionProperties);
            }

            return SelectedSection;
        }

        public static ISection CreateCFAngleSection(string sectionName, MemberDesignEnums.ColdFormedSectionTypes CFsectionType, double[] sectionProperties)
        {
            // Picks the lipped builder for CFAngleS, reading the lip length from d, and the plain
            // builder otherwise; D is used as the leg size in both cases.
            ISection SelectedSection = null;

            double depth = sectionProperties[(int)CFSteelSectionDataForMass.D];
            double t = sectionProperties[(int)CFSteelSectionDataForMass.t];
            double ri = sectionProperties[(int)CFSteelSectionDataForMass.Ri];

            if (CFsectionType == MemberDesignEnums.ColdFormedSectionTypes.CFAngleS)
            {
                double d = sectionProperties[(int)CFSteelSectionDataForMass.d];
                SelectedSection = Sections.CreateColdFormedEqualLegAnglesWithLips(sectionName, depth, d, t, ri);
            }
            else
            {
                SelectedSection = Sections.CreateColdFormedEqualLegAnglesWithoutLips(sectionName, depth, t, ri);
            }
            if (SelectedSection != null)
            {
                // AngleP is set to a fixed value rather than read from the array, and the same
                // value applies to lipped and plain angles.
                SelectedSection.AngleP = 0.7857142857142857;
                SelectedSection.Area = sectionProperties[(int)CFSteelSectionDataForMass.area];
                SelectedSection.Awt = sectionProperties[(int)CFSteelSectionDataForMass.shear_t];
                SelectedSection.Awr = sectionProperties[(int)CFSteelSectionDataForMass.shear_s];
                SelectedSection.Cw = sectionProperties[(int)CFSteelSectionDataForMass.cw];
                double IrrP = sectionProperties[(int)CFSteelSectionDataForMass.rrP];
                SelectedSection.IrrP = IrrP;
                double IttP = sectionProperties[(int)CFSteelSectionDataForMass.ttP];
                SelectedSection.IttP = IttP;
                SelectedSection.Irt = sectionProperties[(int)CFSteelSectionDataForMass.rt];
                double Irr = sectionProperties[(int)CFSteelSectionDataForMass.rr];
                SelectedSection.Irr = Irr;
                double Itt = sectionProperties[(int)CFSteelSectionDataForMass.tt];
                SelectedSection.Itt = Itt;
                SelectedSection.J = sectionProperties[(int)CFSteelSectionDataForMass.j];

                // The moduli are read crossed, which undoes the crossing in
                // GetSectionDataFromCFSection so that each side gets back its own value.
                SelectedSection.SrrPos = sectionProperties[(int)CFSteelSectionDataForMass.s_rrNeg];
                SelectedSection.SrrNeg = sectionProperties[(int)CFSteelSectionDataForMass.s_rrPos];
                SelectedSection.SttPos = sectionProperties[(int)CFSteelSectionDataForMass.s_ttNeg];
                SelectedSection.SttNeg = sectionProperties[(int)CFSteelSectionDataForMass.s_ttPos];
                SelectedSection.SrrPPos = sectionProperties[(int)CFSteelSectionDataForMass.s_rrPNeg];
                SelectedSection.SrrPNeg = sectionProperties[(int)CFSteelSectionDataForMass.s_rrPPos];
                SelectedSection.SttPPos = sectionProperties[(int)CFSteelSectionDataForMass.s_ttPNeg];
                SelectedSection.SttPNeg = sectionProperties[(int)CFSteelSectionDataForMass.s_ttPPos];
                // Plastic moduli below 0.0001 are treated as unset and stored as 0. z_rr fills
                // both Zrr and ZrrP, and z_tt fills both Ztt and ZttP, because the cold-formed
                // reader stores only those two plastic slots.
                if (sectionProperties[(int)CFSteelSectionDataForMass.z_rr] >= 0.0001)
                {
                    SelectedSection.Zrr = sectionProperties[(int)CFSteelSectionDataForMass.z_rr];
                    SelectedSection.ZrrP = sectionProperties[(int)CFSteelSectionDataForMass.z_rr];
                }
                else
                {
                    SelectedSection.Zrr = 0.0;
                    SelectedSection.ZrrP = 0.0;
                }
                if (sectionProperties[(int)CFSteelSectionDataForMass.z_tt] >= 0.0001)
                {
                    SelectedSection.Ztt = sectionProperties[(int)CFSteelSectionDataForMass.z_tt];
                    SelectedSection.ZttP = sectionProperties[(int)CFSteelSectionDataForMass.z_tt];
                }
                else
                {
                    SelectedSection.Ztt = 0.0;
                    SelectedSection.ZttP = 0.0;
                }
                // Tormod is set to 0 for this shape. _CalculateMiscCFProperties then sets RscP,
                // TscP, r0 and the custom-section values.
                SelectedSection.Tormod = 0.0;

                _CalculateMiscCFProperties(SelectedSection, sectionName, CFsectionType, sectionProperties);
            }

            return SelectedSection;
        }
        public static ISection CreateCFHatSection(string sectionName, MemberDesignEnums.ColdFormedSectionTypes CFsectionType, double[] sectionProperties)
        {
            // Builds a cold-formed hat from depth, width, thickness and inner radius, plus a tf
            // value read from raw index 6 of the array rather than through a named enum member.
            ISection SelectedSection = null;

            double depth = sectionProperties[(int)CFSteelSectionDataForMass.D];
            double width = sectionProperties[(int)CFSteelSectionDataForMass.B];
            double tf = sectionProperties[6];
            double t = sectionProperties[(int)CFSteelSectionDataForMass.t];
            double ri = sectionProperties[(int)CFSteelSectionDataForMass.Ri];

            SelectedSection = Sections.CreateColdFormedHatWithoutLips(sectionName, depth, width, tf, t, ri);

            if (SelectedSection != null)
            {
                SelectedSection.AngleP = 0.0;
                SelectedSection.Area = sectionProperties[(int)CFSteelSectionDataForMass.area];
                SelectedSection.Awt = sectionProperties[(int)CFSteelSectionDataForMass.shear_t];
                SelectedSection.Awr = sectionProperties[(int)CFSteelSectionDataForMass.shear_s];
                SelectedSection.Cw = sectionProperties[(int)CFSteelSectionDataForMass.cw];
                double IrrP = sectionProperties[(int)CFSteelSectionDataForMass.rrP];
                SelectedSection.IrrP = IrrP;
                double IttP = sectionProperties[(int)CFSteelSectionDataForMass.ttP];
                SelectedSection.IttP = IttP;
                SelectedSection.Irt = sectionProperties[(int)CFSteelSectionDataForMass.rt];
                double Irr = sectionProperties[(int)CFSteelSectionDataForMass.rr];
                SelectedSection.Irr = Irr;
                double Itt = sectionProperties[(int)CFSteelSectionDataForMass.tt];
                SelectedSection.Itt = Itt;
                SelectedSection.J = sectionProperties[(int)CFSteelSectionDataForMass.j];

                // The moduli are read crossed, like the other cold-formed creators, so values
                // captured by GetSectionDataFromCFSection return to their original sides.
                SelectedSection.SrrNeg = sectionProperties[(int)CFSteelSectionDataForMass.s_rrPos];
                SelectedSection.SrrPNeg = sectionProperties[(int)CFSteelSectionDataForMass.s_rrPPos];
                SelectedSection.SrrPos = sectionProperties[(int)CFSteelSectionDataForMass.s_rrNeg];
                SelectedSection.SrrPPos = sectionProperties[(int)CFSteelSectionDataForMass.s_rrPNeg];
                SelectedSection.SttNeg = sectionProperties[(int)CFSteelSectionDataForMass.s_ttPos];
                SelectedSection.SttPNeg = sectionProperties[(int)CFSteelSectionDataForMass.s_ttPPos];
                SelectedSection.SttPos = sectionProperties[(int)CFSteelSectionDataForMass.s_ttNeg];
                SelectedSection.SttPPos = sectionProperties[(int)CFSteelSectionDataForMass.s_ttPNeg];


                // Same plastic-modulus rule as CreateCFAngleSection: values below 0.0001 become 0,
                // and each axis value fills both the geometric and the principal property.
                if (sectionProperties[(int)CFSteelSectionDataForMass.z_rr] >= 0.0001)
                {
                    SelectedSection.Zrr = sectionProperties[(int)CFSteelSectionDataForMass.z_rr];
                    SelectedSection.ZrrP = sectionProperties[(int)CFSteelSectionDataForMass.z_rr];
                }
                else
                {
                    SelectedSection.Zrr = 0.0;
                    SelectedSection.ZrrP = 0.0;
                }
                if (sectionProperties[(int)CFSteelSectionDataForMass.z_tt] >= 0.0001)
                {
                    SelectedSection.Ztt = sectionProperties[(int)CFSteelSectionDataForMass.z_tt];
                    SelectedSection.ZttP = sectionProperties[(int)CFSteelSectionDataForMass.z_tt];
                }
                else
                {
                    SelectedSection.Ztt = 0.0;
                    SelectedSection.ZttP = 0.0;
                }

                SelectedSection.Tormod = 0.0;

                _CalculateMiscCFProperties(SelectedSection, sectionName, CFsectionType, sectionProperties);
            }
            return SelectedSection;
        }

        public static ISection CreateAngleSection(string sectionName, MemberDesignEnums.SectionTypes sectionType, double[] SectionProperties)
        {
            // Builds an angle with both leg thicknesses equal to t. Unlike most creators here,
            // AngleP comes from the array's p_Angle slot, so the principal-axis angle captured by
            // GetSectionDataFromISection is carried over.
            ISection genericSection = null;

            double depth = SectionProperties[(int)SteelSectionDataForMass.d];
            double width = SectionProperties[(int)SteelSectionDataForMass.b];
            double t = SectionProperties[(int)SteelSectionDataForMass.t];
            genericSection = Sections.CreateL(sectionName, depth, width, t, t);

            if (genericSection != null)
            {
                genericSection.AngleP = SectionProperties[(int)SteelSectionDataForMass.p_Angle];
                genericSection.Area = SectionProperties[(int)SteelSectionDataForMass.area];
                genericSection.Awt = SectionProperties[(int)SteelSectionDataForMass.shear_t];
                genericSection.Awr = SectionProperties[(int)SteelSectionDataForMass.shear_s];
                genericSection.Cw = SectionProperties[(int)SteelSectionDataForMass.cw];
                genericSection.IrrP = SectionProperties[(int)SteelSectionDataForMass.rrP];
                genericSection.IttP = SectionProperties[(int)SteelSectionDataForMass.ttP];
                genericSection.Irt = SectionProperties[(int)SteelSectionDataForMass.rt];
                genericSection.Irr = SectionProperties[(int)SteelSectionDataForMass.rr];
                genericSection.Itt = SectionProperties[(int)SteelSectionDataForMass.tt];
                genericSection.J = SectionProperties[(int)SteelSectionDataForMass.j];
                genericSection.SrrNeg = SectionProperties[(int)SteelSectionDataForMass.s_rrNeg];
                genericSection.SrrPNeg = SectionProperties[(int)SteelSectionDataForMass.s_rrPNeg];
                genericSection.SrrPos = SectionProperties[(int)SteelSectionDataForMass.s_rrPos];
                genericSection.SrrPPos = SectionProperties[(int)SteelSectionDataForMass.s_rrPPos];
                genericSection.SttNeg = SectionProperties[(int)SteelSectionDataForMass.s_ttNeg];
                genericSection.SttPNeg = SectionProperties[(int)SteelSectionDataForMass.s_ttPNeg];
                genericSection.SttPos = SectionProperties[(int)SteelSectionDataForMass.s_ttPos];
                genericSection.SttPPos = SectionProperties[(int)SteelSectionDataForMass.s_ttPPos];
                genericSection.Zrr = SectionProperties[(int)SteelSectionDataForMass.z_rr];
                genericSection.ZrrP = SectionProperties[(int)SteelSectionDataForMass.z_rrP];
                genericSection.Ztt = SectionProperties[(int)SteelSectionDataForMass.z_tt];
                genericSection.ZttP = SectionProperties[(int)SteelSectionDataForMass.z_ttP];

                // The Angle case of _CalculateMiscProperties sets nonzero offsets in both
                // directions and keeps the custom section's JrrP and JttP without a sign change.
                _CalculateMiscProperties(genericSection, sectionName, sectionType, SectionProperties);
            }

            return genericSection;
        }

        public static ISection CreateChannelSection(string sectionName, MemberDesignEnums.SectionTypes sectionType, double[] sectionProperties)
        {
            // Builds a channel from the top-flange slots, passing equal flange thicknesses and 0
            // for the last argument. Stored properties are copied first, then
            // _CalculateMiscProperties computes the horizontal shear-centre offset.
            ISection SelectedSection = null;

            double depth = sectionProperties[(int)SteelSectionDataForMass.d];
            double width = sectionProperties[(int)SteelSectionDataForMass.bfTop];
            double web_thick = sectionProperties[(int)SteelSectionDataForMass.tw];
            double flan_thick = sectionProperties[(int)SteelSectionDataForMass.tfTop];

            SelectedSection = Sections.CreateC(sectionName, depth, width, web_thick, flan_thick, flan_thick, 0);

            if (SelectedSection != null)
            {
                SelectedSection.AngleP = 0;
                SelectedSection.Area = sectionProperties[(int)SteelSectionDataForMass.area];
                SelectedSection.Awt = sectionProperties[(int)SteelSectionDataForMass.shear_t];
                SelectedSection.Awr = sectionProperties[(int)SteelSectionDataForMass.shear_s];
                SelectedSection.Cw = sectionProperties[(int)SteelSectionDataForMass.cw];
                SelectedSection.IrrP = sectionProperties[(int)SteelSectionDataForMass.rrP];
                SelectedSection.IttP = sectionProperties[(int)SteelSectionDataForMass.ttP];
                SelectedSection.Irt = sectionProperties[(int)SteelSectionDataForMass.rt];
                SelectedSection.Irr = sectionProperties[(int)SteelSectionDataForMass.rr];
                SelectedSection.Itt = sectionProperties[(int)SteelSectionDataForMass.tt];
                SelectedSection.J = sectionProperties[(int)SteelSectionDataForMass.j];
                SelectedSection.SrrNeg = sectionProperties[(int)SteelSectionDataForMass.s_rrNeg];
                SelectedSection.SrrPNeg = sectionProperties[(int)SteelSectionDataForMass.s_rrPNeg];
                SelectedSection.SrrPos = sectionProperties[(int)SteelSectionDataForMass.s_rrPos];
                SelectedSection.SrrPPos = sectionProperties[(int)SteelSectionDataForMass.s_rrPPos];
                SelectedSection.SttNeg = sectionProperties[(int)SteelSectionDataForMass.s_ttNeg];
                SelectedSection.SttPNeg = sectionProperties[(int)SteelSectionDataForMass.s_ttPNeg];
                SelectedSection.SttPos = sectionProperties[(int)SteelSectionDataForMass.s_ttPos];
                SelectedSection.SttPPos = sectionProperties[(int)SteelSectionDataForMass.s_ttPPos];
                SelectedSection.Zrr = sectionProperties[(int)SteelSectionDataForMass.z_rr];
                SelectedSection.ZrrP = sectionProperties[(int)SteelSectionDataForMass.z_rrP];
                SelectedSection.Ztt = sectionProperties[(int)SteelSectionDataForMass.z_tt];
                SelectedSection.ZttP = sectionProperties[(int)SteelSectionDataForMass.z_ttP];

                _CalculateMiscProperties(SelectedSection, sectionName, sectionType, sectionProperties);
            }

            return SelectedSection;
        }
        public static ISection CreateCFChannelSection(string sectionName, MemberDesignEnums.ColdFormedSectionTypes CFsectionType, double[] sectionProperties)
        {
            // Picks the lipped builder for CFChannelS and the plain one otherwise. The lip length
            // is read from d in both cases but passed on only for the lipped form.
            ISection SelectedSection = null;
            double depth = sectionProperties[(int)CFSteelSectionDataForMass.D];
            double width = sectionProperties[(int)CFSteelSectionDataForMass.B];
            double t = sectionProperties[(int)CFSteelSectionDataForMass.t];
            double ri = sectionProperties[(int)CFSteelSectionDataForMass.Ri];
            double lipDepth = sectionProperties[(int)CFSteelSectionDataForMass.d];

            if (CFsectionType == MemberDesignEnums.ColdFormedSectionTypes.CFChannelS)
            {
                SelectedSection = Sections.CreateColdFormedCWithLips(sectionName, depth, width, lipDepth, t, ri);
            }
            else
            {
                SelectedSection = Sections.CreateColdFormedCWithoutLips(sectionName, depth, width, t, ri);
            }

            if (SelectedSection != null)
            {
                SelectedSection.AngleP = 0.0;
                SelectedSection.Area = sectionProperties[(int)CFSteelSectionDataForMass.area];
                SelectedSection.Awt = sectionProperties[(int)CFSteelSectionDataForMass.shear_t];
                SelectedSection.Awr = sectionProperties[(int)CFSteelSectionDataForMass.shear_s];
                SelectedSection.Cw = sectionProperties[(int)CFSteelSectionDataForMass.cw];
                SelectedSection.Irr = sectionProperties[(int)CFSteelSectionDataForMass.rr];
                SelectedSection.IrrP = sectionProperties[(int)CFSteelSectionDataForMass.rrP];

                SelectedSection.Irt = sectionProperties[(int)CFSteelSectionDataForMass.rt];
                SelectedSection.Itt = sectionProperties[(int)CFSteelSectionDataForMass.tt];
                SelectedSection.IttP = sectionProperties[(int)CFSteelSectionDataForMass.ttP];
                SelectedSection.J = sectionProperties[(int)CFSteelSectionDataForMass.j];

                // SrrPos
                double height = sectionProperties[(int)CFSteelSectionDataForMass.D] * 0.5;
                // The major-axis elastic moduli are not read from the array; they are recomputed
                // as inertia over half the depth, equal on both sides. Example: Irr 2000000 with D
                // 200 gives 2000000/100 = 20000 for both SrrNeg and SrrPos, and the principal pair
                // uses IrrP the same way.
                SelectedSection.SrrNeg = sectionProperties[(int)CFSteelSectionDataForMass.rr] / height;
                SelectedSection.SrrPNeg = sectionProperties[(int)CFSteelSectionDataForMass.rrP] / height;
                SelectedSection.SrrPos = sectionProperties[(int)CFSteelSectionDataForMass.rr] / height;
                SelectedSection.SrrPPos = sectionProperties[(int)CFSteelSectionDataForMass.rrP] / height;
                // SttPos
                if (sectionProperties[15] > sectionProperTytolerance)
                {
                    // The minor-axis moduli use the value at raw index 15 as the distance to the
                    // negative side and the width less that value for the positive side. Example:
                    // width 80 and index 15 holding 20 give Itt/20 and Itt/60. When index 15 is
                    // not above the tolerance, no minor-axis elastic modulus is assigned here.
                    double width_half = 0;
                    width_half = sectionProperties[15];
                    SelectedSection.SttNeg = sectionProperties[(int)CFSteelSectionDataForMass.tt] / width_half;
                    SelectedSection.SttPNeg = sectionProperties[(int)CFSteelSectionDataForMass.ttP] / width_half;
                    SelectedSection.SttPos = sectionProperties[(int)CFSteelSectionDataForMass.tt] / (width - width_half);
                    SelectedSection.SttPPos = sectionProperties[(int)CFSteelSectionDataForMass.ttP] / (width - width_half);
                }

                // Plastic moduli are assigned only when above the 1E-5 tolerance. Otherwise Zrr,
                // ZrrP, Ztt and ZttP are not assigned by this method, whereas the angle and hat
                // creators write 0.
                if (sectionProperties[(int)CFSteelSectionDataForMass.z_rr] > sectionProperTytolerance)
                {
                    SelectedSection.Zrr = sectionProperties[(int)CFSteelSectionDataForMass.z_rr];
                    SelectedSection.ZrrP = sectionProperties[(int)CFSteelSectionDataForMass.z_rr];
                }
                if (sectionProperties[(int)CFSteelSectionDataForMass.z_tt] > sectionProperTytolerance)
                {
                    SelectedSection.Ztt = sectionProperties[(int)CFSteelSectionDataForMass.z_tt];
                    SelectedSection.ZttP = sectionProperties[(int)CFSteelSectionDataForMass.z_tt];
                }

                // _CalculateMiscCFProperties prefers the stored r_scP for a plain channel and
                // computes the lipped channel's offset itself.
                _CalculateMiscCFProperties(SelectedSection, sectionName, CFsectionType, sectionProperties);
            }
            return SelectedSection;
        }

        public static ISection CreateCFZeeSection(string sectionName, MemberDesignEnums.ColdFormedSectionTypes CFsectionType, double[] sectionProperties)
        {
            // Picks the lipped or plain zee builder from the type. AngleP is computed last, from
            // the inertias copied onto the section, so those copies must come before it.
            ISection SelectedSection = null;

            double depth = sectionProperties[(int)CFSteelSectionDataForMass.D];
            double width = sectionProperties[(int)CFSteelSectionDataForMass.B];
            double t = sectionProperties[(int)CFSteelSectionDataForMass.t];
            double ri = sectionProperties[(int)CFSteelSectionDataForMass.Ri];

            if (CFsectionType == MemberDesignEnums.ColdFormedSectionTypes.CFZeeS)
            {
                double lipDepth = sectionProperties[(int)CFSteelSectionDataForMass.d];
                SelectedSection = Sections.CreateColdFormedZWithLips(sectionName, depth, width, lipDepth, t, ri);
            }
            else
            {
                SelectedSection = Sections.CreateColdFormedZWithoutLips(sectionName, depth, width, t, ri);
            }

            if (SelectedSection != null)
            {
                SelectedSection.Area = sectionProperties[(int)CFSteelSectionDataForMass.area];
                SelectedSection.Awt = sectionProperties[(int)CFSteelSectionDataForMass.shear_t];
                SelectedSection.Awr = sectionProperties[(int)CFSteelSectionDataForMass.shear_s];
                SelectedSection.Cw = sectionProperties[(int)CFSteelSectionDataForMass.cw];
                SelectedSection.Irr = sectionProperties[(int)CFSteelSectionDataForMass.rr];
                SelectedSection.IrrP = sectionProperties[(int)CFSteelSectionDataForMass.rrP];

                SelectedSection.Irt = sectionProperties[(int)CFSteelSectionDataForMass.rt];
                SelectedSection.Itt = sectionProperties[(int)CFSteelSectionDataForMass.tt];
                SelectedSection.IttP = sectionProperties[(int)CFSteelSectionDataForMass.ttP];
                SelectedSection.J = sectionProperties[(int)CFSteelSectionDataForMass.j];
                // The moduli are read crossed, restoring each side's value as captured by
                // GetSectionDataFromCFSection.
                SelectedSection.SrrNeg = sectionProperties[(int)CFSteelSectionDataForMass.s_rrPos];
                SelectedSection.SrrPNeg = sectionProperties[(int)CFSteelSectionDataForMass.s_rrPPos];
                SelectedSection.SrrPos = sectionProperties[(int)CFSteelSectionDataForMass.s_rrNeg];
                SelectedSection.SrrPPos = sectionProperties[(int)CFSteelSectionDataForMass.s_rrPNeg];
                SelectedSection.SttNeg = sectionProperties[(int)CFSteelSectionDataForMass.s_ttPos];
                SelectedSection.SttPNeg = sectionProperties[(int)CFSteelSectionDataForMass.s_ttPPos];
                SelectedSection.SttPos = sectionProperties[(int)CFSteelSectionDataForMass.s_ttNeg];
                SelectedSection.SttPPos = sectionProperties[(int)CFSteelSectionDataForMass.s_ttPNeg];

                // Same 1E-5 rule as CreateCFChannelSection: small plastic moduli leave the
                // properties unassigned rather than zeroed.
                if (sectionProperties[(int)CFSteelSectionDataForMass.z_rr] > sectionProperTytolerance)
                {
                    SelectedSection.Zrr = sectionProperties[(int)CFSteelSectionDataForMass.z_rr];
                    SelectedSection.ZrrP = sectionProperties[(int)CFSteelSectionDataForMass.z_rr];
                }
                if (sectionProperties[(int)CFSteelSectionDataForMass.z_tt] > sectionProperTytolerance)
                {
                    SelectedSection.Ztt = sectionProperties[(int)CFSteelSectionDataForMass.z_tt];
                    SelectedSection.ZttP = sectionProperties[(int)CFSteelSectionDataForMass.z_tt];
                }
                // Principal-axis angle from the copied inertias: π/2 + ½·atan(2Irt/(Itt−Irr)).
                // Example: Irt 0 gives π/2, and Irt 1, Itt 3, Irr 1 gives π/2 + π/8 ≈ 1.963. When
                // Itt equals Irr and Irt is nonzero, the division gives ±Infinity and Atan returns
                // ±π/2, so the result is π/2 ± π/4.
                SelectedSection.AngleP = (Math.PI / 2) + (0.5 * Math.Atan(2 * SelectedSection.Irt / (SelectedSection.Itt - SelectedSection.Irr)));

                _CalculateMiscCFProperties(SelectedSection, sectionName, CFsectionType, sectionProperties);
            }

            return SelectedSection;
        }

        /// <summary>
        /// For cold formed pipes
        /// </summary>
        public static ISection CreateCFPipeSection(string sectionName, MemberDesignEnums.ColdFormedSectionTypes CFsectionType, double[] SectionProperties)
        {
            // Builds a cold-formed round tube from the outside diameter in D and the wall in t. It
            // reads crossed moduli and applies the 1E-5 test to plastic moduli exactly as the zee
            // creator does, and forces Tormod to 0.
            ISection SelectedSection = null;

            double pipeODia = SectionProperties[(int)CFSteelSectionDataForMass.D];
            double tw = SectionProperties[(int)CFSteelSectionDataForMass.t];
            SelectedSection = Sections.CreateColdFormedCylindricalTube(sectionName, pipeODia, tw);

            if (SelectedSection != null)
            {
                SelectedSection.AngleP = 0;
                SelectedSection.Area = SectionProperties[(int)CFSteelSectionDataForMass.area];
                SelectedSection.Awt = SectionProperties[(int)CFSteelSectionDataForMass.shear_t];
                SelectedSection.Awr = SectionProperties[(int)CFSteelSectionDataForMass.shear_s];
                SelectedSection.Cw = SectionProperties[(int)CFSteelSectionDataForMass.cw];

                double IrrP = SectionProperties[(int)CFSteelSectionDataForMass.rrP];
                SelectedSection.IrrP = IrrP;
                double IttP = SectionProperties[(int)CFSteelSectionDataForMass.ttP];
                SelectedSection.IttP = IttP;
                SelectedSection.Irt = SectionProperties[(int)CFSteelSectionDataForMass.rt];

                double Irr = SectionProperties[(int)CFSteelSectionDataForMass.rr];
                SelectedSection.Irr = Irr;
                double Itt = SectionProperties[(int)CFSteelSectionDataForMass.tt];
                SelectedSection.Itt = Itt;
                SelectedSection.J = SectionProperties[(int)CFSteelSectionDataForMass.j];
                SelectedSection.SrrNeg = SectionProperties[(int)CFSteelSectionDataForMass.s_rrPos];
                SelectedSection.SrrPNeg = SectionProperties[(int)CFSteelSectionDataForMass.s_rrPPos];
                SelectedSection.SrrPos = SectionProperties[(int)CFSteelSectionDataForMass.s_rrNeg];
                SelectedSection.SrrPPos = SectionProperties[(int)CFSteelSectionDataForMass.s_rrPNeg];
                SelectedSection.SttNeg = SectionProperties[(int)CFSteelSectionDataForMass.s_ttPos];
                SelectedSection.SttPNeg = SectionProperties[(int)CFSteelSectionDataForMass.s_ttPPos];
                SelectedSection.SttPos = SectionProperties[(int)CFSteelSectionDataForMass.s_ttNeg];
                SelectedSection.SttPPos = SectionProperties[(int)CFSteelSectionDataForMass.s_ttPNeg];
                if (SectionProperties[(int)CFSteelSectionDataForMass.z_rr] > sectionProperTytolerance)
                {
                    SelectedSection.Zrr = SectionProperties[(int)CFSteelSectionDataForMass.z_rr];
                    SelectedSection.ZrrP = SectionProperties[(int)CFSteelSectionDataForMass.z_rr];
                }
                if (SectionProperties[(int)CFSteelSectionDataForMass.z_tt] > sectionProperTytolerance)
                {
                    SelectedSection.Ztt = SectionProperties[(int)CFSteelSectionDataForMass.z_tt];
                    SelectedSection.ZttP = SectionProperties[(int)CFSteelSectionDataForMass.z_tt];
                }
                // Tormod is zeroed even though a hot-rolled pipe built by
                // CreateCircularPipeSection copies its value from the array.
                SelectedSection.Tormod = 0.0;
                _CalculateMiscCFProperties(SelectedSection, sectionName, CFsectionType, SectionProperties);
            }

            return SelectedSection;
        }

        public static ISection CreateDoubleAngleSection(string sectionName, MemberDesignEnums.SectionTypes sectionType, double[] SectionProperties)
        {
            // Builds two angles with leg sizes d and b, thickness t and spacing s, using the
            // eOneAngleLegVertical arrangement and 0 for the remaining argument. The result is
            // then treated as a built-up section so its connector flag, A value and built-up radii
            // of gyration can be set.
            ISectionBuiltUp backToBackSel = null;
            ISection SelectedSection = null;

            double depth = SectionProperties[(int)SteelSectionDataForMass.d];
            double width = SectionProperties[(int)SteelSectionDataForMass.b];
            double t = SectionProperties[(int)SteelSectionDataForMass.t];
            double strakSpace = SectionProperties[(int)SteelSectionDataForMass.s];

            ELegsBackToBack mLegT = ELegsBackToBack.eOneAngleLegVertical;
            SelectedSection = Sections.Create2Angles(sectionName, depth, width, t, strakSpace, 0, mLegT);
            backToBackSel = (ISectionDoubleAngle)(SelectedSection);

            // An isSnugTight value of 1 turns snug-tight bolted connectors on; any other value, 0
            // or otherwise, turns them off.
            if (SectionProperties[(int)SteelSectionDataForMass.isSnugTight] == 1)
                backToBackSel.SnugTightBoltedConnectors = true;
            else
                backToBackSel.SnugTightBoltedConnectors = false;

            double rr = SectionProperties[(int)SteelSectionDataForMass.rr];
            double tt = SectionProperties[(int)SteelSectionDataForMass.tt];
            double yp = SectionProperties[(int)SteelSectionDataForMass.yp];
            double area = SectionProperties[(int)SteelSectionDataForMass.area];
            double s = SectionProperties[(int)SteelSectionDataForMass.s];
            backToBackSel.A = SectionProperties[(int)SteelSectionDataForMass.ang_p];
            // Built-up radii come from the stored inertias. About r, sqrt(rr/area) serves as both
            // Ri and Rib. About t, Ri removes the offset yp + s/2 by the parallel-axis rule.
            // Example: tt/area 900, yp 10 and s 10 give Ri = sqrt(900 − 225) ≈ 25.98 and H = 2*10
            // + 10 = 30. If the squared offset exceeds tt/area, Math.Sqrt returns NaN.
            backToBackSel.BuiltUpPropertiesr.Ri = Math.Sqrt(rr / area);
            backToBackSel.BuiltUpPropertiesr.Rib = Math.Sqrt(rr / area);
            backToBackSel.BuiltUpPropertiest.Ri = Math.Sqrt((tt / area) - Math.Pow((yp + (s / 2.0)), 2.0));
            backToBackSel.BuiltUpPropertiest.Rib = Math.Sqrt(tt / area);
            backToBackSel.BuiltUpPropertiesr.H = 0.0;
            backToBackSel.BuiltUpPropertiest.H = (yp * 2.0) + s;

            if (SelectedSection != null)
            {
                SelectedSection.AngleP = 0.0;
                SelectedSection.Area = SectionProperties[(int)SteelSectionDataForMass.area];
                // A stored shear area above 0.001 is kept. Otherwise Awt defaults to two legs of
                // depth times thickness and Awr to two legs of width times thickness; for example
                // d 100, b 75 and t 8 give 1600 and 1200.
                if (SectionProperties[(int)SteelSectionDataForMass.shear_t] > 0.001)
                    SelectedSection.Awt = SectionProperties[(int)SteelSectionDataForMass.shear_t];
                else
                    SelectedSection.Awt = 2.0 * depth * t;

                if (SectionProperties[(int)SteelSectionDataForMass.shear_s] > 0.001)
                    SelectedSection.Awr = SectionProperties[(int)SteelSectionDataForMass.shear_s];
                else
                    SelectedSection.Awr = 2.0 * width * t;
                SelectedSection.Cw = SectionProperties[(int)SteelSectionDataForMass.cw];
                SelectedSection.IrrP = SectionProperties[(int)SteelSectionDataForMass.rrP];
                SelectedSection.IttP = SectionProperties[(int)SteelSectionDataForMass.ttP];
                SelectedSection.Irt = SectionProperties[(int)SteelSectionDataForMass.rt];
                SelectedSection.Irr = SectionProperties[(int)SteelSectionDataForMass.rr];
                SelectedSection.Itt = SectionProperties[(int)SteelSectionDataForMass.tt];
                SelectedSection.J = SectionProperties[(int)SteelSectionDataForMass.j];
                SelectedSection.SrrNeg = SectionProperties[(int)SteelSectionDataForMass.s_rrNeg];
                SelectedSection.SrrPNeg = SectionProperties[(int)SteelSectionDataForMass.s_rrPNeg];
                SelectedSection.SrrPos = SectionProperties[(int)SteelSectionDataForMass.s_rrPos];
                SelectedSection.SrrPPos = SectionProperties[(int)SteelSectionDataForMass.s_rrPPos];
                SelectedSection.SttNeg = SectionProperties[(int)SteelSectionDataForMass.s_ttNeg];
                SelectedSection.SttPNeg = SectionProperties[(int)SteelSectionDataForMass.s_ttPNeg];
                SelectedSection.SttPos = SectionProperties[(int)SteelSectionDataForMass.s_ttPos];
                SelectedSection.SttPPos = SectionProperties[(int)SteelSectionDataForMass.s_ttPPos];
                SelectedSection.Zrr = SectionProperties[(int)SteelSectionDataForMass.z_rr];
                SelectedSection.ZrrP = SectionProperties[(int)SteelSectionDataForMass.z_rrP];
                SelectedSection.Ztt = SectionProperties[(int)SteelSectionDataForMass.z_tt];
                SelectedSection.ZttP = SectionProperties[(int)SteelSectionDataForMass.z_ttP];

                _CalculateMiscProperties(SelectedSection, sectionName, sectionType, SectionProperties);
            }

            return SelectedSection;
        }

        public static ISection CreateStarAngleSection(string sectionName, MemberDesignEnums.SectionTypes sectionType, double[] SectionProperties)
        {
            // Builds a star arrangement of two angles, passing the spacing twice and the ang_p
            // slot as an argument; the same slot is also assigned to A. The built-up radii use the
            // principal inertias rrP and ttP for both Ri and Rib with no offset term, and both H
            // values are 0. The shear-area fallbacks match CreateDoubleAngleSection.
            ISectionBuiltUp backToBackSel = null;
            ISection SelectedSection = null;

            double depth = SectionProperties[(int)SteelSectionDataForMass.d];
            double width = SectionProperties[(int)SteelSectionDataForMass.b];
            double t = SectionProperties[(int)SteelSectionDataForMass.t];
            double strakSpace = SectionProperties[(int)SteelSectionDataForMass.s];
            double sine120 = SectionProperties[(int)SteelSectionDataForMass.ang_p];
            ELegsBackToBack mLegT = ELegsBackToBack.eOneAngleLegVertical;

            SelectedSection = Sections.CreateStarAngle(sectionName, depth, width, t, strakSpace, strakSpace, sine120, 0, mLegT);
            backToBackSel = (ISectionStarAngle)(SelectedSection);

            if (SectionProperties[(int)SteelSectionDataForMass.isSnugTight] == 1)
                backToBackSel.SnugTightBoltedConnectors = true;
            else
                backToBackSel.SnugTightBoltedConnectors = false;

            double rrP = SectionProperties[(int)SteelSectionDataForMass.rrP];
            double ttP = SectionProperties[(int)SteelSectionDataForMass.ttP];
            double area = SectionProperties[(int)SteelSectionDataForMass.area];
            backToBackSel.A = SectionProperties[(int)SteelSectionDataForMass.ang_p];
            // Example: rrP 2500000 and area 3800 give sqrt(657.9) ≈ 25.65 for both r radii. The
            // same pattern with ttP gives the t radii.
            backToBackSel.BuiltUpPropertiesr.Ri = Math.Sqrt(rrP / area);
            backToBackSel.BuiltUpPropertiesr.Rib = Math.Sqrt(rrP / area);
            backToBackSel.BuiltUpPropertiest.Ri = Math.Sqrt(ttP / area);
            backToBackSel.BuiltUpPropertiest.Rib = Math.Sqrt(ttP / area);
            backToBackSel.BuiltUpPropertiesr.H = 0.0;
            backToBackSel.BuiltUpPropertiest.H = 0.0;

            if (SelectedSection != null)
            {
                SelectedSection.AngleP = 0.0;
                SelectedSection.Area = SectionProperties[(int)SteelSectionDataForMass.area];
                if (SectionProperties[(int)SteelSectionDataForMass.shear_t] > 0.001)
                    SelectedSection.Awt = SectionProperties[(int)SteelSectionDataForMass.shear_t];
                else
                    SelectedSection.Awt = 2.0 * depth * t;

                if (SectionProperties[(int)SteelSectionDataForMass.shear_s] > 0.001)
                    SelectedSection.Awr = SectionProperties[(int)SteelSectionDataForMass.shear_s];
                else
                    SelectedSection.Awr = 2.0 * width * t;
                SelectedSection.Cw = SectionProperties[(int)SteelSectionDataForMass.cw];
                SelectedSection.IrrP = SectionProperties[(int)SteelSectionDataForMass.rrP];
                SelectedSection.IttP = SectionProperties[(int)SteelSectionDataForMass.ttP];
                SelectedSection.Irt = SectionProperties[(int)SteelSectionDataForMass.rt];
                SelectedSection.Irr = SectionProperties[(int)SteelSectionDataForMass.rr];
                SelectedSection.Itt = SectionProperties[(int)SteelSectionDataForMass.tt];
                SelectedSection.J = SectionProperties[(int)SteelSectionDataForMass.j];
                SelectedSection.SrrNeg = SectionProperties[(int)SteelSectionDataForMass.s_rrNeg];
                SelectedSection.SrrPNeg = SectionProperties[(int)SteelSectionDataForMass.s_rrPNeg];
                SelectedSection.SrrPos = SectionProperties[(int)SteelSectionDataForMass.s_rrPos];
                SelectedSection.SrrPPos = SectionProperties[(int)SteelSectionDataForMass.s_rrPPos];
                SelectedSection.SttNeg = SectionProperties[(int)SteelSectionDataForMass.s_ttNeg];
                SelectedSection.SttPNeg = SectionProperties[(int)SteelSectionDataForMass.s_ttPNeg];
                SelectedSection.SttPos = SectionProperties[(int)SteelSectionDataForMass.s_ttPos];
                SelectedSection.SttPPos = SectionProperties[(int)SteelSectionDataForMass.s_ttPPos];
                SelectedSection.Zrr = SectionProperties[(int)SteelSectionDataForMass.z_rr];
                SelectedSection.ZrrP = SectionProperties[(int)SteelSectionDataForMass.z_rrP];
                SelectedSection.Ztt = SectionProperties[(int)SteelSectionDataForMass.z_tt];
                SelectedSection.ZttP = SectionProperties[(int)SteelSectionDataForMass.z_ttP];

                _CalculateMiscProperties(SelectedSection, sectionName, sectionType, SectionProperties);
            }

            return SelectedSection;
        }

        public static ISection CreateCFRectBoxSection(string sectionName, MemberDesignEnums.ColdFormedSectionTypes CFsectionType, double[] SectionProperties)
        {
            // A face-to-face double channel is built as a cold-formed C box with a 0 lip, matching
            // the lip slot zeroed when it was read. Every other listed type becomes a rectangular
            // tube from D, B, t and the inner radius.
            ISection SelectedSection = null;

            double depth = SectionProperties[(int)CFSteelSectionDataForMass.D];
            double width = SectionProperties[(int)CFSteelSectionDataForMass.B];
            double tw = SectionProperties[(int)CFSteelSectionDataForMass.t];
            double ri = SectionProperties[(int)CFSteelSectionDataForMass.Ri];

            if (CFsectionType == MemberDesignEnums.ColdFormedSectionTypes.DoubleChannelF2F)
            {
                SelectedSection = Sections.CreateColdFormedCBox(sectionName, depth, width, 0, tw, ri);
            }
            else
            {
                SelectedSection = Sections.CreateColdFormedRectangularTube(sectionName, depth, width, tw, ri);
            }
            if (SelectedSection != null)
            {
                SelectedSection.AngleP = 0.0;
                SelectedSection.Area = SectionProperties[(int)CFSteelSectionDataForMass.area];
                SelectedSection.Awt = SectionProperties[(int)CFSteelSectionDataForMass.shear_t];
                SelectedSection.Awr = SectionProperties[(int)CFSteelSectionDataForMass.shear_s];
                SelectedSection.Cw = SectionProperties[(int)CFSteelSectionDataForMass.cw];
                double IrrP = SectionProperties[(int)CFSteelSectionDataForMass.rrP];
                SelectedSection.IrrP = IrrP;
                double IttP = SectionProperties[(int)CFSteelSectionDataForMass.ttP];
                SelectedSection.IttP = IttP;
                SelectedSection.Irt = SectionProperties[(int)CFSteelSectionDataForMass.rt];
                double Irr = SectionProperties[(int)CFSteelSectionDataForMass.rr];
                SelectedSection.Irr = Irr;
                double Itt = SectionProperties[(int)CFSteelSectionDataForMass.tt];
                SelectedSection.Itt = Itt;
                SelectedSection.J = SectionProperties[(int)CFSteelSectionDataForMass.j];

                // Fibre distances for the fallback moduli: raw index 16 is used for the depth
                // direction and raw index 15 for the width direction when each is at least 0.0001;
                // otherwise half of D or B is used. Example: D 200 with index 16 unset gives a
                // depth distance of 100.
                double depth_t = SectionProperties[16] >= 0.0001 ? SectionProperties[16] : depth * 0.5;
                double width_t = SectionProperties[15] >= 0.0001 ? SectionProperties[15] : width * 0.5;

                // The slots are read crossed, as in the other cold-formed creators, and each
                // stored modulus below 0.0001 is replaced by inertia over the fibre distance.
                // Example: a stored s_rrPos of 0 with Irr 2000000 gives SrrNeg = 2000000/100 =
                // 20000, while a stored 15000 would be used as is.
                SelectedSection.SrrNeg = SectionProperties[(int)CFSteelSectionDataForMass.s_rrPos] >= 0.0001 ? SectionProperties[(int)CFSteelSectionDataForMass.s_rrPos] : Irr / depth_t;
                SelectedSection.SrrPNeg = SectionProperties[(int)CFSteelSectionDataForMass.s_rrPPos] >= 0.0001 ? SectionProperties[(int)CFSteelSectionDataForMass.s_rrPPos] : IrrP / depth_t;
                SelectedSection.SrrPos = SectionProperties[(int)CFSteelSectionDataForMass.s_rrNeg] >= 0.0001 ? SectionProperties[(int)CFSteelSectionDataForMass.s_rrNeg] : Irr / depth_t;
                SelectedSection.SrrPPos = SectionProperties[(int)CFSteelSectionDataForMass.s_rrPNeg] >= 0.0001 ? SectionProperties[(int)CFSteelSectionDataForMass.s_rrPNeg] : IrrP / depth_t;
                SelectedSection.SttNeg = SectionProperties[(int)CFSteelSectionDataForMass.s_ttPos] >= 0.0001 ? SectionProperties[(int)CFSteelSectionDataForMass.s_ttPos] : Itt / width_t;
                SelectedSection.SttPNeg = SectionProperties[(int)CFSteelSectionDataForMass.s_ttPPos] >= 0.0001 ? SectionProperties[(int)CFSteelSectionDataForMass.s_ttPPos] : IttP / width_t;
                SelectedSection.SttPos = SectionProperties[(int)CFSteelSectionDataForMass.s_ttNeg] >= 0.0001 ? SectionProperties[(int)CFSteelSectionDataForMass.s_ttNeg] : Itt / width_t;
                SelectedSection.SttPPos = SectionProperties[(int)CFSteelSectionDataForMass.s_ttPNeg] >= 0.0001 ? SectionProperties[(int)CFSteelSectionDataForMass.s_ttPNeg] : IttP / width_t;

                // Plastic moduli below 0.0001 become 0; z_rr and z_tt each fill both the geometric
                // and the principal property.
                SelectedSection.Zrr = SectionProperties[(int)CFSteelSectionDataForMass.z_rr] >= 0.0001 ? SectionProperties[(int)CFSteelSectionDataForMass.z_rr] : 0;
                SelectedSection.ZrrP = SectionProperties[(int)CFSteelSectionDataForMass.z_rr] >= 0.0001 ? SectionProperties[(int)CFSteelSectionDataForMass.z_rr] : 0;
                SelectedSection.Ztt = SectionProperties[(int)CFSteelSectionDataForMass.z_tt] >= 0.0001 ? SectionProperties[(int)CFSteelSectionDataForMass.z_tt] : 0;
                SelectedSection.ZttP = SectionProperties[(int)CFSteelSectionDataForMass.z_tt] >= 0.0001 ? SectionProperties[(int)CFSteelSectionDataForMass.z_tt] : 0;

                SelectedSection.Tormod = 0.0;

                _CalculateMiscCFProperties(SelectedSection, sectionName, CFsectionType, SectionProperties);
            }

            return SelectedSection;
        }

        public static ISection CreateCFI2CWithoutLips(string sectionName, MemberDesignEnums.ColdFormedSectionTypes CFsectionType, double[] SectionProperties)
        {
            // Back-to-back cold-formed channels use the same crossed reading, modulus fallbacks
            // and plastic-modulus rule as CreateCFRectBoxSection; only the builder differs.
            ISection SelectedSection = null;

            double depth = SectionProperties[(int)CFSteelSectionDataForMass.D];
            double width = SectionProperties[(int)CFSteelSectionDataForMass.B];
            double tf = SectionProperties[(int)CFSteelSectionDataForMass.t];
            double ri = SectionProperties[(int)CFSteelSectionDataForMass.Ri];

            SelectedSection = Sections.CreateColdFormedI2CWithoutLips(sectionName, depth, width, tf, ri);

            if (SelectedSection != null)
            {
                SelectedSection.AngleP = 0;
                SelectedSection.Area = SectionProperties[(int)CFSteelSectionDataForMass.area];
                SelectedSection.Awt = SectionProperties[(int)CFSteelSectionDataForMass.shear_t];
                SelectedSection.Awr = SectionProperties[(int)CFSteelSectionDataForMass.shear_s];
                SelectedSection.Cw = SectionProperties[(int)CFSteelSectionDataForMass.cw];
                double IrrP = SectionProperties[(int)CFSteelSectionDataForMass.rrP];
                SelectedSection.IrrP = IrrP;
                double IttP = SectionProperties[(int)CFSteelSectionDataForMass.ttP];
                SelectedSection.IttP = IttP;
                SelectedSection.Irt = SectionProperties[(int)CFSteelSectionDataForMass.rt];
                double Irr = SectionProperties[(int)CFSteelSectionDataForMass.rr];
                SelectedSection.Irr = Irr;
                double Itt = SectionProperties[(int)CFSteelSectionDataForMass.tt];
                SelectedSection.Itt = Itt;
                SelectedSection.J = SectionProperties[(int)CFSteelSectionDataForMass.j];

                double depth_t = SectionProperties[16] >= 0.0001 ? SectionProperties[16] : depth * 0.5;
                double width_t = SectionProperties[15] >= 0.0001 ? SectionProperties[15] : width * 0.5;

                SelectedSection.SrrNeg = SectionProperties[(int)CFSteelSectionDataForMass.s_rrPos] >= 0.0001 ? SectionProperties[(int)CFSteelSectionDataForMass.s_rrPos] : Irr / depth_t;
                SelectedSection.SrrPNeg = SectionProperties[(int)CFSteelSectionDataForMass.s_rrPPos] >= 0.0001 ? SectionProperties[(int)CFSteelSectionDataForMass.s_rrPPos] : IrrP / depth_t;
                SelectedSection.SrrPos = SectionProperties[(int)CFSteelSectionDataForMass.s_rrNeg] >= 0.0001 ? SectionProperties[(int)CFSteelSectionDataForMass.s_rrNeg] : Irr / depth_t;
                SelectedSection.SrrPPos = SectionProperties[(int)CFSteelSectionDataForMass.s_rrPNeg] >= 0.0001 ? SectionProperties[(int)CFSteelSectionDataForMass.s_rrPNeg] : IrrP / depth_t;
                SelectedSection.SttNeg = SectionProperties[(int)CFSteelSectionDataForMass.s_ttPos] >= 0.0001 ? SectionProperties[(int)CFSteelSectionDataForMass.s_ttPos] : Itt / width_t;
                SelectedSection.SttPNeg = SectionProperties[(int)CFSteelSectionDataForMass.s_ttPPos] >= 0.0001 ? SectionProperties[(int)CFSteelSectionDataForMass.s_ttPPos] : IttP / width_t;
                SelectedSection.SttPos = SectionProperties[(int)CFSteelSectionDataForMass.s_ttNeg] >= 0.0001 ? SectionProperties[(int)CFSteelSectionDataForMass.s_ttNeg] : Itt / width_t;
                SelectedSection.SttPPos = SectionProperties[(int)CFSteelSectionDataForMass.s_ttPNeg] >= 0.0001 ? SectionProperties[(int)CFSteelSectionDataForMass.s_ttPNeg] : IttP / width_t;

                SelectedSection.Zrr = SectionProperties[(int)CFSteelSectionDataForMass.z_rr] >= 0.0001 ? SectionProperties[(int)CFSteelSectionDataForMass.z_rr] : 0.0;
                SelectedSection.ZrrP = SectionProperties[(int)CFSteelSectionDataForMass.z_rr] >= 0.0001 ? SectionProperties[(int)CFSteelSectionDataForMass.z_rr] : 0.0;
                SelectedSection.Ztt = SectionProperties[(int)CFSteelSectionDataForMass.z_tt] >= 0.0001 ? SectionProperties[(int)CFSteelSectionDataForMass.z_tt] : 0.0;
                SelectedSection.ZttP = SectionProperties[(int)CFSteelSectionDataForMass.z_tt] >= 0.0001 ? SectionProperties[(int)CFSteelSectionDataForMass.z_tt] : 0.0;

                SelectedSection.Tormod = 0.0;

                _CalculateMiscCFProperties(SelectedSection, sectionName, CFsectionType, SectionProperties);
            }

            return SelectedSection;
        }

        public static ISection CreateRectBoxSection(string sectionName, MemberDesignEnums.SectionTypes sectionType, double[] SectionProperties)
        {
            // For DChannelFToF, the box is sized from channel slots: the overall width is two
            // flange widths plus the spacing, with tf and tw as the walls, so bf 75 and s 10 give
            // 160. Other types use the box slots b and t, with t for both walls.
            ISection SelectedSection = null;

            double depth = SectionProperties[(int)SteelSectionDataForMass.d];
            double bf = SectionProperties[(int)SteelSectionDataForMass.bfTop];
            double tf = SectionProperties[(int)SteelSectionDataForMass.tfTop];
            double width = SectionProperties[(int)SteelSectionDataForMass.b];
            double t = SectionProperties[(int)SteelSectionDataForMass.t];
            double tw = SectionProperties[(int)SteelSectionDataForMass.tw];
            double s = SectionProperties[(int)SteelSectionDataForMass.s];

            if (sectionType == MemberDesignEnums.SectionTypes.DChannelFToF)
            {
                SelectedSection = Sections.CreateBoxShaped(sectionName, depth, bf * 2 + s, tf, tw);
            }
            else
            {
                SelectedSection = Sections.CreateBoxShaped(sectionName, depth, width, t, t);
            }
            if (SelectedSection != null)
            {
                SelectedSection.AngleP = 0;
                SelectedSection.Area = SectionProperties[(int)SteelSectionDataForMass.area];
                SelectedSection.Awt = SectionProperties[(int)SteelSectionDataForMass.shear_t];
                SelectedSection.Awr = SectionProperties[(int)SteelSectionDataForMass.shear_s];
                SelectedSection.Cw = SectionProperties[(int)SteelSectionDataForMass.cw];
                SelectedSection.IrrP = SectionProperties[(int)SteelSectionDataForMass.rrP];
                SelectedSection.IttP = SectionProperties[(int)SteelSectionDataForMass.ttP];
                SelectedSection.Irt = SectionProperties[(int)SteelSectionDataForMass.rt];
                SelectedSection.Irr = SectionProperties[(int)SteelSectionDataForMass.rr];
                SelectedSection.Itt = SectionProperties[(int)SteelSectionDataForMass.tt];
                SelectedSection.J = SectionProperties[(int)SteelSectionDataForMass.j];
                SelectedSection.SrrNeg = SectionProperties[(int)SteelSectionDataForMass.s_rrNeg];
                SelectedSection.SrrPNeg = SectionProperties[(int)SteelSectionDataForMass.s_rrPNeg];
                SelectedSection.SrrPos = SectionProperties[(int)SteelSectionDataForMass.s_rrPos];
                SelectedSection.SrrPPos = SectionProperties[(int)SteelSectionDataForMass.s_rrPPos];
                SelectedSection.SttNeg = SectionProperties[(int)SteelSectionDataForMass.s_ttNeg];
                SelectedSection.SttPNeg = SectionProperties[(int)SteelSectionDataForMass.s_ttPNeg];
                SelectedSection.SttPos = SectionProperties[(int)SteelSectionDataForMass.s_ttPos];
                SelectedSection.SttPPos = SectionProperties[(int)SteelSectionDataForMass.s_ttPPos];
                SelectedSection.Zrr = SectionProperties[(int)SteelSectionDataForMass.z_rr];
                SelectedSection.ZrrP = SectionProperties[(int)SteelSectionDataForMass.z_rrP];
                SelectedSection.Ztt = SectionProperties[(int)SteelSectionDataForMass.z_tt];
                SelectedSection.ZttP = SectionProperties[(int)SteelSectionDataForMass.z_ttP];
                // Tormod is copied from the array here, whereas the cold-formed creators force it
                // to 0.
                SelectedSection.Tormod = SectionProperties[(int)SteelSectionDataForMass.tormod];
                _CalculateMiscProperties(SelectedSection, sectionName, sectionType, SectionProperties);
            }

            return SelectedSection;
        }

        /// <summary>
        /// For hollow circular pipes
        /// </summary>
        public static ISection CreateCircularPipeSection(string sectionName, MemberDesignEnums.SectionTypes sectionType, double[] SectionProperties)
        {
            // Builds a hollow circle from D and t and copies every stored property, Tormod
            // included. Pipe and HSSRound both arrive here and share a case in
            // _CalculateMiscProperties.
            ISection SelectedSection = null;

            double pipeODia = SectionProperties[(int)SteelSectionDataForMass.D];
            double tw = SectionProperties[(int)SteelSectionDataForMass.t];
            SelectedSection = Sections.CreateCH(sectionName, pipeODia, tw);

            if (SelectedSection != null)
            {
                SelectedSection.AngleP = 0;
                SelectedSection.Area = SectionProperties[(int)SteelSectionDataForMass.area];
                SelectedSection.Awt = SectionProperties[(int)SteelSectionDataForMass.shear_t];
                SelectedSection.Awr = SectionProperties[(int)SteelSectionDataForMass.shear_s];
                SelectedSection.Cw = SectionProperties[(int)SteelSectionDataForMass.cw];
                SelectedSection.IrrP = SectionProperties[(int)SteelSectionDataForMass.rrP];
                SelectedSection.IttP = SectionProperties[(int)SteelSectionDataForMass.ttP];
                SelectedSection.Irt = SectionProperties[(int)SteelSectionDataForMass.rt];
                SelectedSection.Irr = SectionProperties[(int)SteelSectionDataForMass.rr];
                SelectedSection.Itt = SectionProperties[(int)SteelSectionDataForMass.tt];
                SelectedSection.J = SectionProperties[(int)SteelSectionDataForMass.j];
                SelectedSection.SrrNeg = SectionProperties[(int)SteelSectionDataForMass.s_rrNeg];
                SelectedSection.SrrPNeg = SectionProperties[(int)SteelSectionDataForMass.s_rrPNeg];
                SelectedSection.SrrPos = SectionProperties[(int)SteelSectionDataForMass.s_rrPos];
                SelectedSection.SrrPPos = SectionProperties[(int)SteelSectionDataForMass.s_rrPPos];
                SelectedSection.SttNeg = SectionProperties[(int)SteelSectionDataForMass.s_ttNeg];
                SelectedSection.SttPNeg = SectionProperties[(int)SteelSectionDataForMass.s_ttPNeg];
                SelectedSection.SttPos = SectionProperties[(int)SteelSectionDataForMass.s_ttPos];
                SelectedSection.SttPPos = SectionProperties[(int)SteelSectionDataForMass.s_ttPPos];
                SelectedSection.Zrr = SectionProperties[(int)SteelSectionDataForMass.z_rr];
                SelectedSection.ZrrP = SectionProperties[(int)SteelSectionDataForMass.z_rrP];
                SelectedSection.Ztt = SectionProperties[(int)SteelSectionDataForMass.z_tt];
                SelectedSection.ZttP = SectionProperties[(int)SteelSectionDataForMass.z_ttP];
                SelectedSection.Tormod = SectionProperties[(int)SteelSectionDataForMass.tormod];
                _CalculateMiscProperties(SelectedSection, sectionName, sectionType, SectionProperties);
            }

            return SelectedSection;
        }

        public static ISection CreateCircularSolidPipeSection(string sectionName, MemberDesignEnums.SectionTypes sectionType, double[] SectionProperties)
        {
            // Builds a solid bar from D alone. The t slot, which the reader also fills with the
            // diameter, is not read here.
            ISection SelectedSection = null;

            double pipeODia = SectionProperties[(int)SteelSectionDataForMass.D];
            SelectedSection = Sections.CreateCircularBar(sectionName, pipeODia);

            if (SelectedSection != null)
            {
                SelectedSection.AngleP = 0;
                SelectedSection.Area = SectionProperties[(int)SteelSectionDataForMass.area];
                SelectedSection.Awt = SectionProperties[(int)SteelSectionDataForMass.shear_t];
                SelectedSection.Awr = SectionProperties[(int)SteelSectionDataForMass.shear_s];
                SelectedSection.Cw = SectionProperties[(int)SteelSectionDataForMass.cw];
                SelectedSection.IrrP = SectionProperties[(int)SteelSectionDataForMass.rrP];
                SelectedSection.IttP = SectionProperties[(int)SteelSectionDataForMass.ttP];
                SelectedSection.Irt = SectionProperties[(int)SteelSectionDataForMass.rt];
                SelectedSection.Irr = SectionProperties[(int)SteelSectionDataForMass.rr];
                SelectedSection.Itt = SectionProperties[(int)SteelSectionDataForMass.tt];
                SelectedSection.J = SectionProperties[(int)SteelSectionDataForMass.j];
                SelectedSection.SrrNeg = SectionProperties[(int)SteelSectionDataForMass.s_rrNeg];
                SelectedSection.SrrPNeg = SectionProperties[(int)SteelSectionDataForMass.s_rrPNeg];
                SelectedSection.SrrPos = SectionProperties[(int)SteelSectionDataForMass.s_rrPos];
                SelectedSection.SrrPPos = SectionProperties[(int)SteelSectionDataForMass.s_rrPPos];
                SelectedSection.SttNeg = SectionProperties[(int)SteelSectionDataForMass.s_ttNeg];
                SelectedSection.SttPNeg = SectionProperties[(int)SteelSectionDataForMass.s_ttPNeg];
                SelectedSection.SttPos = SectionProperties[(int)SteelSectionDataForMass.s_ttPos];
                SelectedSection.SttPPos = SectionProperties[(int)SteelSectionDataForMass.s_ttPPos];
                SelectedSection.Zrr = SectionProperties[(int)SteelSectionDataForMass.z_rr];
                SelectedSection.ZrrP = SectionProperties[(int)SteelSectionDataForMass.z_rrP];
                SelectedSection.Ztt = SectionProperties[(int)SteelSectionDataForMass.z_tt];
                SelectedSection.ZttP = SectionProperties[(int)SteelSectionDataForMass.z_ttP];
                SelectedSection.Tormod = SectionProperties[(int)SteelSectionDataForMass.tormod];
                _CalculateMiscProperties(SelectedSection, sectionName, sectionType, SectionProperties);
            }

            return SelectedSection;
        }

        public static ISection CreateDoubleChannelBToBSection(string sectionName, MemberDesignEnums.SectionTypes sectionType, double[] SectionProperties)
        {

            ISectionBuiltUp backToBackSel = null;
            ISection SelectedSection = null;

            double depth = SectionProperties[(int)SteelSectionDataForMass.d];
            double bf = SectionProperties[(int)SteelSectionDataForMass.bfTop];
            double tw = SectionProperties[(int)SteelSectionDataForMass.tw];
            double tf = SectionProperties[(int)SteelSectionDataForMass.tfTop];
            double s = SectionProperties[(int)SteelSectionDataForMass.s];

            SelectedSection = Sections.CreateI2C(sectionName, depth, bf, tw, tf, tf, 0, s);

            backToBackSel = (ISectionI2C)(SelectedSection);

            double rrP = SectionProperties[(int)SteelSectionDataForMass.rrP];
            double ttP = SectionProperties[(int)SteelSectionDataForMass.ttP];
            double yp = SectionProperties[(int)SteelSectionDataForMass.yp];
            double area = SectionProperties[(int)SteelSectionDataForMass.area];
            backToBackSel.A = SectionProperties[(int)SteelSectionDataForMass.ang_p];
            backToBackSel.BuiltUpPropertiesr.Ri = Math.Sqrt(rrP / area);
            backToBackSel.BuiltUpPropertiesr.Rib = Math.Sqrt(rrP / area);
            // Example: ttP/area 1600, yp 20 and s 10 give Ri = sqrt(1600 − 625) ≈ 31.22 and H =
            // 50. A squared offset larger than ttP/area gives NaN from Math.Sqrt.
            backToBackSel.BuiltUpPropertiest.Ri = Math.Sqrt((ttP / area) - Math.Pow((yp + (s / 2.0)), 2.0));
            backToBackSel.BuiltUpPropertiest.Rib = Math.Sqrt(ttP / area);
            backToBackSel.BuiltUpPropertiesr.H = 0.0;
            backToBackSel.BuiltUpPropertiest.H = (yp * 2.0) + s;
            if (SectionProperties[(int)SteelSectionDataForMass.isSnugTight] == 1)
                backToBackSel.SnugTightBoltedConnectors = true;
            else
                backToBackSel.SnugTightBoltedConnectors = false;

            if (SelectedSection != null)
            {
                SelectedSection.AngleP = 0.0;
                SelectedSection.Area = SectionProperties[(int)SteelSectionDataForMass.area];
                // Awt is assigned only when the stored value exceeds 0.001. Awr has a fallback of
                // two flanges, 2*bf*tf, so bf 80 and tf 10 give 1600 when none is stored.
                if (SectionProperties[(int)SteelSectionDataForMass.shear_t] > 0.001)
                    SelectedSection.Awt = SectionProperties[(int)SteelSectionDataForMass.shear_t];

                if (SectionProperties[(int)SteelSectionDataForMass.shear_s] > 0.001)
                    SelectedSection.Awr = SectionProperties[(int)SteelSectionDataForMass.shear_s];
                else
                    SelectedSection.Awr = 2.0 * bf * tf;
                SelectedSection.Cw = SectionProperties[(int)SteelSectionDataForMass.cw];
                SelectedSection.IrrP = SectionProperties[(int)SteelSectionDataForMass.rrP];
                SelectedSection.IttP = SectionProperties[(int)SteelSectionDataForMass.ttP];
                SelectedSection.Irt = SectionProperties[(int)SteelSectionDataForMass.rt];
                SelectedSection.Irr = SectionProperties[(int)SteelSectionDataForMass.rr];
                SelectedSection.Itt = SectionProperties[(int)SteelSectionDataForMass.tt];
                SelectedSection.J = SectionProperties[(int)SteelSectionDataForMass.j];
                SelectedSection.SrrNeg = SectionProperties[(int)SteelSectionDataForMass.s_rrNeg];
                SelectedSection.SrrPNeg = SectionProperties[(int)SteelSectionDataForMass.s_rrPNeg];
                SelectedSection.SrrPos = SectionProperties[(int)SteelSectionDataForMass.s_rrPos];
                SelectedSection.SrrPPos = SectionProperties[(int)SteelSectionDataForMass.s_rrPPos];
                SelectedSection.SttNeg = SectionProperties[(int)SteelSectionDataForMass.s_ttNeg];
                SelectedSection.SttPNeg = SectionProperties[(int)SteelSectionDataForMass.s_ttPNeg];
                SelectedSection.SttPos = SectionProperties[(int)SteelSectionDataForMass.s_ttPos];
                SelectedSection.SttPPos = SectionProperties[(int)SteelSectionDataForMass.s_ttPPos];
                SelectedSection.Zrr = SectionProperties[(int)SteelSectionDataForMass.z_rr];
                SelectedSection.ZrrP = SectionProperties[(int)SteelSectionDataForMass.z_rrP];
                SelectedSection.Ztt = SectionProperties[(int)SteelSectionDataForMass.z_tt];
                SelectedSection.ZttP = SectionProperties[(int)SteelSectionDataForMass.z_ttP];

                _CalculateMiscProperties(SelectedSection, sectionName, sectionType, SectionProperties);
            }

            return SelectedSection;
        }

        public static ISection CreateDoubleChannelFToFSection(string sectionName, MemberDesignEnums.SectionTypes sectionType, double[] SectionProperties)
        {
            // Builds two channels face to face with the eFaceToFaceWeldedToWeb connection, then
            // sets built-up radii in the same way as the back-to-back creator, except for the
            // t-axis offset.
            ISectionBuiltUp backToBackSel = null;
            ISection SelectedSection = null;

            double depth = SectionProperties[(int)SteelSectionDataForMass.d];
            double bf = SectionProperties[(int)SteelSectionDataForMass.bfTop];
            double tw = SectionProperties[(int)SteelSectionDataForMass.tw];
            double tf = SectionProperties[(int)SteelSectionDataForMass.tfTop];
            double s = SectionProperties[(int)SteelSectionDataForMass.s];

            EFaceToFaceChannelConnection mWeldposition = EFaceToFaceChannelConnection.eFaceToFaceWeldedToWeb;

            SelectedSection = Sections.Create2CFaceToFace(sectionName, depth, bf, tw, tf, tf, 0, s, mWeldposition);

            backToBackSel = ((ISection2CFaceToFace)SelectedSection);

            double rrP = SectionProperties[(int)SteelSectionDataForMass.rrP];
            double ttP = SectionProperties[(int)SteelSectionDataForMass.ttP];
            double yp = SectionProperties[(int)SteelSectionDataForMass.yp];
            double area = SectionProperties[(int)SteelSectionDataForMass.area];
            backToBackSel.A = SectionProperties[(int)SteelSectionDataForMass.ang_p];
            backToBackSel.BuiltUpPropertiesr.Ri = Math.Sqrt(rrP / area);
            backToBackSel.BuiltUpPropertiesr.Rib = Math.Sqrt(rrP / area);
            // About t, the offset is bf + s/2 − yp. Example: bf 80, s 10 and yp 20 give an offset
            // of 65 and H = 2*(80−20) + 10 = 130.
            backToBackSel.BuiltUpPropertiest.Ri = Math.Sqrt((ttP / area) - Math.Pow((bf + (s / 2.0) - yp), 2.0));
            backToBackSel.BuiltUpPropertiest.Rib = Math.Sqrt(ttP / area);
            backToBackSel.BuiltUpPropertiesr.H = 0.0;
            backToBackSel.BuiltUpPropertiest.H = (bf - yp) * 2.0 + s;
            if (SectionProperties[(int)SteelSectionDataForMass.isSnugTight] == 1)
                backToBackSel.SnugTightBoltedConnectors = true;
            else
                backToBackSel.SnugTightBoltedConnectors = false;

            if (SelectedSection != null)
            {
                SelectedSection.AngleP = 0.0;
                SelectedSection.Area = SectionProperties[(int)SteelSectionDataForMass.area];
                if (SectionProperties[(int)SteelSectionDataForMass.shear_t] > 0.001)
                    SelectedSection.Awt = SectionProperties[(int)SteelSectionDataForMass.shear_t];

                // Same shear-area handling as the back-to-back creator: Awt only when stored above
                // 0.001, and Awr falling back to 2*bf*tf.
                if (SectionProperties[(int)SteelSectionDataForMass.shear_s] > 0.001)
                    SelectedSection.Awr = SectionProperties[(int)SteelSectionDataForMass.shear_s];
                else
                    SelectedSection.Awr = 2.0 * bf * tf;
                SelectedSection.Cw = SectionProperties[(int)SteelSectionDataForMass.cw];
                SelectedSection.IrrP = SectionProperties[(int)SteelSectionDataForMass.rrP];
                SelectedSection.IttP = SectionProperties[(int)SteelSectionDataForMass.ttP];
                SelectedSection.Irt = SectionProperties[(int)SteelSectionDataForMass.rt];
                SelectedSection.Irr = SectionProperties[(int)SteelSectionDataForMass.rr];
                SelectedSection.Itt = SectionProperties[(int)SteelSectionDataForMass.tt];
                SelectedSection.J = SectionProperties[(int)SteelSectionDataForMass.j];
                SelectedSection.SrrNeg = SectionProperties[(int)SteelSectionDataForMass.s_rrNeg];
                SelectedSection.SrrPNeg = SectionProperties[(int)SteelSectionDataForMass.s_rrPNeg];
                SelectedSection.SrrPos = SectionProperties[(int)SteelSectionDataForMass.s_rrPos];
                SelectedSection.SrrPPos = SectionProperties[(int)SteelSectionDataForMass.s_rrPPos];
                SelectedSection.SttNeg = SectionProperties[(int)SteelSectionDataForMass.s_ttNeg];
                SelectedSection.SttPNeg = SectionProperties[(int)SteelSectionDataForMass.s_ttPNeg];
                SelectedSection.SttPos = SectionProperties[(int)SteelSectionDataForMass.s_ttPos];
                SelectedSection.SttPPos = SectionProperties[(int)SteelSectionDataForMass.s_ttPPos];
                SelectedSection.Zrr = SectionProperties[(int)SteelSectionDataForMass.z_rr];
                SelectedSection.ZrrP = SectionProperties[(int)SteelSectionDataForMass.z_rrP];
                SelectedSection.Ztt = SectionProperties[(int)SteelSectionDataForMass.z_tt];
                SelectedSection.ZttP = SectionProperties[(int)SteelSectionDataForMass.z_ttP];

                _CalculateMiscProperties(SelectedSection, sectionName, sectionType, SectionProperties);
            }

            return SelectedSection;
        }
        public static ISection CreateIWithCoverPlateSection(string sectionName, MemberDesignEnums.SectionTypes sectionType, int iDesignCode, double[] SectionProperties)
        {
            ISection SelectedSection = null;

            double depth = SectionProperties[(int)SteelSectionDataForMass.d];
            double width = SectionProperties[(int)SteelSectionDataForMass.bfTop];
            double web_thick = SectionProperties[(int)SteelSectionDataForMass.tw];
            double top_flange_thick = SectionProperties[(int)SteelSectionDataForMass.tfTop];
            double width_pt = SectionProperties[(int)SteelSectionDataForMass.b1];
            double thick_pt = SectionProperties[(int)SteelSectionDataForMass.t1];
            double width_pb = SectionProperties[(int)SteelSectionDataForMass.b2];
            double thick_pb = SectionProperties[(int)SteelSectionDataForMass.t2];

            SelectedSection = Sections.CreateIWithCoverPlates(sectionName, depth, width, web_thick, top_flange_thick, width_pt, thick_pt, width_pb, thick_pb);

            if (SelectedSection != null)
            {
                SelectedSection.AngleP = 0.0;
                SelectedSection.Area = SectionProperties[(int)SteelSectionDataForMass.area];
                SelectedSection.Awt = SectionProperties[(int)SteelSectionDataForMass.shear_t];
                SelectedSection.Awr = SectionProperties[(int)SteelSectionDataForMass.shear_s];
                SelectedSection.Cw = SectionProperties[(int)SteelSectionDataForMass.cw];
                SelectedSection.IrrP = SectionProperties[(int)SteelSectionDataForMass.rrP];
                SelectedSection.IttP = SectionProperties[(int)SteelSectionDataForMass.ttP];
                SelectedSection.Irt = SectionProperties[(int)SteelSectionDataForMass.rt];
                SelectedSection.Irr = SectionProperties[(int)SteelSectionDataForMass.rr];
                SelectedSection.Itt = SectionProperties[(int)SteelSectionDataForMass.tt];
                SelectedSection.J = SectionProperties[(int)SteelSectionDataForMass.j];
                SelectedSection.SrrNeg = SectionProperties[(int)SteelSectionDataForMass.s_rrNeg];
                SelectedSection.SrrPNeg = SectionProperties[(int)SteelSectionDataForMass.s_rrPNeg];
                SelectedSection.SrrPos = SectionProperties[(int)SteelSectionDataForMass.s_rrPos];
                SelectedSection.SrrPPos = SectionProperties[(int)SteelSectionDataForMass.s_rrPPos];
                SelectedSection.SttNeg = SectionProperties[(int)SteelSectionDataForMass.s_ttNeg];
                SelectedSection.SttPNeg = SectionProperties[(int)SteelSectionDataForMass.s_ttPNeg];
                SelectedSection.SttPos = SectionProperties[(int)SteelSectionDataForMass.s_ttPos];
                SelectedSection.SttPPos = SectionProperties[(int)SteelSectionDataForMass.s_ttPPos];
                SelectedSection.Zrr = SectionProperties[(int)SteelSectionDataForMass.z_rr];
                SelectedSection.ZrrP = SectionProperties[(int)SteelSectionDataForMass.z_rrP];
                SelectedSection.Ztt = SectionProperties[(int)SteelSectionDataForMass.z_tt];
                SelectedSection.ZttP = SectionProperties[(int)SteelSectionDataForMass.z_ttP];

                _CalculateMiscProperties(SelectedSection, sectionName, sectionType, SectionProperties);
            }

            return SelectedSection;
        }
        /// <summary>
        /// Calculate the unknown parameters for this section
        /// </summary>
        private static void _CalculateMiscProperties(ISection genericsection, string sectionName, MemberDesignEnums.SectionTypes sectionType, double[] SectionProperties)
        {
            SteelSectionsLibrary.ISectionCustom pSection = null;

            double depth = SectionProperties[(int)SteelSectionDataForMass.d];
            double depthTap = SectionProperties[(int)SteelSectionDataForMass.d_min];
            double width_top = SectionProperties[(int)SteelSectionDataForMass.bfTop];
            double width_bot = SectionProperties[(int)SteelSectionDataForMass.bfBot];
            double top_flange_thick = SectionProperties[(int)SteelSectionDataForMass.tfTop];
            double bot_flange_thick = SectionProperties[(int)SteelSectionDataForMass.tfBot];
            double web_thick = SectionProperties[(int)SteelSectionDataForMass.tw];
            double Ar = SectionProperties[(int)SteelSectionDataForMass.area];
            double width = SectionProperties[(int)SteelSectionDataForMass.b];
            double thick = SectionProperties[(int)SteelSectionDataForMass.t];
            double diameter = SectionProperties[(int)SteelSectionDataForMass.D];
            double stitch_spacec = SectionProperties[(int)SteelSectionDataForMass.s];
            double width_pt = SectionProperties[(int)SteelSectionDataForMass.b1];
            double thick_pt = SectionProperties[(int)SteelSectionDataForMass.t1];
            double width_pb = SectionProperties[(int)SteelSectionDataForMass.b2];
            double thick_pb = SectionProperties[(int)SteelSectionDataForMass.t2];
            // R_1c and R_2c hold the offsets that each case writes to RscP and TscP; cases that
            // never assign them write no offsets.
            double R_1c = 0.0, R_2c = 0.0;
            switch (sectionType)
            {
                case MemberDesignEnums.SectionTypes.WF:
                case MemberDesignEnums.SectionTypes.S:
                case MemberDesignEnums.SectionTypes.M:
                case MemberDesignEnums.SectionTypes.HP:
                    {
                        // Unequal-flange I: thick_ratio = 1 + (bfTop/bfBot)³·tfTop/tfBot, ho is
                        // the distance between flange mid-planes, and shear_c is the centroid
                        // depth from the top. TscP is the distance from the centroid to the shear
                        // centre, which sits ho/thick_ratio below the top flange's mid-plane.
                        // Example: equal flanges give thick_ratio 2 and shear_c = d/2, so TscP =
                        // |d/2 − tf/2 − (d − tf)/2| = 0; a flange 200 wide over one 100 wide with
                        // equal thickness gives thick_ratio 9.
                        double thick_ratio = 1.0 + Math.Pow((width_top / width_bot), 3.0) * (top_flange_thick / bot_flange_thick);
                        double ho = depth - (top_flange_thick + bot_flange_thick) / 2.0;
                        double part1 = depth - (top_flange_thick + bot_flange_thick);
                        double shear_c = (width_top * Math.Pow(top_flange_thick, 2.0) / 2.0 + part1 * web_thick * (part1 / 2.0 + top_flange_thick) + width_bot * bot_flange_thick * (bot_flange_thick / 2.0 + part1 + top_flange_thick)) / Ar;
                        R_1c = 0.0;
                        R_2c = Math.Abs(shear_c - top_flange_thick / 2.0 - (ho / thick_ratio));
                        // Cw = ho²·bfTop³·tfTop/(12·thick_ratio), which replaces any earlier Cw.
                        // Example: ho 480, bfTop 200, tfTop 20 and ratio 2 give 1.536e12, the same
                        // as the tapered calculation for these sizes.
                        double cw_cal = Math.Pow(ho, 2.0) * Math.Pow(width_top, 3.0) * top_flange_thick / (12.0 * thick_ratio);
                        genericsection.RscP = R_1c;
                        genericsection.TscP = R_2c;
                        genericsection.Cw = cw_cal;

                        pSection = CustomSections.CreateBuiltUpI(sectionName, depth, web_thick, width_top, width_bot, top_flange_thick, bot_flange_thick);
                        pSection.CalculateProperties();
                        if (pSection != null)
                        {
                            // JrrP and JttP are stored with their sign reversed from the custom
                            // section; the Angle case and every cold-formed case copy them
                            // unchanged.
                            genericsection.JrrP = -1.0 * pSection.JrrP;
                            genericsection.JttP = -1.0 * pSection.JttP;
                            genericsection.Rgc = pSection.Rgc;
                            genericsection.Tgc = pSection.Tgc;
                            genericsection.r0 = pSection.r0;
                        }
                    }
                    break;

                case MemberDesignEnums.SectionTypes.Tee:
                    {
                        // shearT is the centroid depth from the top of the flange, built from the
                        // flange overhang plus a full-depth web. TscP is its distance below the
                        // flange mid-thickness. Example: depth 100, flange 100 by 10, web 10 and
                        // area 1900 give (90*100/2 + 100*10*50)/1900 ≈ 28.68, so TscP ≈ 23.68.
                        double shearT = ((width_top - web_thick) * top_flange_thick * top_flange_thick / 2.0 + depth * web_thick * depth / 2.0) / Ar;
                        R_1c = 0.0;
                        R_2c = shearT - 0.5 * top_flange_thick;
                        genericsection.RscP = R_1c;
                        genericsection.TscP = R_2c;

                        pSection = CustomSections.CreateWT(sectionName, depth, width_top, web_thick, top_flange_thick);
                        pSection.CalculateProperties();
                        if (pSection != null)
                        {
                            genericsection.JrrP = -1.0 * pSection.JrrP;
                            genericsection.JttP = -1.0 * pSection.JttP;
                            genericsection.Rgc = pSection.Rgc;
                            genericsection.Tgc = pSection.Tgc;
                            genericsection.r0 = pSection.r0;
                        }
                    }
                    break;

                case MemberDesignEnums.SectionTypes.TaperedISection:
                    {
                        double thick_ratio = 1.0 + Math.Pow((width_top / width_bot), 3.0) * (top_flange_thick / bot_flange_thick);
                        double ho = depthTap - (top_flange_thick + bot_flange_thick) / 2.0;
                        double part1 = depthTap - (top_flange_thick + bot_flange_thick);
                        double shear_c = (width_top * Math.Pow(top_flange_thick, 2.0) / 2.0 + part1 * web_thick * (part1 / 2.0 + top_flange_thick) + width_bot * bot_flange_thick * (bot_flange_thick / 2.0 + part1 + top_flange_thick)) / Ar;
                        R_1c = 0.0;
                        R_2c = Math.Abs(shear_c - top_flange_thick / 2.0 - (ho / thick_ratio));
                        double cw_cal = Math.Pow(ho, 2.0) * Math.Pow(width_top, 3.0) * top_flange_thick / (12.0 * thick_ratio);
                        genericsection.RscP = R_1c;
                        genericsection.TscP = R_2c;
                        genericsection.Cw = cw_cal;

                        pSection = CustomSections.CreateBuiltUpI(sectionName, depthTap, web_thick, width_top, width_bot, top_flange_thick, bot_flange_thick);
                        pSection.CalculateProperties();
                        if (pSection != null)
                        {
                            genericsection.JrrP = -1.0 * pSection.JrrP;
                            genericsection.JttP = -1.0 * pSection.JttP;
                            genericsection.Rgc = pSection.Rgc;
                            genericsection.Tgc = pSection.Tgc;
                            genericsection.r0 = pSection.r0;
                        }
                    }
                    break;

                case MemberDesignEnums.SectionTypes.I_CPlate:
                    {
                        // Zero size bottom flange takes the top flange dimensions
                        if (width_bot < 0.001)
                            width_bot = width_top;
                        if (bot_flange_thick < 0.001)
                            bot_flange_thick = top_flange_thick;

                        // Centroid measured from the top of the top cover plate
                        double momTopPlate = width_pt * thick_pt * thick_pt / 2.0;
                        // Each moment is a part's area times the depth of its centroid below the
                        // top face of the top plate, and their sum over the total area gives ybar.
                        // The parts stack as top plate, top flange, web, bottom flange and bottom
                        // plate, with d measured from the top of the top flange.
                        double momTopFlange = width_top * top_flange_thick * (thick_pt + top_flange_thick / 2.0);
                        double momWeb = (depth - (top_flange_thick + bot_flange_thick)) * web_thick * ((depth - top_flange_thick - bot_flange_thick) / 2.0 + top_flange_thick + thick_pt);
                        double momBotFlange = width_bot * bot_flange_thick * (depth - bot_flange_thick / 2.0 + thick_pt);
                        double momBotPlate = width_pb * thick_pb * (depth + thick_pb / 2.0 + thick_pt);
                        double area = width_pt * thick_pt + width_top * top_flange_thick + (depth - (top_flange_thick + bot_flange_thick)) * web_thick + width_bot * bot_flange_thick + width_pb * thick_pb;
                        double ybar = (momTopPlate + momTopFlange + momWeb + momBotFlange + momBotPlate) / area;

                        // Shear centre measured from the top of the top cover plate
                        double topStiffness = thick_pt * Math.Pow(width_pt, 3.0) + top_flange_thick * Math.Pow(width_top, 3.0);
                        // The shear centre is found by weighting the top and bottom groups by
                        // their lateral stiffness t·b³, with topOffset and botOffset shifting each
                        // group's reference towards its plate. For equal plates and flanges the
                        // weights and offsets match and yShear = d/2 + t1, which equals ybar, so
                        // TscP is 0.
                        double topOffset = thick_pt * Math.Pow(width_pt, 3.0) * (thick_pt + top_flange_thick) / 2.0;
                        double botStiffness = bot_flange_thick * Math.Pow(width_bot, 3.0) + thick_pb * Math.Pow(width_pb, 3.0);
                        double botOffset = thick_pb * Math.Pow(width_pb, 3.0) * (bot_flange_thick + thick_pb) / 2.0;
                        double yShear = ((depth - (top_flange_thick + bot_flange_thick) / 2.0) * botStiffness + (botOffset - topOffset)) / (topStiffness + botStiffness) + top_flange_thick / 2.0 + thick_pt;

                        // The custom section receives only the top flange size; the bottom-flange
                        // fallback above feeds just the centroid and stiffness terms.
                        pSection = CustomSections.CreateSectionIWithCoverPlates(sectionName, depth, width_top, web_thick, top_flange_thick, width_pt, thick_pt, width_pb, thick_pb);
                        pSection.CalculateProperties();
                        if (pSection != null)
                        {
                            genericsection.JrrP = -1.0 * pSection.JrrP;
                            genericsection.JttP = -1.0 * pSection.JttP;
                            genericsection.Rgc = pSection.Rgc;
                            genericsection.Tgc = pSection.Tgc;
                            genericsection.r0 = pSection.r0;
                        }

                        R_2c = Math.Abs(ybar - yShear);
                        R_1c = 0.0;

                        genericsection.RscP = R_1c;
                        genericsection.TscP = R_2c;
                    }
                    break;

                case MemberDesignEnums.SectionTypes.Channel:
                    {
                        // shearC is the shear-centre distance from the web mid-line, using b' = bf
                        // − tw/2 and h' = d − tf: 3b'²tf/(h'tw + 6b'tf). R_1cTemp is the centroid
                        // distance from the back of the web, and RscP adds the two and subtracts
                        // half the web. Example: d 200, bf 80, tw 6, tf 10 give shearC =
                        // 177870/5760 ≈ 30.88, centroid 67240/2680 ≈ 25.09, so RscP ≈ 52.97.
                        double shearC = 3.0 * (width_top - 0.5 * web_thick) * (width_top - 0.5 * web_thick) * top_flange_thick / ((depth - top_flange_thick) * web_thick + 6.0 * (width_top - 0.5 * web_thick) * top_flange_thick);
                        double R_1cTemp = (2.0 * width_top * top_flange_thick * width_top / 2.0 + (depth - 2.0 * top_flange_thick) * web_thick * web_thick / 2.0) / (2.0 * width_top * top_flange_thick + (depth - 2.0 * top_flange_thick) * web_thick);
                        R_2c = 0.0;
                        R_1c = shearC + R_1cTemp - 0.5 * web_thick;

                        genericsection.RscP = R_1c;
                        genericsection.TscP = R_2c;

                        pSection = CustomSections.CreateC(sectionName, depth, width_top, web_thick, top_flange_thick);
                        pSection.CalculateProperties();

                        if (pSection != null)
                        {
                            genericsection.JrrP = -1.0 * pSection.JrrP;
                            genericsection.JttP = -1.0 * pSection.JttP;
                            genericsection.Rgc = pSection.Rgc;
                            genericsection.Tgc = pSection.Tgc;
                            genericsection.r0 = pSection.r0;
                        }
                    }
                    break;

                case MemberDesignEnums.SectionTypes.Angle:
                    {
                        // Both offsets are nonzero for an angle: each is the centroid distance
                        // from one leg's outer face less half the thickness. Example: 100 by 100
                        // by 10 with area 1900 gives (90*100*0.5 + 100*10*100*0.5)/1900 ≈ 28.68,
                        // so both offsets are ≈ 23.68.
                        double ttR = ((width - thick) * thick * thick * 0.5 + depth * thick * depth * 0.5) / Ar;
                        R_1c = ((depth - thick) * thick * thick * 0.5 + width * thick * width * 0.5) / Ar - 0.5 * thick;
                        R_2c = ttR - 0.5 * thick;
                        genericsection.RscP = R_1c;
                        genericsection.TscP = R_2c;
                        pSection = CustomSections.CreateLU(sectionName, depth, width, thick);
                        pSection.CalculateProperties();
                        if (pSection != null)
                        {
                            // Unlike the other hot-rolled cases, the custom section's JrrP and
                            // JttP are copied without changing sign.
                            genericsection.JrrP = pSection.JrrP;
                            genericsection.JttP = pSection.JttP;
                            genericsection.Rgc = pSection.Rgc;
                            genericsection.Tgc = pSection.Tgc;
                            genericsection.r0 = pSection.r0;
                        }
                    }
                    break;

                case MemberDesignEnums.SectionTypes.DAngleWOS:
                case MemberDesignEnums.SectionTypes.DAngleWS:
                    {
                        // R_1 is the pair's centroid distance from the outer face of the b-wide
                        // legs: twice one angle's first moment over the stored area. TscP
                        // subtracts half the thickness, and RscP is 0. Example: 100 by 100 by 10
                        // angles with area 3800 give 2*(50000 + 4500)/3800 ≈ 28.68, so TscP ≈
                        // 23.68.
                        double R_1 = 2.0 * (Math.Pow(depth, 2.0) * thick / 2.0 + (width - thick) * Math.Pow(thick, 2.0) / 2.0) / Ar;
                        R_1c = 0.0;
                        R_2c = R_1 - thick / 2.0;
                        genericsection.RscP = R_1c;
                        genericsection.TscP = R_2c;
                        pSection = CustomSections.CreateT2L(sectionName, depth, width, stitch_spacec, thick);
                        pSection.CalculateProperties();
                        if (pSection != null)
                        {
                            genericsection.JrrP = -1.0 * pSection.JrrP;
                            genericsection.JttP = -1.0 * pSection.JttP;
                            genericsection.Rgc = pSection.Rgc;
                            genericsection.Tgc = pSection.Tgc;
                            genericsection.r0 = pSection.r0;
                        }
                    }
                    break;

                case MemberDesignEnums.SectionTypes.StarAngle:
                    {
                        // Only depth and thickness go to the custom star shape, and no
                        // shear-centre offsets are written for star angles.
                        pSection = CustomSections.CreateX2L(sectionName, depth, thick);
                        pSection.CalculateProperties();

                        if (pSection != null)
                        {
                            genericsection.JrrP = -1.0 * pSection.JrrP;
                            genericsection.JttP = -1.0 * pSection.JttP;
                            genericsection.Rgc = pSection.Rgc;
                            genericsection.Tgc = pSection.Tgc;
                            genericsection.r0 = pSection.r0;
                        }
                    }
                    break;

                case MemberDesignEnums.SectionTypes.Tube:
                case MemberDesignEnums.SectionTypes.HSSRect:
                    {
                        // The custom box takes the width before the depth, with slot t as the
                        // wall. No shear-centre offsets are written for boxes.
                        pSection = CustomSections.CreateHSSRect(sectionName, width, depth, thick, true);
                        pSection.CalculateProperties();

                        if (pSection != null)
                        {
                            genericsection.JrrP = -1.0 * pSection.JrrP;
                            genericsection.JttP = -1.0 * pSection.JttP;
                            genericsection.Rgc = pSection.Rgc;
                            genericsection.Tgc = pSection.Tgc;
                            genericsection.r0 = pSection.r0;
                        }
                    }
                    break;

                case MemberDesignEnums.SectionTypes.DChannelFToF:
                    {
                        // Any section of this type reaches this case, whichever builder made it,
                        // so the custom values always come from a face-to-face section built from
                        // the channel slots and spacing.
                        pSection = CustomSections.Create2CFaceToFace(sectionName, depth, width_top, web_thick, top_flange_thick, stitch_spacec);
                        pSection.CalculateProperties();

                        if (pSection != null)
                        {
                            genericsection.JrrP = -1.0 * pSection.JrrP;
                            genericsection.JttP = -1.0 * pSection.JttP;
                            genericsection.Rgc = pSection.Rgc;
                            genericsection.Tgc = pSection.Tgc;
                            genericsection.r0 = pSection.r0;
                        }
                    }
                    break;

                case MemberDesignEnums.SectionTypes.DChannelBToB:
                    {
                        // Back-to-back channels build the custom I2C from the same channel slots
                        // and spacing, with no shear-centre offsets.
                        pSection = CustomSections.CreateI2C(sectionName, depth, width_top, web_thick, top_flange_thick, stitch_spacec);
                        pSection.CalculateProperties();

                        if (pSection != null)
                        {
                            genericsection.JrrP = -1.0 * pSection.JrrP;
                            genericsection.JttP = -1.0 * pSection.JttP;
                            genericsection.Rgc = pSection.Rgc;
                            genericsection.Tgc = pSection.Tgc;
                            genericsection.r0 = pSection.r0;
                        }
                    }
                    break;

                case MemberDesignEnums.SectionTypes.Pipe:
                case MemberDesignEnums.SectionTypes.HSSRound:
                    {
                        // Pipe and HSSRound use the D slot as the diameter and t as the wall.
                        pSection = CustomSections.CreatePipe(sectionName, diameter, thick);
                        pSection.CalculateProperties();

                        if (pSection != null)
                        {
                            genericsection.JrrP = -1.0 * pSection.JrrP;
                            genericsection.JttP = -1.0 * pSection.JttP;
                            genericsection.Rgc = pSection.Rgc;
                            genericsection.Tgc = pSection.Tgc;
                            genericsection.r0 = pSection.r0;
                        }
                    }
                    break;

                case MemberDesignEnums.SectionTypes.Prismatic:
                case MemberDesignEnums.SectionTypes.SolidRound:
                    {
                        // Solid rounds take only the diameter from D.
                        pSection = CustomSections.CreateCirc(sectionName, diameter);
                        pSection.CalculateProperties();

                        if (pSection != null)
                        {
                            genericsection.JrrP = -1.0 * pSection.JrrP;
                            genericsection.JttP = -1.0 * pSection.JttP;
                            genericsection.Rgc = pSection.Rgc;
                            genericsection.Tgc = pSection.Tgc;
                            genericsection.r0 = pSection.r0;
                        }
                    }
                    break;
                case MemberDesignEnums.SectionTypes.TaperedRound:
                    {
                        // Tapered rounds use d_min, the current outer diameter, with slot t as the
                        // wall.
                        pSection = CustomSections.CreatePipe(sectionName, depthTap, thick);
                        pSection.CalculateProperties();
                        if (pSection != null)
                        {
                            genericsection.JrrP = -1.0 * pSection.JrrP;
                            genericsection.JttP = -1.0 * pSection.JttP;
                            genericsection.Rgc = pSection.Rgc;
                            genericsection.Tgc = pSection.Tgc;
                            genericsection.r0 = pSection.r0;
                        }
                    }
                    break;
                case MemberDesignEnums.SectionTypes.TaperedSquare:
                    {
                        // Tapered squares use d_min as both width and depth, with slot t as the
                        // wall and the same final flag as the rectangular tubes.
                        pSection = CustomSections.CreateHSSRect(sectionName, depthTap, depthTap, thick, true);
                        pSection.CalculateProperties();
                        if (pSection != null)
                        {
                            genericsection.JrrP = -1.0 * pSection.JrrP;
                            genericsection.JttP = -1.0 * pSection.JttP;
                            genericsection.Rgc = pSection.Rgc;
                            genericsection.Tgc = pSection.Tgc;
                            genericsection.r0 = pSection.r0;
                        }
                    }
                    break;

            }
        }

        private static void _CalculateMiscCFProperties(ISection genericsection, string sectionName, MemberDesignEnums.ColdFormedSectionTypes sectionType, double[] SectionProperties)
        {

            // Cold-formed counterpart of _CalculateMiscProperties. Depending on type, it computes
            // RscP and r0 from the stored inertias and the rounded-corner geometry, then builds a
            // custom cold-formed section and copies JrrP, JttP, Rgc, Tgc and, for some types, r0,
            // without changing sign. The radius read from Ri is the inner bend radius.
            SteelSectionsLibrary.ISectionCustom pSection = null;
            double depth = SectionProperties[(int)CFSteelSectionDataForMass.D];
            double width = SectionProperties[(int)CFSteelSectionDataForMass.B];
            double thick = SectionProperties[(int)CFSteelSectionDataForMass.t];
            double arCf = SectionProperties[(int)CFSteelSectionDataForMass.area];
            double ixx = SectionProperties[(int)CFSteelSectionDataForMass.rr];
            double iyy = SectionProperties[(int)CFSteelSectionDataForMass.tt];
            double radius = SectionProperties[(int)CFSteelSectionDataForMass.Ri];
            double lipDepth = SectionProperties[(int)CFSteelSectionDataForMass.d];


            switch (sectionType)
            {
                case MemberDesignEnums.ColdFormedSectionTypes.CFAngle:
                    {
                        // Radii of gyration from the stored inertias and area feed r0 = sqrt(rx² +
                        // ry² + rsc²). rCenter is the bend radius at mid-thickness, the flat
                        // lengths exclude the bends, and the bar lengths are mid-line lengths.
                        // xBar and term5 combine into rsc, which is stored negated.
                        double t_rx = Math.Sqrt(ixx / arCf);
                        double t_ry = Math.Sqrt(iyy / arCf);
                        double rCenter = radius + 0.5 * thick;
                        double aFlat = width - 2.0 * (rCenter + 0.5 * thick);
                        double aBar = width - thick;
                        double cFlat = lipDepth - (rCenter + 0.5 * thick);
                        double cBar = lipDepth - 0.5 * thick;
                        double uArc = 1.57 * rCenter;
                        double term1 = aFlat * (0.5 * aFlat + rCenter) + uArc * (0.363 * rCenter);
                        double term2 = cFlat * (aFlat + 0.5 * cFlat + 3.0 * rCenter) + uArc * (aFlat + 2.0 * rCenter);
                        double xBar = thick / arCf * (term1 + term2);
                        double term3 = 3.0 * aBar - 2.0 * cBar;
                        double term4 = 2.0 * aBar * aBar * aBar - (aBar - cBar) * (aBar - cBar) * (aBar - cBar);
                        double term5 = 0.5 * aBar * (cBar * cBar) * Math.Sqrt(2.0) * (term3 / term4);
                        double rsc = -(xBar * Math.Sqrt(2.0) + term5);

                        genericsection.RscP = rsc;
                        genericsection.TscP = 0.0;
                        genericsection.r0 = Math.Sqrt(Math.Pow(t_rx, 2.0) + Math.Pow(t_ry, 2.0) + Math.Pow(rsc, 2.0));
                        pSection = CustomSections.CreateColdFormedLU(sectionName, width, depth, radius, thick);
                        pSection.CalculateProperties();

                        if (pSection != null)
                        {
                            genericsection.JrrP = pSection.JrrP;
                            genericsection.JttP = pSection.JttP;
                            genericsection.Rgc = pSection.Rgc;
                            genericsection.Tgc = pSection.Tgc;
                            // For the plain angle, r0 is then replaced by the custom section's
                            // value; the lipped case below keeps the r0 it computes.
                            genericsection.r0 = pSection.r0;
                        }
                    }
                    break;

                case MemberDesignEnums.ColdFormedSectionTypes.CFAngleS:
                    {
                        double t_rx = Math.Sqrt(ixx / arCf);
                        double t_ry = Math.Sqrt(iyy / arCf);
                        double rCenter = radius + 0.5 * thick;
                        double aFlat = width - 2.0 * (rCenter + 0.5 * thick);
                        double aBar = width - thick;
                        double cFlat = lipDepth - (rCenter + 0.5 * thick);
                        double cBar = lipDepth - 0.5 * thick;
                        double uArc = 1.57 * rCenter;
                        double term1 = aFlat * (0.5 * aFlat + rCenter) + uArc * (0.363 * rCenter);
                        double term2 = cFlat * (aFlat + 0.5 * cFlat + 3.0 * rCenter) + uArc * (aFlat + 2.0 * rCenter);
                        double xBar = thick / arCf * (term1 + term2);
                        double term3 = 3.0 * aBar - 2.0 * cBar;
                        double term4 = 2.0 * aBar * aBar * aBar - (aBar - cBar) * (aBar - cBar) * (aBar - cBar);
                        double term5 = 0.5 * aBar * (cBar * cBar) * Math.Sqrt(2.0) * (term3 / term4);
                        double rsc = -(xBar * Math.Sqrt(2.0) + term5);

                        genericsection.RscP = rsc;
                        genericsection.TscP = 0.0;
                        // The lipped angle repeats the plain angle's formulas, and this r0 is
                        // final because the custom section's r0 is not copied for this type.
                        genericsection.r0 = Math.Sqrt(Math.Pow(t_rx, 2.0) + Math.Pow(t_ry, 2.0) + Math.Pow(rsc, 2.0));
                        pSection = CustomSections.CreateColdFormedLS(sectionName, lipDepth, width, depth, radius, thick);
                        pSection.CalculateProperties();

                        if (pSection != null)
                        {
                            genericsection.JrrP = pSection.JrrP;
                            genericsection.JttP = pSection.JttP;
                            genericsection.Rgc = pSection.Rgc;
                            genericsection.Tgc = pSection.Tgc;
                        }
                    }
                    break;

                case MemberDesignEnums.ColdFormedSectionTypes.DoubleChannelF2F:
                    {
                        // The thickness is passed as the first dimension argument as well as the
                        // last, with width, depth and inner radius between them. No offset is
                        // computed first, so RscP and TscP are not assigned for this type.
                        pSection = CustomSections.CreateColdFormedBuiltUpBoxCLips(sectionName, thick, width, depth, radius, thick);
                        pSection.CalculateProperties();
                        if (pSection != null)
                        {
                            genericsection.JrrP = pSection.JrrP;
                            genericsection.JttP = pSection.JttP;
                            genericsection.Rgc = pSection.Rgc;
                            genericsection.Tgc = pSection.Tgc;
                            genericsection.r0 = pSection.r0;
                        }
                    }
                    break;

                case MemberDesignEnums.ColdFormedSectionTypes.DoubleChannelB2B:
                    {
                        // Back-to-back cold-formed channels take all four copied values, r0
                        // included, from the custom built-up section, and no offsets are assigned.
                        pSection = CustomSections.CreateColdFormedBuiltUpIU(sectionName, width, depth, radius, thick);
                        pSection.CalculateProperties();
                        if (pSection != null)
                        {
                            genericsection.JrrP = pSection.JrrP;
                            genericsection.JttP = pSection.JttP;
                            genericsection.Rgc = pSection.Rgc;
                            genericsection.Tgc = pSection.Tgc;
                            genericsection.r0 = pSection.r0;
                        }
                    }
                    break;

                case MemberDesignEnums.ColdFormedSectionTypes.CFChannel:
                    {
                        double t_rx = Math.Sqrt(ixx / arCf);
                        double t_ry = Math.Sqrt(iyy / arCf);
                        pSection = CustomSections.CreateColdFormedCU(sectionName, width, depth, radius, thick);
                        pSection.CalculateProperties();

                        double RscAddChan = 0.0;
                        // The stored r_scP, captured from the section's RscP by
                        // GetSectionDataFromCFSection, is used when it is nonzero; only a zero
                        // value falls back to the custom section's RscP. Example: rx 80, ry 25 and
                        // an offset of 40 give r0 = sqrt(6400 + 625 + 1600) ≈ 92.87.
                        if (Math.Abs(SectionProperties[(int)CFSteelSectionDataForMass.r_scP]) > 0.0)
                        {
                            RscAddChan = SectionProperties[(int)CFSteelSectionDataForMass.r_scP];
                        }
                        else
                        {
                            RscAddChan = pSection.RscP;
                        }

                        genericsection.RscP = RscAddChan;
                        genericsection.TscP = 0.0;
                        genericsection.r0 = Math.Sqrt(Math.Pow(t_rx, 2.0) + Math.Pow(t_ry, 2.0) + Math.Pow(RscAddChan, 2.0));

                        if (pSection != null)
                        {
                            genericsection.JrrP = pSection.JrrP;
                            genericsection.JttP = pSection.JttP;
                            genericsection.Rgc = pSection.Rgc;
                            genericsection.Tgc = pSection.Tgc;
                        }
                    }
                    break;

                case MemberDesignEnums.ColdFormedSectionTypes.CFChannelS:
                    {
                        double t_rx = Math.Sqrt(ixx / arCf);
                        double t_ry = Math.Sqrt(iyy / arCf);
                        // Closed-form shear centre for a lipped channel from the mid-line web
                        // height, flange width and lip length: shearOffset =
                        // flangeBar·numerator/denominator. xBar, the centroid distance, doubles
                        // one flange-and-lip first moment. Unlike the angle formulas, these terms
                        // use the inner radius directly rather than a mid-thickness radius. RscP
                        // is −(xBar + shearOffset), and r0 is not replaced afterwards.
                        double webBar = depth - thick;
                        double flangeFlat = width - 2.0 * (radius + 0.5 * thick);
                        double flangeBar = width - thick;
                        double lipFlat = lipDepth - (radius + 0.5 * thick);
                        double lipBar = lipDepth - 0.5 * thick;
                        double uArc = 1.57 * radius;
                        double numerator = 3.0 * webBar * webBar * flangeBar + lipBar * (6.0 * webBar * webBar - 8.0 * lipBar * lipBar);
                        double denominator = webBar * webBar * webBar + 6.0 * webBar * webBar * flangeBar + lipBar * (8.0 * lipBar * lipBar - 12.0 * webBar * lipBar + 6.0 * webBar * webBar);
                        double shearOffset = flangeBar * (numerator / denominator);
                        double xBar = 2.0 * thick / arCf * (flangeFlat * (0.5 * flangeFlat + radius) + uArc * (0.363 * radius) + (uArc * (flangeFlat + 1.637 * radius) + lipFlat * (flangeFlat + 2.0 * radius)));
                        double RscAddChan = -(xBar + shearOffset);

                        genericsection.RscP = RscAddChan;
                        genericsection.TscP = 0.0;
                        genericsection.r0 = Math.Sqrt(Math.Pow(t_rx, 2.0) + Math.Pow(t_ry, 2.0) + Math.Pow(RscAddChan, 2.0));
                        pSection = CustomSections.CreateColdFormedCS(sectionName, lipDepth, width, depth, radius, thick);
                        pSection.CalculateProperties();

                        if (pSection != null)
                        {
                            genericsection.JrrP = pSection.JrrP;
                            genericsection.JttP = pSection.JttP;
                            genericsection.Rgc = pSection.Rgc;
                            genericsection.Tgc = pSection.Tgc;
                        }

                    }
                    break;

                case MemberDesignEnums.ColdFormedSectionTypes.CFZee:
                case MemberDesignEnums.ColdFormedSectionTypes.CFZeeS:
                    {
                        double t_rx = Math.Sqrt(ixx / arCf);
                        double t_ry = Math.Sqrt(iyy / arCf);
                        // Zees are given a zero shear-centre offset, so r0 reduces to sqrt(rx² +
                        // ry²); for example rx 80 and ry 30 give sqrt(7300) ≈ 85.44. The lipped
                        // type gets the lipped custom section.
                        double RscAddChan = 0.0;
                        genericsection.RscP = RscAddChan;
                        genericsection.TscP = 0.0;
                        genericsection.r0 = Math.Sqrt(Math.Pow(t_rx, 2.0) + Math.Pow(t_ry, 2.0) + Math.Pow(RscAddChan, 2.0));
                        if (sectionType == MemberDesignEnums.ColdFormedSectionTypes.CFZeeS)
                            pSection = CustomSections.CreateColdFormedZS(sectionName, lipDepth, width, depth, radius, thick);
                        else
                            pSection = CustomSections.CreateColdFormedZU(sectionName, width, depth, radius, thick);
                        pSection.CalculateProperties();

                        if (pSection != null)
                        {
                            genericsection.JrrP = pSection.JrrP;
                            genericsection.JttP = pSection.JttP;
                            genericsection.Rgc = pSection.Rgc;
                            genericsection.Tgc = pSection.Tgc;
                        }
                    }
                    break;

                case MemberDesignEnums.ColdFormedSectionTypes.HRPipe:
                case MemberDesignEnums.ColdFormedSectionTypes.HRCHS:
                case MemberDesignEnums.ColdFormedSectionTypes.CFPipe:
                    {
                        // Round tubes take r0 as sqrt(Irr/area) alone, and the custom pipe's r0 is
                        // not copied over it. Example: Irr 5000000 and area 2000 give 50.
                        double t_r0 = Math.Sqrt(ixx / arCf);
                        genericsection.r0 = t_r0;
                        pSection = CustomSections.CreateColdFormedPipe(sectionName, depth, thick);
                        pSection.CalculateProperties();

                        if (pSection != null)
                        {
                            genericsection.JrrP = pSection.JrrP;
                            genericsection.JttP = pSection.JttP;
                            genericsection.Rgc = pSection.Rgc;
                            genericsection.Tgc = pSection.Tgc;
                        }
                    }
                    break;

                case MemberDesignEnums.ColdFormedSectionTypes.HRTube:
                case MemberDesignEnums.ColdFormedSectionTypes.HRRHS:
                case MemberDesignEnums.ColdFormedSectionTypes.HRSHS:
                case MemberDesignEnums.ColdFormedSectionTypes.CFTube:
                    {
                        // Rectangular hollows take r0 from the custom box instead of computing it,
                        // and no shear-centre offset is assigned.
                        pSection = CustomSections.CreateColdFormedBox(sectionName, width, depth, radius, thick);
                        pSection.CalculateProperties();

                        if (pSection != null)
                        {
                            genericsection.JrrP = pSection.JrrP;
                            genericsection.JttP = pSection.JttP;
                            genericsection.Rgc = pSection.Rgc;
                            genericsection.Tgc = pSection.Tgc;
                            genericsection.r0 = pSection.r0;
                        }
                    }

                    break;

            }
        }

        private static void _CalculateMiscTaperedProperties(ISectionBuiltUpI genericsection, string sectionName, MemberDesignEnums.SectionTypes sectionType, double[] SectionProperties)
        {
            SteelSectionsLibrary.ISectionCustom pSection = null;

            double depth = SectionProperties[(int)SteelSectionDataForMass.d_min];
            double width_top = SectionProperties[(int)SteelSectionDataForMass.bfTop];
            double width_bot = SectionProperties[(int)SteelSectionDataForMass.bfBot];
            double top_flange_thick = SectionProperties[(int)SteelSectionDataForMass.tfTop];
            double bot_flange_thick = SectionProperties[(int)SteelSectionDataForMass.tfBot];
            double web_thickTap = SectionProperties[(int)SteelSectionDataForMass.tw];
            double Ar = SectionProperties[(int)SteelSectionDataForMass.area];
            double R_1cTap = 0.0, R_2cTap = 0.0;

            // Example: bfTop 200 over bfBot 250 with equal thicknesses gives thick_ratio = 1 +
            // 0.8³ = 1.512, so the shear centre lies ho/1.512 below the top flange's mid-plane.
            double thick_ratio = 1.0 + Math.Pow((width_top / width_bot), 3.0) * (top_flange_thick / bot_flange_thick);
            double h_o = depth - (top_flange_thick + bot_flange_thick) / 2.0;
            double part1 = depth - (top_flange_thick + bot_flange_thick);
            double shear_c = (width_top * Math.Pow(top_flange_thick, 2.0) / 2.0 + part1 * web_thickTap * (part1 / 2.0 + top_flange_thick) + width_bot * bot_flange_thick * (bot_flange_thick / 2.0 + part1 + top_flange_thick)) / Ar;
            R_1cTap = 0.0;
            R_2cTap = Math.Abs(shear_c - top_flange_thick / 2.0 - (h_o / thick_ratio));
            // This Cw replaces the station value that CalculateCurrentTaperedSectionProperty
            // stored, because CreateTaperedISection copies Cw from the array only for equal
            // flanges.
            double cw_cal = Math.Pow(h_o, 2.0) * Math.Pow(width_top, 3.0) * top_flange_thick / (12.0 * thick_ratio);
            genericsection.RscP = R_1cTap;
            genericsection.TscP = R_2cTap;
            genericsection.Cw = cw_cal;

            pSection = CustomSections.CreateBuiltUpI(sectionName, depth, web_thickTap, width_top, width_bot, top_flange_thick, bot_flange_thick);
            pSection.CalculateProperties();

            if (pSection != null)
            {
                genericsection.JrrP = -1.0 * pSection.JrrP;
                genericsection.JttP = -1.0 * pSection.JttP;
                genericsection.Rgc = pSection.Rgc;
                genericsection.Tgc = pSection.Tgc;
                genericsection.r0 = pSection.r0;
            }
        }
    }
}
