namespace Bentley.LorneRia.DesktopControls.MessageLog
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    /// <summary>
    /// Interaction logic for MessageLog.xaml
    /// </summary>
    public partial class MessageLog : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// The Dependency Property for the messages
        /// </summary>
        public static readonly DependencyProperty MessagesProperty = DependencyProperty.Register("Messages", typeof(IEnumerable<Bentley.LorneRia.Constructs.MessageLog.IMessageItem>), typeof(MessageLog), new FrameworkPropertyMetadata(new PropertyChangedCallback(MessageCollectionHasChanged)));


        /// <summary>
        /// Updates the collection
        /// </summary>
        /// <param name="messageCollection">The message collection.</param>
        private void UpdateCollection(IEnumerable<Constructs.MessageLog.IMessageItem> messageCollection)
        {
            // The source is assigned even when null, which clears the list.
            this.libMessages.ItemsSource = messageCollection;
            if (messageCollection == null)
            {
                return;
            }

            // The view scrolls to the last item only when the whole collection is replaced. Items
            // added to the same collection later do not scroll it.
            if (this.libMessages.Items.Count > 0)
            {
                this.libMessages.ScrollIntoView(this.libMessages.Items[this.libMessages.Items.Count - 1]);
            }
        }

        /// <summary>
        /// Gets or sets the messages property
        /// </summary>
        public IEnumerable<Constructs.MessageLog.IMessageItem> Messages
        {
            get { return (IEnumerable<Constructs.MessageLog.IMessageItem>)GetValue(MessagesProperty); }
            set { SetValue(MessagesProperty, value); }
        }

        /// <summary>
        /// Called when the messages property has changed
        /// </summary>
        /// <param name="d">the parent dependency object</param>
        /// <param name="e">containing the new dependency property values</param>
        private static void MessageCollectionHasChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var messageLog = d as MessageLog;
            if (messageLog == null)
            {
                return;
            }

            // A value that does not implement IEnumerable<IMessageItem> is treated as null and
            // clears the list.
            var messageCollection = e.NewValue == null ? null : e.NewValue as IEnumerable<Constructs.MessageLog.IMessageItem>;

            messageLog.UpdateCollection(messageCollection);
        }

        /// <summary>
        /// Gets or sets the context menu for the message log
        /// </summary>
        public ContextMenu MessageLogContextMenu
        {
            get { return this.libMessages.ContextMenu; } 
            set { this.libMessages.ContextMenu = value; }
        }

        /// <summary>
        /// Initializes static members of the <see cref="MessageLog" /> class.
        /// </summary>
        static MessageLog()
        {
            // The binding is registered per class, so Copy anywhere inside any MessageLog, for
            // example Ctrl+C, reaches these handlers.
            CommandManager.RegisterClassCommandBinding(typeof(MessageLog), new CommandBinding(ApplicationCommands.Copy, OnExecuteClipboardCopy, OnCanExecuteClipboardCopy));
        }

        /// <summary>
        /// Checks whether the Copy command can execute.
        /// </summary>
        /// <param name="sender">The object that is the origin of this event.</param>
        /// <param name="e">The event data.</param>
        private static void OnCanExecuteClipboardCopy(object sender, CanExecuteRoutedEventArgs e)
        {
            // Copy is always enabled, even for an empty list. That case copies an empty string.
            e.CanExecute = true;

            // this indicates that this command is fully handled and that
            // no other handler can respond to this command
            e.Handled = true;
        }

        /// <summary>
        /// The actual copy execute handler.
        /// </summary>
        /// <param name="sender">The object that is the origin of this event.</param>
        /// <param name="e">The event data.</param>
        private static void OnExecuteClipboardCopy(object sender, ExecutedRoutedEventArgs e)
        {
            // this indicates that this command is fully handled and that
            // no other handler can respond to this command
            e.Handled = true;
           (sender as MessageLog).CopyToClipboard();
        }

        /// <summary>
        /// Gets the string text value of the message type
        /// </summary>
        /// <param name="MsgType">the message type to convert</param>
        /// <returns>he string text vlaue of tot he message</returns>
        private string GetMessageTypeAsString(Bentley.LorneRia.Constructs.MessageLog.MessageType MsgType)
        {
            // An unlisted type returns null. StringBuilder.Append(null) adds nothing, so only the
            // line break after it remains.
            switch (MsgType)
            {
                case Constructs.MessageLog.MessageType.Info:
                    return Core.Resources.LanguageStrings.LABEL_INFO;
                case Constructs.MessageLog.MessageType.Warning:
                    return Core.Resources.LanguageStrings.LABEL_WARNING;
                case Constructs.MessageLog.MessageType.Error:
                    return Core.Resources.LanguageStrings.LABEL_ERROR;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Collects the text of a message and its bulleted details
        /// </summary>
        /// <param name="text">the main text of the message</param>
        /// <param name="details">the detail lines of the message</param>
        /// <returns>the message text</returns>
        public string CollectMessageClipboardText(string text, string[] details)
        {
            // For text "A" and details {"x", "y"}, this yields "A", "·x" and "·y", each followed
            // by a line break. Null details give only the main text line.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(text);
            sb.Append(Environment.NewLine);
            if (details != null)
            {
                foreach (string detail in details)
                {
                    sb.Append(@"·");
                    sb.Append(detail);
                    sb.Append(Environment.NewLine);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Collect the text to copy
        /// </summary>
        /// <returns>the messages text</returns>
        private string CollectClipboardText()
        {
            var retVal = new System.Text.StringBuilder();

            // This iterates all items, not the selection, so SelectionMode has no effect on what
            // is copied.
            foreach(Bentley.LorneRia.Constructs.MessageLog.IMessageItem fromCollection in this.libMessages.Items)
            {
                // A blank line separates messages. Each block is the type label, the main text,
                // then its bulleted details.
                if (retVal.Length > 0)
                {
                    retVal.Append(Environment.NewLine);
                }

                retVal.Append(GetMessageTypeAsString(fromCollection.MessageType));
                retVal.Append(Environment.NewLine);
                retVal.Append( CollectMessageClipboardText(fromCollection.MainText, fromCollection.Details));
            }

            return retVal.ToString();
        }

        /// <summary>
        /// Copies the messages to the clipboard
        /// </summary>
        private void CopyToClipboard()
        {
            try
            {
                // The third argument false disables automatic format conversion, so the data is
                // offered only as Text.
                var dataObject = new DataObject(DataFormats.Text, CollectClipboardText().ToString(), false);
                Clipboard.SetDataObject(dataObject);
            }
            catch (System.Security.SecurityException)
            {
                // If the clipboard call throws a SecurityException, the text is rebuilt and copied
                // through a temporary TextBox instead.
                var textBox = new System.Windows.Controls.TextBox { Text = CollectClipboardText().ToString() };

                // Select the text.
                textBox.SelectAll();

                // Copy the text to the clipboard.
                textBox.Copy();
            }
        }

        /// <summary>
        /// Initializes a new instance of the MessageLog class.
        /// </summary>
        public MessageLog()
            : base()
        {
            this.InitializeComponent();
            return;
        }
        
        /// <summary>
        /// Select all
        /// </summary>
        public void SelectAll()
        {
            this.libMessages.SelectAll();
            return;
        }
    }
}
