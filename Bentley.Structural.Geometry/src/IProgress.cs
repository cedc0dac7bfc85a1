/*
 * Declares what a long-running task and its progress view share: the task sets the title,
 * description, the 0..1 progress value, the type and the result messages, and each change has its
 * own Notify action property for a view to assign. Cancel, IsCancelled, OnCancel and
 * CancellationFinished carry cancellation between the two sides.
 */
namespace Bentley.Structural.Geometry
{
    /// <summary>
    /// Progress of a running task: title, description and a 0..1 progress value, with the
    /// notifications a view hooks in.
    /// </summary>
    public interface IProgress
    {
        string Title { get; set; }
        string Description { get; set; }
        double Progress { get; set; }
        TaskType Type { get; set; }
        string ErrorMessage { get; set; }
        string SuccessfulMessage { get; set; }
        bool IsCancelled { get; }
        void Activate();
        void Deactivate();
        void Cancel();
        event ProccessCanceledDelegate OnCancel;
        System.Action CancellationFinished { get; set; }
        System.Action NotifyDeactive { get; set; }
        System.Action NotifyDescriptionHasChanged { get; set; }
        System.Action NotifyFinished { get; set; }
        System.Action NotifyHasError { get; set; }
        System.Action NotifyProgressHasChanged { get; set; }
        System.Action NotifyStartActivate { get; set; }
        System.Action NotifyTitleHasChanged { get; set; }
        System.Action NotifyTypeHasChanged { get; set; }
    }
}
