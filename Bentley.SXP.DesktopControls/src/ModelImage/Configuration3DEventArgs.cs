namespace Bentley.LorneRia.DesktopControls.ModelImage
{
    using System.Windows;

    /// <summary>
    /// Event arguments used with routed events passing away configuration
    /// </summary>
    public class Configuration3DEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// Configuration of Control
        /// </summary>
        private readonly Configuration3D m_configuration3D;

        /// <summary>
        /// Initializes a new instance of the <see cref="Configuration3DEventArgs" /> class.
        /// </summary>
        /// <param name="configuration3D">Configuration of control.</param>
        /// <param name="routedEvent">Routed event.</param>
        public Configuration3DEventArgs(Configuration3D configuration3D, RoutedEvent routedEvent) : base(routedEvent)
        {
            // The configuration is stored as given, with no null check, so handlers can receive
            // null.
            this.m_configuration3D = configuration3D;
        }

        /// <summary>
        /// Gets configuration of control.
        /// </summary>
        public Configuration3D Configuration3D
        {
            // There is no setter, so every handler along the event route reads the same
            // configuration object.
            get { return this.m_configuration3D; }
        }
    }
}
