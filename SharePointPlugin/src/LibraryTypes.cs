namespace SharePointPlugin
{
    /// <summary>
    /// The kinds of SharePoint library the content can come from (configuration "LibraryType").
    /// </summary>
    internal enum LibraryTypes
    {
        DocumentLibrary,
        AssetLibrary
    }
}
