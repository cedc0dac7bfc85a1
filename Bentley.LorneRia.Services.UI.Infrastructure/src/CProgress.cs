/*
 * Progress state for a long-running task. Setting WindowTitle, Description, Progress or Details
 * stores the value and invokes the matching Notify callback, and Activate, Deactivate and Finished
 * invoke their own callbacks. Each callback is a single Action property, so assigning one replaces
 * the previous listener, and unassigned ones are skipped. Cancellation is a flag that Activate
 * clears and Cancel sets before raising OnCancel.
 */
using Bentley.LorneRia.Constructs;
using Bentley.Structural.Geometry;
using System;
using IProgress = Bentley.LorneRia.Constructs.IProgress;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
	public class CProgress : IProgress
	{
		TaskType mType;
		string mWindowTitle;
		string mDescription;
		double mValue;
		string[] m_details;

		private bool m_isCancelled;

		private void SetDescription(string value)
		{
			mDescription = value;
			if (NotifyDescriptionHasChanged != null)
				NotifyDescriptionHasChanged();
		}

		private void SetProgress(double value)
		{
			mValue = value;
			if (NotifyProgressHasChanged != null)
				NotifyProgressHasChanged();
		}

		private void SetType(TaskType value)
		{
			mType = value;
			if (NotifyTypeHasChanged != null)
				NotifyTypeHasChanged();
		}

		private void SetTitle(string value)
		{
			mWindowTitle = value;
			if (NotifyTitleHasChanged != null)
				NotifyTitleHasChanged();
		}

		public Action NotifyDescriptionHasChanged
		{
			get;
			set;
		}

		public Action NotifyProgressHasChanged
		{
			get;
			set;
		}

		public Action NotifyTypeHasChanged
		{
			get;
			set;
		}

		public Action NotifyTitleHasChanged
		{
			get;
			set;
		}

		public Action NotifyStartActivate
		{
			get;
			set;
		}

		public Action NotifyDeactive
		{
			get;
			set;
		}

		public Action NotifyFinished
		{
			get;
			set;
		}

		public Action NotifyCancel
		{
			get;
			set;
		}

		public Action CancellationFinished
		{
			get;
			set;
		}

		public Action NotifyHasError
		{
			get;
			set;
		}

		public Action NotifyDetailsHasChanged
		{
			get;
			set;
		}

		public string WindowTitle
		{
			get { return mWindowTitle; }
			// Equals is called on the new value, so assigning null throws; assigning an identical
			// string raises no NotifyTitleHasChanged.
			set { if (!value.Equals(mWindowTitle, StringComparison.Ordinal)) SetTitle(value); }
		}

		public string Description
		{
			get { return mDescription; }
			set { if (!value.Equals(mDescription, StringComparison.Ordinal)) SetDescription(value); }
		}

		public double Progress
		{
			get { return mValue; }
			// Differences no larger than Double.Epsilon are ignored, so setting 0.5 twice notifies
			// only once. A NaN makes the comparison false, so NaN is never stored.
			set { if (Math.Abs(value - mValue) > Double.Epsilon) SetProgress(value); }
		}

		public double Value => mValue;

		public string[] Details
		{
			get
			{
				return m_details;
			}
			set
			{
				// Unlike the other setters, this one stores and notifies even when the same array
				// is assigned again.
				m_details = value;
				if(NotifyDetailsHasChanged != null)
					NotifyDetailsHasChanged();
			}
		}

		public bool DisplayDetails { get; set; }

		public void Activate()
		{
			// Clearing the flag here lets a progress object that was cancelled be reused for a new
			// run.
			m_isCancelled = false;
			if (NotifyStartActivate != null)
				NotifyStartActivate();
		}

		public void Deactivate()
		{
			if (NotifyDeactive != null)
				NotifyDeactive();
		}

		public event ProccessCanceledDelegate OnCancel;

		public void Cancel()
		{
			m_isCancelled = true;
			if (OnCancel != null)
				OnCancel();
		}

		public void Finished()
		{
			if (NotifyFinished != null)
				NotifyFinished();
		}

		/// <summary>
		/// Setting Type through the interface stores it without raising NotifyTypeHasChanged.
		/// </summary>
		TaskType Bentley.Structural.Geometry.IProgress.Type
		{
			get { return mType; }
			set { mType = value; }
		}

		private TaskType Type => mType;

		public bool IsCancelled
		{
			get { return m_isCancelled; }
		}

		/// <summary>
		/// Forwards to WindowTitle, so it shares that property's change check and notification.
		/// </summary>
		public string Title
		{
			get => WindowTitle;
			set => WindowTitle = value;
		}

		public string ErrorMessage
		{
			get;
			set;
		}

		public string SuccessfulMessage
		{
			get;
			set;
		}

		public Action NotifyCancelEnabled
		{
			get;
			set;
		}
	}
}
