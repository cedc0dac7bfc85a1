/*
 * Gives the report code typed, read-only access to localized texts: each static property looks up
 * one key of the embedded LanguageReport resources under the Culture set here. The lookups go
 * through one ResourceManager, which is made on first use and then shared. The nested enums fix
 * the numbers under which checks, component locations, additional references and warning notes are
 * reported.
 */
using System.Globalization;
using System.Resources;

namespace AISCTrussConnectionDesign.LanguageStrings
{
    /// <summary>
    /// The texts of the AISC truss joint report (LanguageReport resources, in the current UI
    /// culture), and the numbers its results, locations and notes are reported under.
    /// </summary>
    public static class LanguageReport
    {
        /// <summary>
        /// Null until the ResourceManager property is first read; from then on this one instance
        /// serves every string property of the class.
        /// </summary>
        private static ResourceManager sResourceManager;

        public static ResourceManager ResourceManager
        {
            get
            {
                // The manager is built only on the first read, and every later read returns the
                // same object, so the resource sets it has already loaded are reused.
                if (sResourceManager == null)
                {
                    // The base name has to match the full name of the embedded LanguageReport
                    // resources in this class's assembly. If no neutral resources are found under
                    // it, GetString throws MissingManifestResourceException instead of returning
                    // text, so this string must change whenever the namespace or the resource file
                    // moves.
                    sResourceManager = new ResourceManager("AISCTrussConnectionDesign.LanguageStrings.LanguageReport", typeof(LanguageReport).Assembly);
                }
                return sResourceManager;
            }
        }

        /// <summary>
        /// When Culture is left null, each lookup passes null to GetString, which then uses the
        /// thread's CurrentUICulture at that moment. Set it to a CultureInfo to force one language;
        /// a key missing for that culture falls back through the parent cultures to the neutral
        /// resources.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Each property reads its text anew on every access, and its key is the property's own
        /// name written as a string. A change to Culture therefore shows at the next read, and a
        /// key found in no culture gives null rather than an exception.
        /// </summary>
        public static string ApplicabilityLimitsKGapped => ResourceManager.GetString("ApplicabilityLimitsKGapped", Culture);

        public static string Axial => ResourceManager.GetString("Axial", Culture);

        public static string Branch => ResourceManager.GetString("Branch", Culture);

        /// <summary>
        /// There are six numbered branch keys, Branch1Number to Branch6Number, one for each branch
        /// number from 1 to 6.
        /// </summary>
        public static string Branch1Number => ResourceManager.GetString("Branch1Number", Culture);

        public static string Branch2Number => ResourceManager.GetString("Branch2Number", Culture);

        public static string Branch3Number => ResourceManager.GetString("Branch3Number", Culture);

        public static string Branch4Number => ResourceManager.GetString("Branch4Number", Culture);

        public static string Branch5Number => ResourceManager.GetString("Branch5Number", Culture);

        public static string Branch6Number => ResourceManager.GetString("Branch6Number", Culture);

        public static string BranchSize => ResourceManager.GetString("BranchSize", Culture);

        public static string DesignCode => ResourceManager.GetString("DesignCode", Culture);

        public static string EffectiveWidthRatio => ResourceManager.GetString("EffectiveWidthRatio", Culture);

        public static string EquilibriumNotes => ResourceManager.GetString("EquilibriumNotes", Culture);

        public static string GapRatio => ResourceManager.GetString("GapRatio", Culture);

        public static string GapSize => ResourceManager.GetString("GapSize", Culture);

        public static string Interaction => ResourceManager.GetString("Interaction", Culture);

        public static string JointEccentricity => ResourceManager.GetString("JointEccentricity", Culture);

        public static string JointNotInEquilibrium => ResourceManager.GetString("JointNotInEquilibrium", Culture);

        public static string KConnectionClassification => ResourceManager.GetString("KConnectionClassification", Culture);

        public static string Length => ResourceManager.GetString("Length", Culture);

        public static string Load => ResourceManager.GetString("Load", Culture);

        public static string MomentsPresentInJointAreNotSupported => ResourceManager.GetString("MomentsPresentInJointAreNotSupported", Culture);

        public static string OtherReferences => ResourceManager.GetString("OtherReferences", Culture);

        public static string Percentage => ResourceManager.GetString("Percentage", Culture);

        public static string Reinforcement => ResourceManager.GetString("Reinforcement", Culture);

        public static string Thickness => ResourceManager.GetString("Thickness", Culture);

        public static string Warning => ResourceManager.GetString("Warning", Culture);

        public static string Width => ResourceManager.GetString("Width", Culture);

        public static string XConnectionClassification => ResourceManager.GetString("XConnectionClassification", Culture);

        public static string YConnectionClassification => ResourceManager.GetString("YConnectionClassification", Culture);

        public static string UnbalancedHorizontalForces => ResourceManager.GetString("UnbalancedHorizontalForces", Culture);

        public static string UnbalancedVerticalForces => ResourceManager.GetString("UnbalancedVerticalForces", Culture);

        public static string UnbalancedInPlaneMoments => ResourceManager.GetString("UnbalancedInPlaneMoments", Culture);

