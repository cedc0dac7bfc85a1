/*
 * Captures drawing settings for one vertex: color, stacked text direction, a justification flag, a
 * dimension offset, two radii, start and end angles, an arrow direction, three matrices and a flip
 * point. The fields are set only by the constructor and exposed through getters, so a value does
 * not change once built. Matrix and Point are WPF value types, so the struct keeps its own copies.
 * Later changes to the matrices that were passed in do not show up here.
 */
using General.Core.Drawing;
using System.Windows;
using System.Windows.Media;

namespace Bentley.LorneRia.DesktopControls.Dxf
{
    /// <summary>
    /// Holds properties of Vertex in AutoCad Drawing
    /// </summary>

    public struct VertexAttributes
    {
        private RGBAColor m_VertexColor;
        private StackedTextDirection m_StackedTextDirection;
        private bool m_JustificationTextEnabled;
        private double m_DimentionOffset;
        private double m_Radius;
        /// <summary>
        /// Start and end angles are stored as given; nothing here orders them or keeps them within
        /// a range.
        /// </summary>
        private double m_StartAngle;
        private double m_EndAngle;
        private Matrix m_RotationMatrix;
        private Matrix m_TransformationMatrix;
        private Matrix m_ScaleMatrix;
        private Point m_FlipPoint;
        /// <summary>
        /// Radius2 sits apart from Radius; in the parameter list it comes after the flip point.
        /// </summary>
        private double m_Radius2;
        private ArrowPosition m_ArrowDirection;

        /// <summary>
        /// The matrix parameters come in the order rotation, transformation, scale, which differs
        /// from the field order. Since the three Matrix arguments sit side by side, a positional
        /// swap between them still compiles.
        /// </summary>
        public VertexAttributes(
            RGBAColor vertexColor,
            StackedTextDirection stackedTextDirection,
            bool justificationTextEnabled,
            double dimentionOffset,
            double radius,
            double startAngle,
            double endAngle,
            Matrix rotationMatrix,
            Matrix TransformationMatrix,
            Matrix scaleMatrix,
            Point FlipPoint,
            double radius2,
            ArrowPosition arrowDirection)
        {
            // Each argument is stored unchanged; none is checked or normalized.
            m_VertexColor = vertexColor;
            m_StackedTextDirection = stackedTextDirection;
            m_JustificationTextEnabled = justificationTextEnabled;
            m_DimentionOffset = dimentionOffset;
            m_Radius = radius;
            m_StartAngle = startAngle;
            m_EndAngle = endAngle;
            m_RotationMatrix = rotationMatrix;
            m_ScaleMatrix = scaleMatrix;
            m_TransformationMatrix = TransformationMatrix;
            m_FlipPoint = FlipPoint;
            m_Radius2 = radius2;
            m_ArrowDirection = arrowDirection;
        }

        public RGBAColor VertexColor
        {
            get
            {
                return m_VertexColor;
            }
        }

        public StackedTextDirection StackedTextDirection
        {
            get
            {
                return m_StackedTextDirection;
            }
        }

        public bool JustificationTextEnabled
        {
            get
            {
                return m_JustificationTextEnabled;
            }
        }

        public double DimentionOffset
        {
            get
            {
                return m_DimentionOffset;
            }
        }

        public double Radius
        {
            get
            {
                return m_Radius;
            }
        }

        public double StartAngle
        {
            get
            {
                return m_StartAngle;
            }
        }

        public double EndAngle
        {
            get
            {
                return m_EndAngle;
            }
        }

        public Matrix RotationMatrix
        {
            get
            {
                // Returns a copy of the stored matrix, so changing the result does not alter this
                // value.
                return m_RotationMatrix;
            }
        }

        public Matrix TransformationMatrix
        {
            get
            {
                return m_TransformationMatrix;
            }
        }

        public Matrix ScaleMatrix
        {
            get
            {
                return m_ScaleMatrix;
            }
        }

        public Point FlipPoint
        {
            get
            {
                return m_FlipPoint;
            }
        }

        public double Radius2
        {
            get
            {
                return m_Radius2;
            }
        }

        public ArrowPosition ArrowDirection
        {
            get
            {
                return m_ArrowDirection;
            }
        }
    }
}
