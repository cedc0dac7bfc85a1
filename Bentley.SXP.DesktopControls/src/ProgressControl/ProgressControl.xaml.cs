/*
 * Shows the progress of a long-running process: a start time, an elapsed clock refreshed every
 * second, a percentage, accumulated detail lines and a final success or error message. Three
 * boolean dependency properties drive it, and each change runs a static callback that casts the
 * sender and forwards the new value to an instance method. Setting ProcessHasStarted true starts a
 * Stopwatch and a one-second DispatcherTimer whose ticks refresh the elapsed text. A change to
 * ProcessIsFinished or ProcessHasError stops both. Once finished, the action button raises OkClick
 * instead of CancelClick, and the details toggle reports the control's new height through
 * HeightChange.
 */
using Bentley.LorneRia.Core.Resources;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace Bentley.LorneRia.DesktopControls.ProgressControl
{
    /// <summary>
    /// Interaction logic for ProgressControl.xaml
    /// </summary>
    public partial class ProgressControl : UserControl
    {
        public static readonly DependencyProperty MainProperty = DependencyProperty.Register("Main", typeof(string), typeof(ProgressControl));
        public static readonly DependencyProperty AuxiliarProperty = DependencyProperty.Register("Auxiliar", typeof(string), typeof(ProgressControl));
        public static readonly DependencyProperty ShowCancellingModeProperty = DependencyProperty.Register("ShowCancellingMode", typeof(Boolean), typeof(ProgressControl));
        public static readonly DependencyProperty ShowTimeProperty = DependencyProperty.Register("ShowTime", typeof(Boolean), typeof(ProgressControl));
        public static readonly DependencyProperty DisplayDetailsProperty = DependencyProperty.Register("DisplayDetails", typeof(bool), typeof(ProgressControl));
        /// <summary>
        /// Its change callback appends the new array's lines to the details text. WPF runs the
        /// callback only when the value changes, so assigning the same array instance again appends
        /// nothing.
        /// </summary>
        public static readonly DependencyProperty DetailsProperty = DependencyProperty.Register("Details", typeof(string[]), typeof(ProgressControl), new PropertyMetadata(UpdateDetails));

        /// <summary>
        /// The three process-state properties default to false, and their callbacks also run when a
        /// value goes back to false, so each instance handler receives the new value and decides
        /// what to do with it.
        /// </summary>
        public static readonly DependencyProperty ProcessHasStartedProperty = DependencyProperty.Register("ProcessHasStarted", typeof(bool), typeof(ProgressControl),  new FrameworkPropertyMetadata(ProcessStarted));
        public static readonly DependencyProperty ProcessIsFinishedProperty = DependencyProperty.Register("ProcessIsFinished", typeof(bool), typeof(ProgressControl), new FrameworkPropertyMetadata(ProcessFinished));
        public static readonly DependencyProperty ProcessHasErrorProperty = DependencyProperty.Register("ProcessHasError", typeof(bool), typeof(ProgressControl), new FrameworkPropertyMetadata(ProcessError));

        public static readonly DependencyProperty IsCancelEnabledProperty = DependencyProperty.Register("IsCancelEnabled", typeof(bool), typeof(ProgressControl));
        public static readonly DependencyProperty PercentageProperty = DependencyProperty.Register("Percentage", typeof(double), typeof(ProgressControl));

        public event EventHandler<EventArgs> CancelClick;
        public event EventHandler<EventArgs> OkClick;
        /// <summary>
        /// Ticks once a second on the UI thread while a process runs, refreshing the elapsed label
        /// from m_stopWatch.
        /// </summary>
        DispatcherTimer m_timer;
        Stopwatch m_stopWatch;
        string m_currentTime;
        /// <summary>
        /// Heights reported through HeightChange are 250 with the details area collapsed and 250 +
        /// 120 = 370 with it open; DETAILS_HEIGHT is also the height given to the details row.
        /// </summary>
        const double PROGRESS_HEIGHT = 250.0;
        const double DETAILS_HEIGHT = 120.0;

        public string Main
        {
            get { return (string)GetValue(MainProperty); }
            set { SetValue(MainProperty, value); }
        }

        public string Auxiliar
        {
            get { return (string)GetValue(AuxiliarProperty); }
            set { SetValue(AuxiliarProperty, value); }
        }

        public bool ShowCancellingMode
        {
            get { return (bool)GetValue(ShowCancellingModeProperty); }
            set { SetValue(ShowCancellingModeProperty, value); }
        }

        public bool ShowTime
        {
            get { return (bool)GetValue(ShowTimeProperty); }
            set { SetValue(ShowTimeProperty, value); }
        }

        public bool DisplayDetails
        {
            get { return (bool)GetValue(DisplayDetailsProperty); }
            set { SetValue(DisplayDetailsProperty, value); }
        }

        public string[] Details
        {
            get { return (string[])GetValue(DetailsProperty); }
            set { SetValue(DetailsProperty, value); }
        }

        /// <summary>
        /// Runs on every change of Details; it ignores objects that are not a ProgressControl and
        /// passes null when the new value is not a string array.
        /// </summary>
        private static void UpdateDetails(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ProgressControl proView = d as ProgressControl;
            if (proView is null)
                return;
            proView.UpdateDetails(e.NewValue as string[]);
        }

        /// <summary>
        /// Appends rather than replaces, because nothing clears TxtDetails here: setting Details to
        /// {"a","b"} and then {"c"} leaves a, b and c each on its own line. A null array leaves the
        /// text unchanged.
        /// </summary>
        private void UpdateDetails(string[] details)
        {
            if (details == null)
                return;
            foreach(var detail in details)
            {
                TxtDetails.Text += detail + Environment.NewLine;
            }
        }

        public bool ProcessHasStarted
        {
            get { return (bool)GetValue(ProcessHasStartedProperty); }
            set { SetValue(ProcessHasStartedProperty, value); }
        }

        private static void ProcessStarted(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ProgressControl proView = d as ProgressControl;
            if (proView is null)
                return;
            proView.ProcessStarted(Convert.ToBoolean(e.NewValue));
        }

        /// <summary>
        /// Only a change to true does anything; a change back to false leaves the timer, the
        /// stopwatch and the display as they are.
        /// </summary>
        private void ProcessStarted(bool started)
        {
            if(started)
            {
                StartTime.Text = string.Format("{0} : {1}", LanguageStrings.LABEL_START_TIME, System.DateTime.Now.ToString("HH:mm:ss"));
                // The elapsed label starts at zero and is first refreshed by the timer tick one
                // second later.
                ElapsedTime.Text = string.Format("{0} : 00:00:00", LanguageStrings.LABEL_TIME_ELAPSED);
                ResultMessage.Visibility = Visibility.Hidden;
                ErrorIco.Visibility = Visibility.Hidden;
                txtpercentage.Visibility = Visibility.Visible;
                AnimationProgress.Visibility = Visibility.Visible;
                // Stopwatch.Start continues from any time already accumulated, since nothing here
                // resets it. The timer starts after it, so the first tick reads a running
                // stopwatch.
                m_stopWatch.Start();
                m_timer.Start();
            }
        }

        public bool ProcessIsFinished
        {
            get { return (bool)GetValue(ProcessIsFinishedProperty); }
            set { SetValue(ProcessIsFinishedProperty, value); }
        }

        private static void ProcessFinished(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ProgressControl proView = d as ProgressControl;
            if (proView is null)
                return;
            proView.ProcessFinished(Convert.ToBoolean(e.NewValue));
        }

        /// <summary>
        /// Runs on a change in either direction, so even a change to false stops timing and hides
        /// the animation. The success message appears only when finished is true and
        /// ProcessHasError is false at that moment, so ProcessHasError must be set before
        /// ProcessIsFinished to suppress it.
        /// </summary>
        private void ProcessFinished(bool finished)
        {
            if (m_stopWatch.IsRunning)
            {
                m_stopWatch.Stop();
            }

            if (m_timer.IsEnabled)
            {
                m_timer.Stop();
            }
            AnimationProgress.Visibility = Visibility.Hidden;
            if (finished && !ProcessHasError)
            {
                ResultMessage.Visibility = Visibility.Visible;
                ResultMessage.Text = SuccessfulMessage;
            }

        }

        public bool ProcessHasError
        {
            get { return (bool)GetValue(ProcessHasErrorProperty); }
            set { SetValue(ProcessHasErrorProperty, value); }
        }

        private static void ProcessError(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ProgressControl proView = d as ProgressControl;
            if (proView is null)
                return;
            proView.ProcessError(Convert.ToBoolean(e.NewValue));
        }

        /// <summary>
        /// The parameter is the new ProcessHasError value. Timing stops on any change, but the
        /// error icon and ErrorMessage appear only when it becomes true; because ResultMessage is
        /// shared, this replaces a success message already shown.
        /// </summary>
        private void ProcessError(bool finished)
        {
            if (m_stopWatch.IsRunning)
            {
                m_stopWatch.Stop();
            }

            if (m_timer.IsEnabled)
            {
                m_timer.Stop();
            }

            if (finished)
            {
                txtpercentage.Visibility = Visibility.Hidden;
                ErrorIco.Visibility = Visibility.Visible;
                ResultMessage.Visibility = Visibility.Visible;
                ResultMessage.Text = ErrorMessage;
            }
        }

        public bool IsCancelEnabled
        {
            get { return (bool)GetValue(IsCancelEnabledProperty); }
            set { SetValue(IsCancelEnabledProperty, value); }
        }

        public double Percentage
        {
            get { return (double)GetValue(PercentageProperty); }
            set { SetValue(PercentageProperty, value); }
        }

        /// <summary>
        /// Texts shown in ResultMessage at the end. They are plain properties, so they must be set
        /// before the matching state change to appear.
        /// </summary>
        public string SuccessfulMessage { get; set; }
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Optional callback that receives the control's new total height each time the details
        /// area is toggled.
        /// </summary>
        public Action<double> HeightChange { get; set; }

        /// <summary>
        /// Acts as OK once ProcessIsFinished is true and as Cancel before that. ShowCancellingMode
        /// is set before CancelClick is raised, so its handlers already see it as true.
        /// </summary>
        private void Click_MouseDown(object sender, EventArgs e)
        {
            if(ProcessIsFinished)
            {
                OkClick(sender, e);
                return;
            }
            ShowCancellingMode = true;
            CancelClick(sender, e);
        }

        private BitmapSource ConvertIcoToBitmapSource(System.Drawing.Icon icon, int size)
        {
            MemoryStream ms = new MemoryStream();
            icon.Save(ms);
            ms.Position = 0;
            BitmapDecoder decoder = BitmapDecoder.Create(ms, BitmapCreateOptions.DelayCreation, BitmapCacheOption.Default);
            BitmapFrame frame = decoder.Frames.FirstOrDefault(f => f.Width == size) ?? decoder.Frames.OrderBy(f => f.Width).First();
            return frame;
        }

        public ProgressControl()
        {
            InitializeComponent();
            m_timer = new DispatcherTimer();
            m_timer.Interval = new TimeSpan(0, 0, 1);
            m_timer.Tick += TimerFunction;
            m_stopWatch = new Stopwatch();
            m_currentTime = string.Empty;
        }

        private void TimerFunction(object sender, EventArgs e)
        {
            if (m_stopWatch.IsRunning)
            {
                TimeSpan ts = m_stopWatch.Elapsed;
                // Formats only the hours, minutes and seconds fields, so 3725 seconds gives
                // 01:02:05. A run past 24 hours shows the hours from 00 again, because Days is
                // dropped.
                m_currentTime = String.Format("{0:00}:{1:00}:{2:00}", ts.Hours, ts.Minutes, ts.Seconds);
                ElapsedTime.Text = string.Format("{0} : {1}", LanguageStrings.LABEL_TIME_ELAPSED, m_currentTime);
            }
        }

        /// <summary>
        /// Toggles the details area by its current visibility: when collapsed it opens to 120 and
        /// reports 370; otherwise it collapses to a zero-height row and reports 250.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (DetailsScrollViewer.Visibility == Visibility.Collapsed)
            {
                DetailsScrollViewer.Visibility = Visibility.Visible;
                DetailsRow.Height = new GridLength(DETAILS_HEIGHT);
                if (HeightChange != null)
                    HeightChange(PROGRESS_HEIGHT + DETAILS_HEIGHT);
            }
            else
            {
                DetailsScrollViewer.Visibility = Visibility.Collapsed;
                DetailsRow.Height = new GridLength(0);

                if (HeightChange != null)
                    HeightChange(PROGRESS_HEIGHT);
            }
        }
    }
}
