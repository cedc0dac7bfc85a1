namespace Bentley.Staad.Editor.Shared.FileTypes
{
    /// <summary>
    /// Defines the printing settings that will be applicable to any designer
    /// in the IDE.
    /// </summary>
    public interface IEditorPrintSettings
    {
        /// <summary>
        /// Gets or sets whether the company logo should be printed
        /// </summary>
        bool PrintCompanyLogo { get; set; }
        /// <summary>
        /// Gets or sets whether the job information should be printed on every page.
        /// </summary>
        bool PrintJobInformation { get; set; }
        /// <summary>
        /// Gets or sets whether the document information should be printed on every 
        /// page or not.
        /// </summary>
        bool PrintDocumentInformation { get; set; }
        /// <summary>
        /// Gets or sets whether the page number should be printed or not.
        /// </summary>
        bool PrintPageNumber { get; set; }
        /// <summary>
        /// Logo file name
        /// </summary>
        string LogoFileName { get; set; }
        /// <summary>
        /// Gets or sets whether the page header should be printed or not.
        /// </summary>
        bool PrintPageHeader { get; set; }
        /// <summary>
        /// Gets or sets whether the page footer should be printed or not
        /// </summary>
        bool PrintPageFooter { get; set; }
        /// <summary>
        /// Gets or sets the left margin in mm for the page.
        /// </summary>
        double MarginLeft { get; set; }
        /// <summary>
        /// Gets or sets the top margin in mm for the page
        /// </summary>
        double MarginTop { get; set; }
        /// <summary>
        /// Gets or sets the right margin in mm for the page.
        /// </summary>
        double MarginRight { get; set; }
        /// <summary>
        /// Gets or sets the bottom margin in mm for the page.
        /// </summary>
        double MarginBottom { get; set; }
        /// <summary>
        /// Gets or sets whether the file time shoud be printed or not.
        /// </summary>
        bool PrintFileTime { get; set; }
        /// <summary>
        /// Gets or sets whether the analysis time should be printed or not.
        /// </summary>
        bool PrintAnalysisTime { get; set; }
        /// <summary>
        /// Gets or sets whether the system time should be printed or not.
        /// </summary>
        bool PrintSystemTime { get; set; }
        /// <summary>
        /// Gets or sets whether the page break should be ignored during printing.
        /// </summary>
        bool IgnorePageBreak { get; set; }
        /// <summary>
        /// Gets or sets the flag for embeeding a watermark or not.
        /// </summary>
        bool ShowWatermark { get; set; }
        /// <summary>
        /// Gets or sets the watermark message that should be printed.
        /// </summary>
        string WatermarkMessage { get; set; }
    }
}