        public static string SlopeAngle => ResourceManager.GetString("SlopeAngle", Culture);

        public static string ChordSlenderness => ResourceManager.GetString("ChordSlenderness", Culture);

        public static string BranchSlenderness => ResourceManager.GetString("BranchSlenderness", Culture);

        public static string WidthRatio => ResourceManager.GetString("WidthRatio", Culture);

        public static string AspectRatio => ResourceManager.GetString("AspectRatio", Culture);

        public static string YieldStress => ResourceManager.GetString("YieldStress", Culture);

        public static string YieldToTensileRatio => ResourceManager.GetString("YieldToTensileRatio", Culture);

        public static string TYJoint => ResourceManager.GetString("TYJoint", Culture);

        public static string XJoint => ResourceManager.GetString("XJoint", Culture);

        public static string KGappedJoint => ResourceManager.GetString("KGappedJoint", Culture);

        public static string KOverlappedJoint => ResourceManager.GetString("KOverlappedJoint", Culture);

        public static string MomentJoint => ResourceManager.GetString("MomentJoint", Culture);

        public static string BranchesOnOppositeFaces => ResourceManager.GetString("BranchesOnOppositeFaces", Culture);

        public static string BranchesBalancedByJointLoad => ResourceManager.GetString("BranchesBalancedByJointLoad", Culture);

        public static string OverlapRatio => ResourceManager.GetString("OverlapRatio", Culture);

        public static string BranchThicknessRatio => ResourceManager.GetString("BranchThicknessRatio", Culture);

        public static string BranchWidthRatio => ResourceManager.GetString("BranchWidthRatio", Culture);

        /// <summary>
        /// The capacities (checks) of the design: their numbers in the results; each has a name
        /// (resource "Capacity…") and a clause (resource "Clause…").
        /// </summary>
        public enum EquationReference
        {
            /// <summary>
            /// Each member has an explicit value because that number is what the results hold, so
            /// changing one changes which check a stored or reported number means. Values 27 to 35
            /// and 38 have no member; casting such an int gives an unnamed value whose ToString is
            /// just the digits.
            /// </summary>
            ChordWallPlastification = 1,
            PunchingShear = 2,
            SidewallLocalYielding = 3,
            SidewallCripplingTY = 4,
            SidewallCripplingX = 5,
            BranchLocalYielding = 6,
            RoundChordPlastificationTY = 7,
            RoundChordPlastificationX = 8,
            RoundPunchingShear = 9,
            ChordWallPlastificationKGap = 10,
            PunchingShearKGap = 11,
            BranchLocalYieldingKGap = 12,
            RoundChordPlastificationK = 13,
            BranchLocalYieldingOverlapping = 14,
            BranchLocalYieldingOverlapped = 15,
            WeldStrength = 16,
            WeldStrengthOverlapped = 17,
            RoundChordPlastificationKOverlapped = 18,
            /// <summary>
            /// Per-branch checks use runs of consecutive values: TrussInteraction 19 to 22 and
            /// WeldInteraction 39 to 42 cover branches 1 to 4, and TotalInteraction 36 and 37 cover
            /// branches 1 and 2. Branch n maps to the first value of its run plus n minus 1; for
            /// example, WeldInteractionBranch3 = 39 + 2 = 41.
            /// </summary>
            TrussInteractionBranch1 = 19,
            TrussInteractionBranch2 = 20,
            TrussInteractionBranch3 = 21,
            TrussInteractionBranch4 = 22,
            InPlaneMoment = 23,
            OutOfPlaneMoment = 24,
            WeldMomentInPlane = 25,
            WeldMomentOutOfPlane = 26,
            TotalInteractionBranch1 = 36,
            TotalInteractionBranch2 = 37,
            WeldInteractionBranch1 = 39,
            WeldInteractionBranch2 = 40,
            WeldInteractionBranch3 = 41,
            WeldInteractionBranch4 = 42,
            ZSupHTn = 43,
            ZSupWTn = 44
        }

        /// <summary>
        /// Locations of the one-branch joint's interactions.
        /// </summary>
        public enum AdditionalReferences
        {
            /// <summary>
            /// NA is 0, the enum's default value, so a reference that is never set reads as NA.
            /// </summary>
            NA = 0,
            MweldBend = 1
        }

        /// <summary>
        /// Locations of a one-branch joint's checks: the joint as a whole (X), the branch as a
        /// brace (T, Y) and the branch's moments.
        /// </summary>
        public enum ComponentLocation
        {
            /// <summary>
            /// Numbering starts at 1, so an unset field of this type holds 0, which names no
            /// location.
            /// </summary>
            I_Jointwise = 1,
            I_1st_Brace = 2,
            I_1st_Branch = 3
        }

        /// <summary>
        /// Warnings the report lists as notes (numbers of ConnectionWarnings).
        /// </summary>
        public enum DesignWarningNote
        {
            /// <summary>
            /// This shares the value 1 with WarningEquilibrium.OutOfEquilibrium, which is also a
            /// ConnectionWarnings number.
            /// </summary>
            EquilibriumAdjusted = 1
        }
    }
}
