using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    using General.Core;
    using Bentley.Structural.Units;

    /// <summary>
    /// Result class for the "ReadValue" method. The user should access the properties members of this class
    /// to get what he is looking for
    /// </summary>
    internal struct ValueData
    {
        private readonly string m_name;
        private readonly double m_value;
        private readonly DVector3d m_direction;
        private readonly DataType m_dataType;

        /// <summary>
        /// Initializes a new instance of the <see cref="ValueData"/> struct.
        /// </summary>
        /// <param name="value">Value to store</param>
        /// <param name="direction">Direction of the value</param>
        /// <param name="dataType">Unit type of the value</param>
        /// <param name="name">Name of the concerned variable</param>
        public ValueData(double value, DVector3d direction, DataType dataType, string name)
        {
            this.m_name = name;
            this.m_value = value;
            this.m_direction = direction;
            this.m_dataType = dataType;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ValueData"/> struct.
        /// </summary>
        /// <param name="value">Value to store</param>
        /// <param name="dataType">Unit type of the value</param>
        /// <param name="name">Name of the concerned variable</param>
        public ValueData(double value, DataType dataType, string name) :
            this(value, DVector3d.Zero, dataType, name)
        {
        }

        /// <summary>
        /// Gets the name of the cocnerned variable
        /// </summary>
        public string Name => this.m_name;

        /// <summary>
        /// Gets the value of the retreived result (length,force, moment,...)
        /// </summary>
        public double Value => this.m_value;

        /// <summary>
        /// Gets the direction of the value (for exemple the resultant vector)
        /// </summary>
        public DVector3d Direction => this.m_direction;

        /// <summary>
        /// Gets the unit type of the valeu (length, force, moment, displacement(angle, translation))
        /// </summary>
        public DataType DataType => this.m_dataType;
    }

    /// <summary>
    /// Tools for drawing
    /// </summary>
    public static class DrawingTools
    {
        /// <summary>
        /// Breakpoints from model radius (first column, meters) to point size (second column,
        /// meters); the first column must ascend.
        /// </summary>
        static double[,] m_function =new[,]{{0.3,0.3 },
        {20,    10},
        {200,   20 },
        {1000,  40 }
        };

        /// <summary>
        /// Straight-line interpolation between (xi, yi) and (xf, yf); xf must differ from xi.
        /// </summary>
        private static double Interpolate(double x, double xi, double yi, double xf, double yf)
        {
            return ((yf - yi) / (xf - xi) * (x - xi)) + yi;

        }

        /// <summary>
        /// Defines the iomcm point size given a model radius
        /// </summary>
        /// <param name="modelRadius"></param>
        /// <returns></returns>
        public static double InterpolatedSize(double modelRadius)
        {
            // A radius outside the table is clamped to the end sizes. For example, 110 m lies
            // between 20 and 200, giving 10 + 10/180 × 90 = 15 m.
            var n = m_function.GetLength(0);
            var radius = modelRadius / GlobalUnitSystem.Length.Meter;
            if (radius <= m_function[0, 0])
            {
                return m_function[0, 1] * GlobalUnitSystem.Length.Meter;
            }
            if (radius >= m_function[n - 1, 0])
            {
                return m_function[n - 1, 1] * GlobalUnitSystem.Length.Meter;
            }

            for (var i = 0; i < n - 1; i++)
            {
                if (radius >= m_function[i, 0] && radius < m_function[i + 1, 0])
                {
                    return Interpolate(radius, m_function[i, 0], m_function[i, 1],
                        m_function[i + 1, 0], m_function[i + 1, 1]) * GlobalUnitSystem.Length.Meter;
                }

            }

            // Reached only for a NaN radius, since every comparison above then fails.
            return 1 * GlobalUnitSystem.Length.Meter;
        }

        
        /// <summary>
        /// Packs pixels row by row, top to bottom, as B, G, R, A bytes; an 8 × 8 bitmap gives 256
        /// bytes.
        /// </summary>
        private static byte[] BitmapToTexels(System.Drawing.Bitmap bitmap)
        {
            var texels = new byte[4 * bitmap.Height * bitmap.Width];
            int t = 0;
            for (var y = 0; y < bitmap.Height; y++)
            {
                for (var x = 0; x < bitmap.Width; x++)
                {
                    var pixel = bitmap.GetPixel(x, y);
                    texels[t++] = pixel.B;
                    texels[t++] = pixel.G;
                    texels[t++] = pixel.R;
                    texels[t++] = pixel.A;
                }
            }
            return texels;
        }

        /// <summary>
        /// Draws a point
        /// </summary>
        /// <param name="size"></param>
        /// <param name="color"></param>
        /// <returns></returns>
        public static byte[] DrawPoint(int size, RGBAColor color)
        {
            // size must be positive. The ellipse spans 0 to size - 1 so its right and bottom edges
            // stay inside the bitmap, and pixels outside it stay transparent.
            var bitmap = new System.Drawing.Bitmap(size, size);
            using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
            {
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                // Color.FromArgb with three components is opaque, so the alpha of color is not
                // used.
                var pen = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(color.red, color.green, color.blue));
                graphics.FillEllipse(pen, 0, 0, size - 1, size - 1);
            }
            return BitmapToTexels(bitmap);
        }


        /// <summary>
        /// Computes the center of points
        /// </summary>
        /// <param name="points"></param>
        /// <returns></returns>
        public static DPoint3d Center(IReadOnlyList<DPoint3d> points)
        {
            // points must not be empty: a zero count gives 1/0 = infinity, and zero times infinity
            // gives NaN coordinates.
            var center = DPoint3d.Zero;
            foreach (var point in points)
            {
                center += point;
            }
            return center * (1.0 / (double)points.Count);
        }

        /// <summary>
        /// Init an action to rotate a shape given two vectors
        /// </summary>
        /// <param name="scaleFunc"></param>
        /// <param name="rotateFunc"></param>
        /// <param name="vector1"></param>
        /// <param name="vector2"></param>
        static void Rotate(Action<double> scaleFunc, Action<DVector3d, double> rotateFunc, DVector3d vector1, DVector3d vector2)
        {
            // The parallel test must come first, because IsParallelOrOppositeTo also holds for
            // same-direction vectors, which need no change.
            if (vector1.IsParallelTo(vector2))
            {
                return;
            }

            // Opposite vectors give a zero cross product and no usable rotation axis, so the shape
            // is mirrored with a scale of -1 instead.
            if (vector1.IsParallelOrOppositeTo(vector2))
            {
                scaleFunc(-1);
                return;
            }

            var normal = vector1.CrossProduct(vector2);
            var angle = vector1.AngleTo(vector2);
            if (!angle.IsNearZero)
            {
                // Rotates about the normal of both vectors by their angle, in degrees.
                rotateFunc(normal, angle.Degrees);
            }
        }

        /// <summary>
        /// Scales the given shape according to factor around its center
        /// </summary>
        /// <param name="points"></param>
        /// <param name="factor"></param>
        /// <param name="center"></param>
        /// <returns></returns>
        public static IReadOnlyList<DPoint3d> ShrinkedShape(IReadOnlyList<DPoint3d> points,double factor,DPoint3d center)
        {
            // A factor near zero returns the same list instance, not a copy. Otherwise each point
            // moves toward center: factor 0.2, point 10 and center 0 give 8; factor 1 collapses
            // all points onto center.
            if (Math.Abs(factor) < 1.0e-5)
            {
                return points;
            }
            var list=new List<DPoint3d>(points.Count);
            foreach (var point in points)
            {
                list.Add((point - center) * (1 - factor) + center);
            }
            return list;
        }

        /// <summary>
        /// Rotates the given locator to be aligned with vector2 from vector1
        /// </summary>
        /// <param name="locator"></param>
        /// <param name="vector1"></param>
        /// <param name="vector2"></param>
        public static void Rotate(IRectangularLocator locator, DVector3d vector1,  DVector3d vector2)
        {
            Rotate(locator.Scale, locator.Rotate, vector1, vector2);

        }

        /// <summary>
        /// Rotates the drawing core to be aligned with vector2 from vector1
        /// </summary>
        /// <param name="gc"></param>
        /// <param name="vector1"></param>
        /// <param name="vector2"></param>
        public static void Rotate(IDrawingCore gc, DVector3d vector1, DVector3d vector2)
        {
            Rotate(gc.Scale, gc.Rotate, vector1, vector2);
        }



        /// <summary>
        /// Assigns the material to the draing core according to its material name and the given colors
        /// </summary>
        /// <param name="gc"></param>
        /// <param name="material"></param>
        /// <param name="fillColor"></param>
        /// <param name="lineColor"></param>
        public static void AssignMaterial(IDrawingCore gc,MaterialType material, RGBAColor fillColor, RGBAColor lineColor)
        {
            // Steel member and surface fills use fixed RGB values and take only the alpha from
            // fillColor. Textured materials use a 32-inch mapping size, and None uses both given
            // colors as they are. Any other value throws ArgumentException.
            switch (material)
            {
                case MaterialType.HotRolledMemberSteel:
                    gc.SetMaterial(lineColor, RGBAColor.FromRGBa(138, 51, 36, fillColor.alpha));
                    break;
                case MaterialType.HotRolledSurfaceSteel:
                    gc.SetMaterial(lineColor, RGBAColor.FromRGBa(184, 67, 50, fillColor.alpha));
                    break;
                case MaterialType.ColdFormedMemberSteel:
                    gc.SetMaterial(lineColor, RGBAColor.FromRGBa(100, 200, 255, fillColor.alpha));
                    break;
                case MaterialType.ColdFormedSurfaceSteel:
                    gc.SetMaterial(MaterialTypes.matSteelShadow, fillColor.alpha, lineColor);
                    break;
                case MaterialType.MemberConcrete:
                    gc.SetMaterial(TextureType.Concrete, MappingMode.Automatic, 32 * GlobalUnitSystem.Length.In, alpha: fillColor.alpha, lineColor: lineColor);
                    break;
                case MaterialType.SurfaceConcrete:
                    gc.SetMaterial(TextureType.ConcreteSurface, MappingMode.Automatic, 32 * GlobalUnitSystem.Length.In, alpha: fillColor.alpha, lineColor: lineColor);
                    break;
                case MaterialType.ClayMasonry:
                    gc.SetMaterial(TextureType.ClayMasonry, MappingMode.Automatic, 32 * GlobalUnitSystem.Length.In, alpha: fillColor.alpha, lineColor: lineColor);
                    break;
                case MaterialType.ConcreteMasonry:
                    gc.SetMaterial(TextureType.ConcreteMasonry, MappingMode.Automatic, 32 * GlobalUnitSystem.Length.In, alpha: fillColor.alpha, lineColor: lineColor);
                    break;
                case MaterialType.Timber:
                    gc.SetMaterial(TextureType.Wood, MappingMode.Automatic, 32 * GlobalUnitSystem.Length.In, alpha: fillColor.alpha, lineColor: lineColor);
                    break;
                case MaterialType.Aluminum:
                    gc.SetMaterial(MaterialTypes.matConcreteShadow, alpha: fillColor.alpha, lineColor: lineColor);
                    break;
                case MaterialType.None:
                    gc.SetMaterial(lineColor, fillColor);
                    break;
                default:
                    throw new ArgumentException("Unknown material");
            }
        }

    }


}
