namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// The articles a connection can name: the host that keeps the project's catalogue hands it
    /// to every connection and editor.
    /// </summary>
    public interface IConnectionDatabase
    {
        SectionList Sections { get; }

        MaterialList Materials { get; }

        WeldList Welds { get; }

        BoltList Bolts { get; }

        AnchorList Anchors { get; }
    }
}
