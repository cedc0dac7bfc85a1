/*
 * Wraps the inner controlArrayView as an IDataEditorHandler. It passes sizing, focus, error checks
 * and invalidation down to that view. It re-raises the view's value, selection, navigation and
 * focus events as this control's own events. Each forwarding handler checks for subscribers first
 * and does nothing when there are none.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Constructs.Navigation;
using Bentley.LorneRia.DesktopControls.ControlArray;
using Bentley.LorneRia.DesktopControls.PropertyTree;

namespace Bentley.LorneRia.DesktopControls.PropertyDataEditor
{
    public partial class PropertyDataEditor : UserControl, IDataEditorHandler
    {
        private readonly Constructs.Notifier m_notifier = new Constructs.Notifier();
        private double m_contentWidth;

        public event EventHandler<DataEditorContentWidthChanging> ContentWidthChanging;
        private void OnContentWidthChanging(double value)
        {
            if (ContentWidthChanging != null)
                ContentWidthChanging(this, new DataEditorContentWidthChanging(value));
        }

        private void SetContentWidth(double value)
        {
            m_contentWidth = value;
            m_notifier.NotifyChange();
            OnContentWidthChanging(value);
        }

        public Constructs.Notifier Notifier
        {
            get { return m_notifier; }
        }

        /// <summary>
        /// Returns the inner view, while IDataEditorHandler.Control returns this wrapper.
        /// </summary>
        public object EditorControl
        {
            get { return controlArrayView; }
        }

        /// <summary>
        /// The error state is whatever the inner view reports.
        /// </summary>
        public bool HasError()
        {
            return controlArrayView.HasError();
        }

        public PropertyDataEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lets BeforeDataChange subscribers veto a pending change. All of them share one
        /// CancelEventArgs, so the change is marked invalid if Cancel is still true after the last
        /// handler, for example when one sets it true and no later one clears it. With no
        /// subscribers, e.IsValid keeps whatever value it had.
        /// </summary>
        public void PreviewValueChangeHandler(object sender, PreviewValueChangeEventArgs e)
        {
            if (BeforeDataChange == null)
                return;

            var emptyArgs = new CancelEventArgs();
            BeforeDataChange(sender, emptyArgs);
            e.IsValid = !emptyArgs.Cancel;
        }

        public void ItemValueChangeHandler(object sender, ValueChangedEventArgs e)
        {
            if (DataChanged == null)
                return;
            DataChanged(sender, e);
        }

        /// <summary>
        /// Reports this editor in the event arguments, not the clicked element; the original sender
        /// is passed through unchanged.
        /// </summary>
        public void controlArrayView_MouseSelectedElement(Object sender, MouseButtonEventArgs e)
        {
            if (SelectedElements != null)
                SelectedElements(sender, new SelectedElementEventArgs(this));
        }

        /// <summary>
        /// Only the direction is carried over from the navigation arguments into the new event.
        /// </summary>
        public void ViewExclusiveNavigation(Object sender, NavigationOptionsEventArgs e)
        {
            if (NavigationArrowKey != null)
            {
                NavigationArrowKey(sender, new NavigationArrowEventArgs(e.Direction));
            }
        }

        private void UserControl_GotFocus(object sender, RoutedEventArgs e)
        {
            if (ControlGotFocus != null)
                ControlGotFocus(sender, e);
        }

        private void UserControl_LostFocus(object sender, RoutedEventArgs e)
        {
            if (ControlLostFocus != null)
                ControlLostFocus(sender, e);
        }

        /// <summary>
        /// Item height and multi-line mode are pushed straight to the inner view.
        /// </summary>
        public void AssignItemHeight(double itemHeight)
        {
            controlArrayView.ItemHeight = itemHeight;
        }

        public void AssignMultiLine(bool isMultiline)
        {
            controlArrayView.MultiLineEditor = isMultiline;
        }

        public event EventHandler<SelectedElementEventArgs> SelectedElements;
        public event EventHandler<NavigationArrowEventArgs> NavigationArrowKey;
        public event EventHandler<EventArgs> ControlGotFocus;
        public event EventHandler<EventArgs> ControlLostFocus;

        void IDataEditorHandler.CreateControl()
        {
        }

        void IDataEditorHandler.RemoveControl()
        {
        }

        UIElement IDataEditorHandler.Control { get { return this; } }

        /// <summary>
        /// Preparing for edition only moves focus into the inner view.
        /// </summary>
        void IDataEditorHandler.PrepareForEdition()
        {
            controlArrayView.SetFocus();
        }
        void IDataEditorHandler.CommitEdition()
        {
        }

        void IDataEditorHandler.CancelEdition()
        {
        }

        void IDataEditorHandler.InvalidateData()
        {
            controlArrayView.InvalidateData();
        }

        /// <summary>
        /// Returns false on every call, whatever the state of the inner view.
        /// </summary>
        bool IDataEditorHandler.CanParentTakeKeyNavigation()
        {
            return false;
        }

        public event EventHandler<CancelEventArgs> BeforeDataChange;

        public event EventHandler<ValueChangedEventArgs> DataChanged;
    }
}
