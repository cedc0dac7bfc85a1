/*
 * Computes how a row's width is divided into indent, node image, property label and value editor.
 * Every label and value width is reduced by a fixed 15-pixel gap and clamped at zero. A value
 * width of NaN marks a row with no value column, which GeometryNode.HasValue treats as absent.
 */
using System;

namespace Bentley.LorneRia.DesktopControls.PropertyTree
{
    internal struct GeometryElementsSizing
    {
        public GeometryElementsSizing(double space, double image, double property, double data)
            : this()
        {
            Space = space;
            Image = image;
            Property = property;
            Data = data;
        }

        public double Space { get; private set; }

        public double Image { get; private set; }

        public double Property { get; private set; }

        public double Data { get; private set; }
    }

    internal static class DrawingElementsSizingConstructor
    {
        public static GeometryElementsSizing Create(
            double width,
            double divisionPercent,
            double spaceSize,
            double imageSize)
        {
            // Example: width 300, DivisionPercent 0.5, indent 40 and image 20 gives a property
            // width of 150 - (40 + 20 + 15) = 75.
            double propertySize = Math.Max(0, (width * divisionPercent) - (spaceSize + imageSize + 15));
            double dataSize = 0;

            // Continuing the example, the value width is 150 - 15 = 135.
            double valueColumnPercent = (1 - divisionPercent);
            if (valueColumnPercent > double.Epsilon)
            {
                double colSize = width * valueColumnPercent;
                dataSize = Math.Max(0, colSize - 15);
            }
            else
            {
                // A DivisionPercent of 1 or more leaves no value column, so Data becomes NaN
                // rather than a zero or negative width.
                dataSize = double.NaN;
            }

            return new GeometryElementsSizing(spaceSize, imageSize, propertySize, dataSize);
        }

        public static GeometryElementsSizing Create(
            double width,
            double spaceSize,
            double imageSize)
        {
            // Property-only layout: the label gets everything after indent, image and gap, and
            // Data is NaN.
            double propertySize = Math.Max(0, width - spaceSize - imageSize - 15);
            return new GeometryElementsSizing(spaceSize, imageSize, propertySize, double.NaN);
        }

        /// <summary>
        /// Both widths are absolute here. The value width is only reduced by the 15-pixel gap, not
        /// split by percentage.
        /// </summary>
        public static GeometryElementsSizing CreateFixedWidths(double propertyWidth, double valueWidth, double spaceSize, double imageSize)
        {
            double propertySize = Math.Max(0, propertyWidth - (spaceSize + imageSize + 15));
            double dataSize = Math.Max(0, valueWidth - 15);

            return new GeometryElementsSizing(spaceSize, imageSize, propertySize, dataSize);
        }
    }
}
