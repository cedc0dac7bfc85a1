/*
 * Immutable layout settings shared by the sizing, node-building and rendering code: whether the
 * value column is shown, how the row width is split, whether fixed widths apply, and the image
 * size that also sets the indent per tree level.
 */
namespace Bentley.LorneRia.DesktopControls.PropertyTree
{
    internal struct DrawingConfiguration
    {
        public DrawingConfiguration(bool showDataValue, double divisionPercent, bool considerFixedWidths, double imageSize)
            : this()
        {
            ShowDataValue = showDataValue;
            DivisionPercent = divisionPercent;
            ConsiderFixedWidths = considerFixedWidths;
            ImageSize = imageSize;
        }

        public double ImageSize { get; private set; }

        /// <summary>
        /// In proportional mode this is the fraction of the row width given to the property column.
        /// In fixed-width mode DrawingNodesStructure reads it as an absolute width for the value
        /// column instead.
        /// </summary>
        public double DivisionPercent { get; private set; }

        public bool ShowDataValue { get; private set; }

        public bool ConsiderFixedWidths { get; private set; }
    }
}
