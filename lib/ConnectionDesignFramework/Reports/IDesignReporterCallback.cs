using ConnectionDesignFramework.Design;

namespace ConnectionDesignFramework.Reports
{
    /// <summary>
    /// Where a reported design's text goes, in the order the design writes it: nested paragraphs,
    /// titles and lines, each capacity with the equations of its governing load case, each check,
    /// tables, the governing ratio and warnings (numbers of the component's text table). The
    /// program that shows the report implements it and hands it in through DesignConfiguration.
    /// </summary>
    public interface IDesignReporterCallback
    {
        void BeginParagraph(EParagraphType Type, string Text);

        void EndParagraph();

        void WriteTitle(string Text, ETitleType Type);

        void WriteText(string Text);

        void WriteCapacity(RCapacity Capacity, EquationLogEntry[] Equations);

        void WriteCheck(RCheck Check);

        void WriteDataTable(string Text, IDataTable Table);

        /// <summary>
        /// Critical is null when nothing was reported in the scope.
        /// </summary>
        void WriteRatio(string Heading, RCapacity Critical);

        void WriteWarning(int Warning, WarningTypes Type);
    }
}
