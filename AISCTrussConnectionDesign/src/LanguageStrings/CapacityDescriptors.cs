/*
 * Maps capacity, warning and error numbers to report texts. Capacity names and clauses are
 * resource strings keyed by a prefix plus the EquationReference member name. Type gives each
 * capacity's unit kind so the report can format its value. Error messages are keyed the same way
 * from ErrorNumber, while warnings map 1 and 2 to fixed LanguageReport texts. Numbers outside the
 * enums give an empty string.
 */
using General.Core;

namespace AISCTrussConnectionDesign.LanguageStrings
{
    /// <summary>
    /// Name, clause and data type of each capacity of the design, by its number
    /// (LanguageReport.EquationReference); an unknown number has empty texts.
    /// </summary>
    public static class CapacityDescriptors
    {
        /// <summary>
        /// A number that casts to EquationReference.PunchingShear looks up the key
        /// "CapacityPunchingShear".
        /// </summary>
        public static string Name(int Capacity)
        {
            return Text("Capacity", Capacity);
        }

        /// <summary>
        /// The clause of the specification the capacity is checked by.
        /// </summary>
        public static string Description(int Capacity)
        {
            return Text("Clause", Capacity);
        }

        /// <summary>
        /// Strength checks are forces, moment checks are moments and interaction checks are ratios;
        /// any number not listed falls to default and is treated as a ratio.
        /// </summary>
        public static DataType Type(int Capacity)
        {
            // The int is cast without a check here, so an undefined value simply reaches the
            // default case.
            switch ((LanguageReport.EquationReference)Capacity)
            {
                case LanguageReport.EquationReference.ChordWallPlastification: return DataType.Force;
                case LanguageReport.EquationReference.PunchingShear: return DataType.Force;
                case LanguageReport.EquationReference.SidewallLocalYielding: return DataType.Force;
                case LanguageReport.EquationReference.SidewallCripplingTY: return DataType.Force;
                case LanguageReport.EquationReference.SidewallCripplingX: return DataType.Force;
                case LanguageReport.EquationReference.BranchLocalYielding: return DataType.Force;
                case LanguageReport.EquationReference.RoundChordPlastificationTY: return DataType.Force;
                case LanguageReport.EquationReference.RoundChordPlastificationX: return DataType.Force;
                case LanguageReport.EquationReference.RoundPunchingShear: return DataType.Force;
                case LanguageReport.EquationReference.ChordWallPlastificationKGap: return DataType.Force;
                case LanguageReport.EquationReference.PunchingShearKGap: return DataType.Force;
                case LanguageReport.EquationReference.BranchLocalYieldingKGap: return DataType.Force;
                case LanguageReport.EquationReference.RoundChordPlastificationK: return DataType.Force;
                case LanguageReport.EquationReference.BranchLocalYieldingOverlapping: return DataType.Force;
                case LanguageReport.EquationReference.BranchLocalYieldingOverlapped: return DataType.Force;
                case LanguageReport.EquationReference.WeldStrength: return DataType.Force;
                case LanguageReport.EquationReference.WeldStrengthOverlapped: return DataType.Force;
                case LanguageReport.EquationReference.RoundChordPlastificationKOverlapped: return DataType.Force;
                case LanguageReport.EquationReference.TrussInteractionBranch1: return DataType.Ratio;
                case LanguageReport.EquationReference.TrussInteractionBranch2: return DataType.Ratio;
                case LanguageReport.EquationReference.TrussInteractionBranch3: return DataType.Ratio;
                case LanguageReport.EquationReference.TrussInteractionBranch4: return DataType.Ratio;
                case LanguageReport.EquationReference.InPlaneMoment: return DataType.Moment;
                case LanguageReport.EquationReference.OutOfPlaneMoment: return DataType.Moment;
                case LanguageReport.EquationReference.WeldMomentInPlane: return DataType.Moment;
                case LanguageReport.EquationReference.WeldMomentOutOfPlane: return DataType.Moment;
                case LanguageReport.EquationReference.TotalInteractionBranch1: return DataType.Ratio;
                case LanguageReport.EquationReference.TotalInteractionBranch2: return DataType.Ratio;
                case LanguageReport.EquationReference.WeldInteractionBranch1: return DataType.Ratio;
                case LanguageReport.EquationReference.WeldInteractionBranch2: return DataType.Ratio;
                case LanguageReport.EquationReference.WeldInteractionBranch3: return DataType.Ratio;
                case LanguageReport.EquationReference.WeldInteractionBranch4: return DataType.Ratio;
                case LanguageReport.EquationReference.ZSupHTn: return DataType.Ratio;
                case LanguageReport.EquationReference.ZSupWTn: return DataType.Ratio;
                default: return DataType.Ratio;
            }
        }

        private static string Text(string Prefix, int Capacity)
        {
            // Checking first keeps an undefined number from building a key out of its bare digits,
            // which is what the enum's name would be for such a value.
            if (!System.Enum.IsDefined(typeof(LanguageReport.EquationReference), Capacity))
            {
                return string.Empty;
            }
            // The key joins the prefix to the member name: "Clause" with WeldStrength gives
            // "ClauseWeldStrength"; a key missing from the resources returns null.
            return LanguageReport.ResourceManager.GetString(Prefix + (LanguageReport.EquationReference)Capacity, LanguageReport.Culture);
        }
    }

    /// <summary>
    /// The numbers of the design's warnings.
    /// </summary>
    public enum ConnectionCheckingWarnings
    {
        /// <summary>
        /// These values match the case numbers in ConnectionWarnings.Message, which switches on the
        /// raw int rather than on this enum.
        /// </summary>
        OutOfEquilibrium = 1,
        MomentsPresentInJoint = 2
    }

    /// <summary>
    /// The design's warnings by number: 1 the joint's forces are not in equilibrium, 2 the joint
    /// has branch moments its design does not take.
    /// </summary>
    public static class ConnectionWarnings
    {
        public static string Message(int Warning)
        {
            // Any number other than 1 or 2, such as 0, gives an empty string.
            switch (Warning)
            {
                case 1: return LanguageReport.JointNotInEquilibrium;
                case 2: return LanguageReport.MomentsPresentInJointAreNotSupported;
                default: return string.Empty;
            }
        }
    }

    /// <summary>
    /// The connection's errors by number (Errors.ErrorNumber).
    /// </summary>
    public static class ConnectionErrors
    {
        public static string Message(int Error)
        {
            // 2 is NotAPositiveNumber and reads the key "ErrorNotAPositiveNumber"; 11 is undefined
            // and gives an empty string.
            if (!System.Enum.IsDefined(typeof(Errors.ErrorNumber), Error))
            {
                return string.Empty;
            }
            return LanguageReport.ResourceManager.GetString("Error" + (Errors.ErrorNumber)Error, LanguageReport.Culture);
        }
    }
}
