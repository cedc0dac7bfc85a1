/*
 * Gives code outside this assembly the report captions and the DXF layer names and view titles, as
 * public properties that pass straight through to the internal SteelFrameStrings properties of the
 * same name. Nothing is cached here, so each read is a fresh resource lookup.
 */
namespace SteelFrameConnectionElements.LanguageStrings
{
    /// <summary>
    /// Captions of the connection elements' report lines.
    /// </summary>
    public static class LanguageReport
    {
        /// <summary>
        /// Because each getter calls SteelFrameStrings again, a change to its Culture shows on the
        /// next read. A caption whose resource name is missing comes back null, not empty.
        /// </summary>
        public static string TopInterface => SteelFrameStrings.TopInterface;
        public static string BottomInterface => SteelFrameStrings.BottomInterface;
        public static string RightBranch => SteelFrameStrings.RightBranch;
        public static string VerticalBranch => SteelFrameStrings.VerticalBranch;
        public static string LeftBranch => SteelFrameStrings.LeftBranch;
        public static string Loads => SteelFrameStrings.Loads;
        public static string Notes => SteelFrameStrings.Notes;
        public static string OtherReferences => SteelFrameStrings.OtherReferences;
        public static string ReinforcementPlateTitle => SteelFrameStrings.ReinforcementPlateTitle;
    }

    /// <summary>
    /// Layer names and view titles of the DXF sheets.
    /// </summary>
    public static class LanguageDXF
    {
        /// <summary>
        /// The layer names are looked up in the same culture as the report captions.
        /// </summary>
        public static string DxfGroupLayerGeometry => SteelFrameStrings.DxfGroupLayerGeometry;
        public static string DxfLayerMembers => SteelFrameStrings.DxfLayerMembers;
        public static string MainViewTitle => SteelFrameStrings.MainViewTitle;
        public static string GussetDetailTitle => SteelFrameStrings.GussetDetailTitle;
        public static string BeamOnColumnFlangeDetailTitle => SteelFrameStrings.BeamOnColumnFlangeDetailTitle;
        public static string BeamOnColumnWebDetailTitle => SteelFrameStrings.BeamOnColumnWebDetailTitle;
    }
}
