/*
 * CustomContentCombo is a combo-style control that shows arbitrary content in a resizable popup
 * with OK and Cancel buttons. The OK button or Enter runs OkAction: AcceptingData handlers may
 * veto; otherwise the popup closes, OKCommand runs if it can execute, and focus returns to
 * CombButton. The Cancel button or Escape runs CancelAction, which notifies CancellingData without
 * a veto, closes the popup, runs CancelCommand and restores focus. When the popup opens,
 * PopupOpening is raised first and then the UpdatePopupSize callback. A Thumb's drag events resize
 * the popup, and its cursor shows a diagonal resize arrow while hovered or dragged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Bentley.LorneRia.DesktopControls.ControlArray
{
    /// <summary>
    /// Interação lógica para CustomContentCombo.xaml
    /// </summary>
    public partial class CustomContentCombo
    {
        /// <summary>
        /// Internal callback that receives the popup after each opening, once the PopupOpening
        /// handlers have run. It lets the owner set the popup's size.
        /// </summary>
        internal Action<Popup> UpdatePopupSize;

        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register("Caption", 
            typeof (string), typeof (CustomContentCombo), new PropertyMetadata(OnCaptionChanged));
        public string Caption
        {
            get { return (string) GetValue(CaptionProperty); }
            set { SetValue(CaptionProperty, value); }
        }

        /// <summary>
        /// Ignores any object that is not a CustomContentCombo. Otherwise it writes the new caption
        /// value to the console.
        /// </summary>
        private static void OnCaptionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is CustomContentCombo)) return;
            Console.WriteLine(e.NewValue);
        }

        public static readonly DependencyProperty ControlArrayItemsProperty = DependencyProperty.Register("ControlArrayItems",
            typeof(IEnumerable<BaseItemBind>), typeof(CustomContentCombo));
        public IEnumerable<BaseItemBind> ControlArrayItems
        {
            get { return (IEnumerable<BaseItemBind>)GetValue(ControlArrayItemsProperty); }
            set { SetValue(ControlArrayItemsProperty, value); }
        }

        public static readonly DependencyProperty ContentControlProperty =
            DependencyProperty.Register("ContentControl", typeof (Object), typeof (CustomContentCombo));
        public object ContentControl
        {
            get { return GetValue(ContentControlProperty); }
            set { SetValue(ContentControlProperty, value); }
        }
        
        public static readonly DependencyProperty OkCaptionProperty = DependencyProperty.Register("OkCaption",
            typeof (string), typeof (CustomContentCombo));
        public string OkCaption
        {
            get { return (string) GetValue(OkCaptionProperty); }
            set { SetValue(OkCaptionProperty, value); }
        }

        public static readonly DependencyProperty CancelCaptionProperty = DependencyProperty.Register("CancelCaption",
            typeof(string), typeof(CustomContentCombo));
        public string CancelCaption
        {
            get { return (string)GetValue(CancelCaptionProperty); }
            set { SetValue(CancelCaptionProperty, value); }
        }

        public static readonly DependencyProperty OKCommandProperty = DependencyProperty.Register("OKCommand",
            typeof(ICommand), typeof(CustomContentCombo));
        public ICommand OKCommand
        {
            get { return (ICommand)GetValue(OKCommandProperty); }
            set { SetValue(OKCommandProperty, value); }
        }

        public static readonly DependencyProperty CancelCommandProperty = DependencyProperty.Register("CancelCommand",
            typeof(ICommand), typeof(CustomContentCombo));
        public ICommand CancelCommand
        {
            get { return (ICommand) GetValue(CancelCommandProperty); }
            set { SetValue(CancelCommandProperty, value); }
        }


        /// <summary>
        /// Does nothing when no command is bound or when CanExecute(null) is false. The command is
        /// always executed with a null parameter.
        /// </summary>
        private void CommandOKExecute()
        {
            if (OKCommand == null) return;
            if (!OKCommand.CanExecute(null)) return;
            OKCommand.Execute(null);
        }

        private void CommandCancelExecute()
        {
            if (CancelCommand == null) return;
            if (!CancelCommand.CanExecute(null)) return;
            CancelCommand.Execute(null);
        }

        public CustomContentCombo()
        {
            InitializeComponent();
        }

        private void onDragStarted(object sender, DragStartedEventArgs e)
        {
            ((Thumb)sender).Cursor = Cursors.SizeNWSE;
        }

        /// <summary>
        /// Adds the drag offsets to the popup's current size. For example, a width of 300 with a
        /// HorizontalChange of -20 becomes 280. If either result would be negative, neither
        /// dimension changes for that step.
        /// </summary>
        private void onDragDelta(object sender, DragDeltaEventArgs e)
        {
            var heigth = popUp.Height + e.VerticalChange;
            var width = popUp.Width + e.HorizontalChange;

            if (width < 0 || heigth < 0)
                return;

            popUp.Width = width;
            popUp.Height = heigth;
        }

        /// <summary>
        /// Setting the cursor to null clears the local value, so the Thumb shows the default cursor
        /// again once the drag ends.
        /// </summary>
        private void onDragCompleted(object sender, DragCompletedEventArgs e)
        {
            ((Thumb)sender).Cursor = null;
        }

        private void onMouseEnter(object sender, MouseEventArgs e)
        {
            ((Thumb)sender).Cursor = Cursors.SizeNWSE;
        }

        private void onMouseLeave(object sender, MouseEventArgs e)
        {
            ((Thumb)sender).Cursor = null;
        }

        private void Button_OK_Click(object sender, RoutedEventArgs e)
        {
            OkAction();
        }

        private void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            CancelAction();
        }

        internal event EventHandler<EventArgs> PopupOpening;

        /// <summary>
        /// PopupOpening is raised from the popup's Opened event, so it fires after the popup is
        /// already open, not before.
        /// </summary>
        private void popUp_Opened(object sender, EventArgs e)
        {
            OpenedAction();
            if (UpdatePopupSize != null)
            UpdatePopupSize(popUp);
        }

        /// <summary>
        /// Handlers can set Cancel to true. The popup then stays open, OKCommand is skipped, and
        /// focus is not moved back to CombButton.
        /// </summary>
        internal event EventHandler<CancelEventArgs> AcceptingData;
        
        /// <summary>
        /// Both branches close the popup before running OKCommand, so the command runs with the
        /// popup already closed.
        /// </summary>
        private void OkAction()
        {
            if (AcceptingData != null)
            {
                CancelEventArgs cancelArgs = new CancelEventArgs();
                AcceptingData(this, cancelArgs);
                if (cancelArgs.Cancel) return;
                popUp.IsOpen = false;
                CommandOKExecute();
            }
            else
            {
                popUp.IsOpen = false;
                CommandOKExecute();
            }
            CombButton.Focus();
        }

        internal event EventHandler<EventArgs> CancellingData;
        
        /// <summary>
        /// CancellingData is only a notification; it cannot stop the popup from closing or
        /// CancelCommand from running.
        /// </summary>
        private void CancelAction()
        {
            if (CancellingData != null)
            CancellingData(this, new EventArgs());
            popUp.IsOpen = false;
            CommandCancelExecute();
            CombButton.Focus();
        }

        private void OpenedAction()
        {
            if (PopupOpening != null)
            PopupOpening(this, new EventArgs());
        }
        /// <summary>
        /// Marking Enter and Escape as handled stops the key event from routing further, so parent
        /// elements do not also react to them.
        /// </summary>
        private void CustomContentCombo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                OkAction();
                e.Handled = true;
            }
            else if (e.Key == Key.Escape)
            {
                CancelAction();
                e.Handled = true;
            }
        }
    }
}
