namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// The help page names GPlateCVR_VM's attributes give by member: each constant is the name itself.
    /// </summary>
    internal static class HtmlFiles
    {
        public const string BoltsGroup = "BoltsGroup";
        public const string BraceCoverPlates = "BraceCoverPlates";
        public const string FilletWeld = "FilletWeld";
        public const string FlattenedClearance = "FlattenedClearance";
        public const string GussetDistBetweenWeldAndPlateEnd = "GussetDistBetweenWeldAndPlateEnd";
        public const string Material = "Material";
        public const string SectionT = "SectionT";
        public const string TeeSlottedAISC = "TeeSlottedAISC";
        public const string TeeSlottedAS = "TeeSlottedAS";
        public const string TieRodBrace = "TieRodBrace";
    }
}
