using System;
using System.Diagnostics.CodeAnalysis;
using System.Security.Policy;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Core.Resources;
using Bentley.LorneRia.DesktopControls.ControlArray;

namespace Bentley.LorneRia.DesktopControls.TextboxWithPopup
{
    /// <summary>
    /// Interaction logic for TextboxWithPopup.xaml
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class TextboxWithPopup : UserControl
    {
        public TextboxWithPopup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The popup opens only if a message exists. The various-values overlay is removed only
        /// when the box is editable, so a read-only box keeps showing it.
        /// </summary>
        private void dataTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.ErrorMessage))
            {
                this.ErrorPopUp.IsOpen = true;
            }

            if (this.IsUndefined && !this.EditorIsReadOnly)
            {
                this.textBlockIsDifferent.Visibility = Visibility.Collapsed;
            }

            // The text is selected in full, so typing replaces it.
            var textBox = sender as TextBox;
            textBox.SelectAll();
        }
        /// <summary>
        /// Keyboard navigation within dataTextBox.Text
        /// </summary>
        /// <param Name="sender"></param>
        /// <param Name="e"></param>
        /// <remarks>
        /// Within dataTextBox.Text, pressing arrow keys up, down, left and right simulate
        /// the Tab key for left and right, and Shift+Tab for up and down. Since the 
        /// TextBox instances are in a ControlArray, the ControlArray interprets those 
        /// simulated Tab events as next and prevous TextBox within the ControlArray.
        /// </remarks>
        private void dataTextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Arrows leave the box only at an edge and are then marked handled, so the caret does
            // not also move. With text "abc", Right at caret 3 raises the event, while Right at
            // caret 2 only moves the caret.
            TextBox textboxTemp = sender as TextBox;
            switch (e.Key)
            {
                case Key.Left:// Left key pressed at far left of TextBox.
                    if (textboxTemp.SelectionLength == 0 && textboxTemp.CaretIndex == 0)
                    {
                        POnExclusiveNavigationArrowKey(sender, new NavigationOptionsEventArgs(NavigationArrowDirection.Left));// Arrow key,
                        e.Handled = true;
                    }
                    break;
                case Key.Right:// Right key pressed at end of TextBox.
                    if (textboxTemp.SelectionLength == 0 && textboxTemp.CaretIndex == textboxTemp.Text.Length)
                    {
                        POnExclusiveNavigationArrowKey(sender, new NavigationOptionsEventArgs(NavigationArrowDirection.Right));
                        e.Handled = true;
                    }
                    break;
                case Key.Up:// Up key pressed at first line of TextBox
                    // Line indexes are zero-based, so index + 1 == 1 means the first line. In a
                    // single-line box Up and Down always navigate.
                    if (textboxTemp.GetLineIndexFromCharacterIndex(textboxTemp.SelectionStart) + 1 == 1)
                    {
                        POnExclusiveNavigationArrowKey(sender, new NavigationOptionsEventArgs(NavigationArrowDirection.Up));
                        e.Handled = true;
                    }
                    break;
                case Key.Down:// Down key pressed at last line of TextBox
                    if (textboxTemp.GetLineIndexFromCharacterIndex(textboxTemp.SelectionStart) + 1 == textboxTemp.LineCount)
                    {
                        POnExclusiveNavigationArrowKey(sender, new NavigationOptionsEventArgs(NavigationArrowDirection.Down));
                        e.Handled = true;
                    }
                    break;
                case Key.Return:// 'Enter' is equevelent of Tab key and move the focus to next element
                    dataTextBox.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                    break;
            }
        }
        public event EventHandler<NavigationOptionsEventArgs> ExclusiveNavigationArrowKey;

        /// <summary>
        /// Raised only if there is a subscriber. The sender passed on is the inner TextBox, not
        /// this control.
        /// </summary>
        private void POnExclusiveNavigationArrowKey(object sender,
            Bentley.LorneRia.DesktopControls.ControlArray.NavigationOptionsEventArgs args)
        {
            if (this.ExclusiveNavigationArrowKey != null)
            {
                this.ExclusiveNavigationArrowKey(sender, args);
            }
        }
        /// <summary>
        /// Keyboard navigation within dataTextBox.Text
        /// </summary>
        /// <param Name="sender"></param>
        /// <param Name="e"></param>
        /// <remarks>
        /// On the left mouse button, the text box needs to be focused. Then peel off the
        /// event to check for the borders so any textbox that was returned is focused.
        /// </remarks>
        private void dataTextBox_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Walks up from the clicked element to the nearest TextBox. A source that is not a
            // UIElement gives null, and then nothing happens.
            DependencyObject dependancyTemp = (e.OriginalSource as UIElement);
            while (dependancyTemp != null && !(dependancyTemp is System.Windows.Controls.TextBox))
            {
                dependancyTemp = System.Windows.Media.VisualTreeHelper.GetParent(dependancyTemp);
            };

            if (dependancyTemp != null)
            {
                TextBox textBox = (TextBox)dependancyTemp;

                // The first click into an unfocused box is marked handled, so it does not place
                // the caret and clear the selection made in GotFocus.
                if (!textBox.IsKeyboardFocusWithin)
                {
                    textBox.Focus();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Hidden keeps the overlay's layout space, whereas Collapsed elsewhere does not.
        /// </summary>
        private void undefineddataTextBox_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.dataTextBox.Focus();
            this.textBlockIsDifferent.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// The popup always closes. The overlay returns only if the value is still undefined and
        /// nothing was typed.
        /// </summary>
        private void dataTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            this.ErrorPopUp.IsOpen = false;
            if ((string.IsNullOrEmpty(this.dataTextBox.Text)) && this.IsUndefined)
            {
                this.textBlockIsDifferent.Visibility = Visibility.Visible;
            }
        }

        #region  DependencyProperties
        public static readonly DependencyProperty IsUndefinedProperty = DependencyProperty.Register("IsUndefined", typeof(System.Boolean), typeof(TextboxWithPopup), new System.Windows.PropertyMetadata(UpdateIsUndefinedProperty));

        public bool IsUndefined
        {
            get { return (bool)GetValue(IsUndefinedProperty); }
            set { SetValue(IsUndefinedProperty, value); }
        }

        /// <summary>
        /// The callback runs only on a change. IsUndefined defaults to false, so the overlay starts
        /// collapsed as set in XAML.
        /// </summary>
        static void UpdateIsUndefinedProperty(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TextboxWithPopup uc = d as TextboxWithPopup;
            if (uc == null)
            {
                return;
            }
            uc.UpdateIsUndefined((bool)e.NewValue);
        }

        void UpdateIsUndefined(bool value)
        {
            if (value == true)
            {
                this.textBlockIsDifferent.Visibility = Visibility.Visible;
            }
            else
            {
                this.textBlockIsDifferent.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Shown as the editor's tooltip.
        /// </summary>
        public static readonly DependencyProperty HintProperty = DependencyProperty.Register("Hint", typeof(string), typeof(TextboxWithPopup));
        public string Hint
        {
            get { return (string)GetValue(HintProperty); }
            set { SetValue(HintProperty, value); }
        }

        public static readonly DependencyProperty ErrorMessageProperty = DependencyProperty.Register("ErrorMessage", typeof(string), typeof(TextboxWithPopup));
        public string ErrorMessage
        {
            get { return (string)GetValue(ErrorMessageProperty); }
            set { SetValue(ErrorMessageProperty, value); }
        }

        /// <summary>
        /// No default is given, so this is 0, and the editor has zero width until a value is set.
        /// </summary>
        public static readonly DependencyProperty EditorWidthProperty = DependencyProperty.Register("EditorWidth", typeof(double), typeof(TextboxWithPopup));
        public double EditorWidth
        {
            get { return (double)GetValue(EditorWidthProperty); }
            set { SetValue(EditorWidthProperty, value); }
        }

        /// <summary>
        /// Defaults to false, so the editor stays disabled unless this is set.
        /// </summary>
        public static readonly DependencyProperty EditorIsEnabledProperty = DependencyProperty.Register("EditorIsEnabled", typeof(Boolean), typeof(TextboxWithPopup));
        public bool EditorIsEnabled
        {
            get { return (bool)GetValue(EditorIsEnabledProperty); }
            set { SetValue(EditorIsEnabledProperty, value); }
        }

        public static readonly DependencyProperty EditorIsReadOnlyProperty = DependencyProperty.Register("EditorIsReadOnly", typeof(Boolean), typeof(TextboxWithPopup), new System.Windows.PropertyMetadata(UpdateREadonly));

        public bool EditorIsReadOnly
        {
            get { return (bool)GetValue(EditorIsReadOnlyProperty); }
            set { SetValue(EditorIsReadOnlyProperty, value); }
        }
        /// <summary>
        /// Event Handler when value of the property changes
        /// </summary>
        /// <param name="d">d</param>
        /// <param name="e">e</param>
        private static void UpdateREadonly(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Defaults to false, so the editor cannot take focus unless this is set.
        /// </summary>
        public static readonly DependencyProperty EditorIsFocusableProperty = DependencyProperty.Register("EditorIsFocusable", typeof(Boolean), typeof(TextboxWithPopup));
        public bool EditorIsFocusable
        {
            get { return (bool)GetValue(EditorIsFocusableProperty); }
            set { SetValue(EditorIsFocusableProperty, value); }
        }

        /// <summary>
        /// Defaults to false, so Tab skips the editor unless this is set.
        /// </summary>
        public static readonly DependencyProperty EditorIsTabStopProperty = DependencyProperty.Register("EditorIsTabStop", typeof(Boolean), typeof(TextboxWithPopup));
        public bool EditorIsTabStop
        {
            get { return (bool)GetValue(EditorIsTabStopProperty); }
            set { SetValue(EditorIsTabStopProperty, value); }
        }

        public static readonly DependencyProperty EditorTextProperty = DependencyProperty.Register("EditorText", typeof(string), typeof(TextboxWithPopup));
        public string EditorText
        {
            get { return (string)GetValue(EditorTextProperty); }
            set { SetValue(EditorTextProperty, value); }
        }

        /// <summary>
        /// Defaults to false, which gives NoWrap.
        /// </summary>
        public static readonly DependencyProperty ConsiderTextWrappingProperty = DependencyProperty.Register("ConsiderTextWrapping", typeof(Boolean), typeof(TextboxWithPopup));

        /// <summary>
        /// TextWrapping property of text associated with TextboxWithPopup control
        /// </summary>
        public bool ConsiderTextWrapping
        {
            get { return (bool)GetValue(ConsiderTextWrappingProperty); }
            set { SetValue(ConsiderTextWrappingProperty, value); }
        }
        /// <summary>
        /// Dependency Property Height for the TextboxWithPopup control
        /// </summary>
        public static readonly DependencyProperty EditorHeightProperty = DependencyProperty.Register("EditorHeight", typeof(Double), typeof(TextboxWithPopup), new PropertyMetadata(24.0));

        /// <summary>
        /// Height of the editor of the TextboxWithPopup control
        /// </summary>
        public double EditorHeight
        {
            get { return (double)GetValue(EditorHeightProperty); }
            set { SetValue(EditorHeightProperty, value); }
        }

        /// <summary>
        /// Dependency Property Caption for the TextboxWithPopup control
        /// </summary>
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register("Caption", typeof(string), typeof(TextboxWithPopup), new PropertyMetadata(OnCaptionChange));

        /// <summary>
        /// Caption property of text associated with TextboxWithPopup control
        /// </summary>
        public string Caption
        {
            get { return (string)GetValue(CaptionProperty); }
            set { SetValue(CaptionProperty, value); }
        }

        /// <summary>
        /// Event Handler when value of the Caption property changes
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void OnCaptionChange(DependencyObject d, DependencyPropertyChangedEventArgs e) // Event handler for changed property
        {
            // Any change makes the caption visible, even a change to null or empty. This control
            // never collapses it again.
            TextboxWithPopup uc = (TextboxWithPopup)d;
            uc.ShowCaption();   // Display caption by removing hiding
        }
        #endregion

        /// <summary>
        /// This function Shows the global caption for the textbox
        /// </summary>
        public void ShowCaption()
        {
            this.textCaption.Visibility = Visibility.Visible;
        }
        /// <summary>
        /// Variuos values LanguageStrings.
        /// </summary>
        /// <value>LanguageStrings LABEL_VARIOUS.</value>
        public String VariousValues
        {
            // This is a plain property with no change notification, so bindings read it once.
            get
            {
                return LanguageStrings.LABEL_VARIOUS;
            }
        }
    }
}
