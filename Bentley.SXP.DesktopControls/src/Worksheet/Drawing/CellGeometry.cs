/*
 * Holds a cell's position and size in double units and converts it to a WPF Rect.
 */
using System.Windows;

namespace Bentley.LorneRia.DesktopControls.Worksheet.Drawing
{
    struct CellGeometry
    {
        public double X { get; private set; }
        public double Y { get; private set; }
        public double Width { get; private set; }
        public double Height { get; private set; }
        public CellGeometry(double X, double Y, double Width, double Height) : this()
        {
            this.X = X;
            this.Y = Y;
            this.Width = Width;
            this.Height = Height;
        }

        /// <summary>
        /// True when the right edge or the bottom edge is at 0. The all-zero geometry from
        /// CreateNull gives X1 0, so it counts as null, and so does X -10 with Width 10.
        /// </summary>
        public bool IsNull()
        {
            return X1 == 0 || Y1 == 0;
        }

        public double X1
        {
            get
            {
                return X + Width;
            }
        }
        public double Y1
        {
            get
            {
                return Y + Height;
            }
        }
        public Rect Rect()
        {
            return new Rect(X, Y, Width, Height);
        }

        public static CellGeometry CreateNull()
        {
            return new CellGeometry(0, 0, 0, 0);
        }
    }
}
