/*
 * Accumulates a 2D transform from successive rotate, flip, scale and translate calls. It keeps
 * separate WPF Matrix values for rotation alone, scale alone, translation alone and the combined
 * result, plus a point whose signs record flip parity. Rotations and flips go in front of the
 * current linear part and keep the current origin, and scales act about that origin. Translations
 * move the origin by an offset measured along the current local axes, so call order changes the
 * result.
 */
using System;
using System.Windows;
using System.Windows.Media;
using MathExtensions;
using xyz = MathExtensions.XYZ.xyz;

namespace Bentley.LorneRia.DesktopControls.Dxf
{    
    [Serializable]
    public class Matrixes
    {
        private Matrix m_Rotation;
        private Matrix m_Scale;
        private Matrix m_Translation;
        private Matrix m_All;

        /// <summary>
        /// MX negates Y, mirroring about the X axis, and MY negates X. The flip methods put them in
        /// front of the existing transform, just as Rotate does.
        /// </summary>
        private static readonly Matrix MX = new Matrix(1, 0, 0, -1, 0, 0);
        private static readonly Matrix MY = new Matrix(-1, 0, 0, 1, 0, 0);
        /// <summary>
        /// With WPF's row-vector layout this maps a point to x·cos − y·sin and x·sin + y·cos. When
        /// cos is 0 and sin is 1, (1,0) maps to (0,1).
        /// </summary>
        private Matrix GetRotationMatrix(double angle)
        {
            double cos = MathEx.CosDeg(angle);
            double sin = MathEx.SinDeg(angle);

            return new Matrix(cos, sin, -sin, cos, 0, 0);
        }
        /// <summary>
        /// In WPF, A*B applies A first, so the new rotation acts in local coordinates before the
        /// existing linear part. The offsets are taken out and put back afterwards so the origin
        /// stays where it was.
        /// </summary>
        private Matrix RotateWithoutTranslate(Matrix matrix, Matrix rotation)
        {
            double tx = matrix.OffsetX;
            double ty = matrix.OffsetY;

            matrix.OffsetX = 0;
            matrix.OffsetY = 0;

            matrix = rotation * matrix;
            matrix.OffsetX = tx;
            matrix.OffsetY = ty;

            return matrix;
        }
        private Point m_Flip = new Point(1.0, 1.0);
        public Matrixes()
        {
            // Every matrix starts as no transform. (Matrix.Identity is what new Matrix() gives in WPF;
            // Mono's WindowsBase gives all zeros for new Matrix().)
            m_Rotation = Matrix.Identity;
            m_Scale = Matrix.Identity;
            m_Translation = Matrix.Identity;
            m_All = Matrix.Identity;
        }
        public void Rotate(double angle)
        {
            // first do rotation matrix
            Matrix rotation = GetRotationMatrix(angle);
            m_Rotation = rotation * m_Rotation;

            // second do rotation without affecting translate
            m_All = RotateWithoutTranslate(m_All, rotation);
        }

        public void Rotate(Matrix matrix)
        {
            m_Rotation = matrix * m_Rotation;
            m_All = RotateWithoutTranslate(m_All, matrix);
        }

        /// <summary>
        /// ScaleAt about the matrix's own offset leaves that offset fixed, so m_Scale's offset
        /// stays (0,0) and m_All keeps its origin. The scale is appended, so it acts along the
        /// output axes after any rotation already in m_All.
        /// </summary>
        public void Scale(double scaleX, double scaleY)
        {
            m_Scale.ScaleAt(scaleX, scaleY, m_Scale.OffsetX, m_Scale.OffsetY);
            m_All.ScaleAt(scaleX, scaleY, m_All.OffsetX, m_All.OffsetY);
        }

        /// <summary>
        /// The new origin is the local point (offsetX, offsetY) mapped through m_All. For example,
        /// with a 90-degree rotation and offset (10,0), Translate(1,0) moves the offset to (10,1).
        /// m_Translation keeps an identity linear part, so it just adds up the raw offsets.
        /// </summary>
        public void Translate(double offsetX, double offsetY)
        {
            // first do total transformation
            Point p = m_All.Transform(new Point(offsetX, offsetY));
            m_All.Translate(p.X - m_All.OffsetX, p.Y - m_All.OffsetY);

            // sceond do translation matrix
            p = m_Translation.Transform(new Point(offsetX, offsetY));
            m_Translation.Translate(p.X - m_Translation.OffsetX, p.Y - m_Translation.OffsetY);
        }

        public void FlipVertical()
        {
            // rotate FlipMatrix
            m_Rotation = MX * m_Rotation;
            m_All = RotateWithoutTranslate(m_All, MX);
            // second do flip factor
            m_Flip.Y = -1 * m_Flip.Y;
        }

        public void FlipHorizontal()
        {
            // rotate FlipMatrix
            m_Rotation = MY * m_Rotation;
            m_All = RotateWithoutTranslate(m_All, MY);
            // second do flip factor
            m_Flip.X = -1 * m_Flip.X;
        }

        public Matrix RotationMatrix
        {
            get
            {
                return m_Rotation;
            }
        }

        public Matrix ScaleMatrix
        {
            get
            {
                return m_Scale;
            }
        }

        public Matrix TranslationMatrix
        {
            get
            {
                return m_Translation;
            }
        }

        public Matrix AllMatrix
        {
            get
            {
                return m_All;
            }
        }

        public Point FlipPoint
        {
            get
            {
                return m_Flip;
            }
        }

        /// <summary>
        /// m_Scale's offset stays zero, so the result is value times the product of the X factors.
        /// After Scale(2,3), an input of 5 gives 10, and the Y factor is ignored.
        /// </summary>
        public double TransformScale(double value)
        {
            return m_Scale.Transform(new Point(value, 0)).X;
        }

        public xyz TransformAll(xyz value)
        {
            Point p = m_All.Transform(new Point(value.x, value.y));
            return new xyz(p.X, p.Y, 0);
        }

        /// <summary>
        /// All fields are WPF Matrix and Point structs, so this copy shares nothing with the
        /// original.
        /// </summary>
        public Matrixes Clone()
        {
            return (Matrixes)MemberwiseClone();
        }
    }
}
