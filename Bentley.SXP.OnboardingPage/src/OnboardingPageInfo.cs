using System.Windows.Media.Imaging;
using Telerik.Windows.Controls;

namespace Bentley.LorneRia.OnboardingPage
    {
    /// <summary>
    /// Object for storing onboarding page information.
    /// </summary>
    public class OnboardingPageInfo : ViewModelBase
        {
        #region Member variables

        private BitmapSource m_slide;
        private double m_startX;
        private double m_startY;
        private double m_width;
        private double m_height;

        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="slide">Slide for onboarding page.</param>
        public OnboardingPageInfo(BitmapSource slide)
            {
            // The highlight rectangle fields keep their default of 0.0 here, so a slide built this
            // way has a zero-size rectangle at the origin.
            this.m_slide = slide;
            }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="slide">Slide for onboarding page.</param>
        /// <param name="startX">Rectangle start x-coordinate.</param>
        /// <param name="startY">Rectangle start y-coordinate.</param>
        /// <param name="width">Rectangle width.</param>
        /// <param name="height">Rectangle height.</param>
        public OnboardingPageInfo(BitmapSource slide, double startX, double startY, double width, double height)
            {
            // Fields are assigned directly rather than through the properties, so no
            // PropertyChanged events fire during construction.
            this.m_slide = slide;
            this.m_startX = startX;
            this.m_startY = startY;
            this.m_width = width;
            this.m_height = height;
            }

        #region Public properties

        /// <summary>
        /// Gets/sets slide.
        /// </summary>
        public BitmapSource Slide
            {
            get { return this.m_slide; }
            set
                {
                this.m_slide = value;
                // The name passed must match the property name exactly, or bound views will not
                // refresh. The event fires on every set, even when the value is unchanged.
                OnPropertyChanged("Slide");
                }
            }

        /// <summary>
        /// Gets/sets rectangle start x-coordinate.
        /// </summary>
        public double StartX
            {
            get { return this.m_startX; }
            set
                {
                this.m_startX = value;
                OnPropertyChanged("StartX");
                }
            }

        /// <summary>
        /// Gets/sets rectangle start y-coordinate.
        /// </summary>
        public double StartY
            {
            get { return this.m_startY; }
            set
                {
                this.m_startY = value;
                OnPropertyChanged("StartY");
                }
            }
        
        /// <summary>
        /// Gets/sets rectangle width.
        /// </summary>
        public double Width
            {
            get { return this.m_width; }
            set
                {
                // Any double is stored as given; no range check is applied to the rectangle size.
                this.m_width = value;
                OnPropertyChanged("Width");
                }
            }

        /// <summary>
        /// Gets/sets rectangle height.
        /// </summary>
        public double Height
            {
            get { return this.m_height; }
            set
                {
                this.m_height = value;
                OnPropertyChanged("Height");
                }
            }

        #endregion
        }
    }
