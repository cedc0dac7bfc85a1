namespace Bentley.iTwinServicesAddIn.Api_2_0
{
    /// <summary>
    /// The progress unit for the Command context
    /// </summary>
    public enum ProgressUnit
    {
        /// <summary>
        /// Unknown unit
        /// </summary>
        Unknown,

        /// <summary>
        /// Elements are being synced
        /// </summary>
        Elements,

        /// <summary>
        /// Kilobytes are being synced
        /// </summary>
        Kilobytes,

        /// <summary>
        /// Tasks are being handled
        /// </summary>
        Tasks,

        /// <summary>
        /// Percentage of the operation
        /// </summary>
        Percentage,

        /// <summary>
        /// Segments are being handled
        /// </summary>
        Segments,

        /// <summary>
        /// Files are being handled
        /// </summary>
        File,
    }

    /// <summary>
    /// The interface for the progress to provide feedback for an operation
    /// </summary>
    public interface IProgress
    {
        /// <summary>
        /// Gets the total.
        /// </summary>
        int Total { get; }

        /// <summary>
        /// Gets the completed.
        /// </summary>
        int Completed { get; }

        /// <summary>
        /// Gets the unit.
        /// </summary>
        ProgressUnit Unit { get; }

        /// <summary>
        /// Gets the current task.
        /// </summary>
        string CurrentTask { get; }

        /// <summary>
        /// Gets a value indicating whether this instance is cancelable.
        /// </summary>
        bool IsCancelable { get; }
    }
}
