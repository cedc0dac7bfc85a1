/*
 * Maps a sub-task's 0-to-1 progress onto the slice from initial to final of a parent progress, so
 * nested work can report against one shared bar. Most other members read and write the parent
 * directly, but the notification and detail members at the end are kept on this object.
 * Cancellation flows one way: the parent's cancel event re-raises this object's OnCancel, while
 * calling Cancel here raises only the local event.
 */
using System.Runtime.Remoting;

namespace Bentley.Structural.Geometry {
public class ProgressStep : IProgress
{
	readonly double m_initial;
	readonly double m_final;

	readonly IProgress m_progress;
	
	private ProgressStep(double initial, double final, IProgress progress) {
		m_initial = initial;
		m_final = final;
		m_progress = progress;

		m_progress.OnCancel += Progress_OnCancel;
	}

	private void Progress_OnCancel() {
		Cancel();
	}

	/// <summary>
	/// A null parent gives a null step, so callers can pass an absent progress straight through and
	/// test for null.
	/// </summary>
	public static ProgressStep Create(double initial, double final, IProgress progress) {
		if (progress == null)
			return null;
		return new ProgressStep(initial, final, progress);
	}
	
	public void Activate() {m_progress.Activate();}
	public void Cancel() {if (OnCancel!=null) OnCancel();}
	public System.Action CancellationFinished { get { return m_progress.CancellationFinished; } set { m_progress.CancellationFinished = value; } }
	public void Deactivate() {m_progress.Deactivate();}

	public string Description { get { return m_progress.Description; } set { m_progress.Description = value; } }
	public string ErrorMessage { get { return m_progress.ErrorMessage; } set { m_progress.ErrorMessage = value; } }
	public bool IsCancelled { get { return m_progress.IsCancelled; } }
	public System.Action NotifyDeactive { get { return m_progress.NotifyDeactive; } set { m_progress.NotifyDeactive = value; } }
	public System.Action NotifyDescriptionHasChanged { get { return m_progress.NotifyDescriptionHasChanged; } set { m_progress.NotifyDescriptionHasChanged = value; } }
	public System.Action NotifyFinished { get { return m_progress.NotifyFinished; } set { m_progress.NotifyFinished = value; } }
	public System.Action NotifyHasError { get { return m_progress.NotifyHasError; } set { m_progress.NotifyHasError = value; } }
	public System.Action NotifyProgressHasChanged { get { return m_progress.NotifyProgressHasChanged; } set { m_progress.NotifyProgressHasChanged = value; } }
	public System.Action NotifyStartActivate { get { return m_progress.NotifyStartActivate; } set { m_progress.NotifyStartActivate = value; } }
	public System.Action NotifyTitleHasChanged { get { return m_progress.NotifyTitleHasChanged; } set { m_progress.NotifyTitleHasChanged = value; } }
	public System.Action NotifyTypeHasChanged { get { return m_progress.NotifyTypeHasChanged; } set { m_progress.NotifyTypeHasChanged = value; } }
	public event ProccessCanceledDelegate OnCancel;
	/// <summary>
	/// The setter scales and the getter maps back. With initial 0.2 and final 0.6, setting 0.5
	/// writes 0.4 to the parent, and reading back gives 0.5.
	/// </summary>
	public double Progress { get { return m_final == m_initial ? 0 : (Value - m_initial)/(m_final-m_initial); } set { m_progress.Progress = m_initial + (m_final-m_initial)*value; } }
	public string SuccessfulMessage { get { return m_progress.SuccessfulMessage; } set { m_progress.SuccessfulMessage = value; } }
	public string Title { get { return m_progress.Title; } set { m_progress.Title = value; } }
	public TaskType Type { get { return m_progress.Type; } set { m_progress.Type = value; } }
	/// <summary>
	/// Returns the raw, unscaled parent progress, which the Progress getter converts back into this
	/// step's range. When initial equals final, that getter returns 0 instead of dividing by zero.
	/// </summary>
	public double Value { get { return m_progress.Progress;} }

	/// <summary>
	/// These members are stored on this step and never reach the parent.
	/// </summary>
	public System.Action NotifyDetailsHasChanged { get; set; }
	public string[] Details { get; set; }
	public bool DisplayDetails { get; set; }
	public bool IsCloseWhenFinished { get; set; }
	public System.Action NotifyCancel { get; set; }
	public System.Action NotifyCancelEnabled { get; set; }
}
}
