namespace ConnectionDesignFramework.Reports
{
    /// <summary>
    /// The kind of a report paragraph (ConnectionDesigner.ReportBegin), which sets its style and
    /// level.
    /// </summary>
    public enum EParagraphType
    {
        Chapter,
        Section,
        SubSection,
        SubSectionStatement,
        Subsubsection,
        Heading2,
        Heading3,
        Heading4,
        Paragraph2,
        Paragraph3,
        Contents,
        Category,
        Center,
        Input,
        Data,
        Geometry,
        Capacity,
        Check,
        Detail,
        Detail1,
        SubDetail2,
        Highlight,
        Connector
    }

    /// <summary>
    /// The style of a report title (ConnectionDesigner.ReportTitle).
    /// </summary>
    public enum ETitleType
    {
        Top,
        Header,
        Heading3,
        SubSectionTitle,
        Paragraph,
        Normal,
        Loose,
        InputEcho
    }
}
