using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

namespace Bentley.LorneRia.DesktopControls.NotificationToggleButton
{ 
    /// <summary>
    /// This class implements the Notification Toggle Button for the EngineerFeedback.
    /// </summary>
    public partial class NotificationToggleButton
    {
        #region Constructor

        /// <summary>
        /// Constructor. This class implements the Notification Toggle Button for the EngineerFeedback.
        /// </summary>
        public NotificationToggleButton()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Members

        /// <summary>
        /// Dependency Property that is used for binding the IsNotified property of the UserControl.
        /// </summary>
        public new static readonly DependencyProperty IsNotifiedProperty =
            DependencyProperty.Register("IsNotified", typeof(bool), typeof(NotificationToggleButton),
                                        new PropertyMetadata(false));

        /// <summary>
        /// Dependency property defining whether the Notification is raised or not.
        /// </summary>
        public bool IsNotified
        {
            // Defaults to false. The registered names must match these property names for binding.
            // WPF sets values through the registered property, not through these wrappers, so they
            // must do nothing beyond GetValue and SetValue.
            get { return (bool) GetValue(IsNotifiedProperty); }
            set { SetValue(IsNotifiedProperty, value); }
        }

        /// <summary>
        /// The Current Status of the Feedback.
        /// </summary>
        public static readonly DependencyProperty NotificationCurrentStatusProperty =
            DependencyProperty.Register("NotificationCurrentStatus", typeof(NotificationStatus), typeof(NotificationToggleButton),
                                        new PropertyMetadata(NotificationStatus.Clear));

        /// <summary>
        /// Dependency property holding the current status of the Notification.
        /// </summary>
        public NotificationStatus NotificationCurrentStatus
        {
            // Defaults to Clear, which the status converter shows as LightGray.
            get { return (NotificationStatus)GetValue(NotificationCurrentStatusProperty); }
            set { SetValue(NotificationCurrentStatusProperty, value); }
        }
        #endregion
    }
}
