namespace ConnectionDesignFramework.Joint
{
    using System;
    using ConnectionDesignFramework.Database;

    /// <summary>
    /// Where each joint's (and connector's) connector lies on its support, as its GetLimits gives it to
    /// RGeometricLimits: across the support from the beam web's axis (left, right), along it down
    /// from the beam's top (bottom, top), and the erection room across it (the beam flange's
    /// width).
    /// </summary>
    internal static class JointLimits
    {
        public static void Beside(Section Beam, double Thickness, bool BothSides, double Top, double Length,
            out double ConnectionLeft, out double ConnectionRight, out double ConnectionBottom, out double ConnectionTop, out double ConstructionLeft, out double ConstructionRight)
        {
            double halfWeb = Beam == null ? 0.0 : Beam.tw / 2.0;
            ConnectionLeft = -(halfWeb + Thickness);
            ConnectionRight = BothSides ? halfWeb + Thickness : halfWeb;
            ConnectionTop = -Top;
            ConnectionBottom = ConnectionTop - Length;
            double halfFlange = Beam == null ? 0.0 : Beam.bf / 2.0;
            ConstructionLeft = -halfFlange;
            ConstructionRight = halfFlange;
        }

        /// <summary>
        /// A plate across the beam's whole depth and width (an extension or flange plate).
        /// </summary>
        public static void Across(Section Beam, double Width, double ExtraLength,
            out double ConnectionLeft, out double ConnectionRight, out double ConnectionBottom, out double ConnectionTop, out double ConstructionLeft, out double ConstructionRight)
        {
            double halfWidth = Math.Max(Width, Beam == null ? 0.0 : Beam.bf) / 2.0;
            ConnectionLeft = -halfWidth;
            ConnectionRight = halfWidth;
            ConnectionTop = ExtraLength;
            ConnectionBottom = -(Beam == null ? 0.0 : Beam.d) - ExtraLength;
            ConstructionLeft = ConnectionLeft;
            ConstructionRight = ConnectionRight;
        }
    }

    public partial class SinglePlateJoint
    {
        /// <summary>
        /// The plate beside the web (both sides when doubled), from its distance below the beam's
        /// top over its length.
        /// </summary>
        public void GetLimits(out double ConnectionLeft, out double ConnectionRight, out double ConnectionBottom, out double ConnectionTop, out double ConstructionLeft, out double ConstructionRight)
        {
            JointLimits.Beside(BeamSection, SinglePlateTp, DoublePlate, DistTopEdge, SinglePlateLength,
                out ConnectionLeft, out ConnectionRight, out ConnectionBottom, out ConnectionTop, out ConstructionLeft, out ConstructionRight);
        }
    }

    public partial class BSShearPlateJoint
    {
        /// <summary>
        /// The splice plates beside the right beam's web, over the longer of the two sides' bolt
        /// rows.
        /// </summary>
        public void GetLimits(out double ConnectionLeft, out double ConnectionRight, out double ConnectionBottom, out double ConnectionTop, out double ConstructionLeft, out double ConstructionRight)
        {
            double right = Math.Max(RightPlateBeamNrow - 1, 0) * RightPlateBeamSpaV + 2.0 * RightPlateBeamLeV;
            double left = Math.Max(LeftPlateBeamNrow - 1, 0) * LeftPlateBeamSpaV + 2.0 * LeftPlateBeamLeV;
            JointLimits.Beside(RightBeamSection, PlateThickness, DoublePlate, DistTopEdge, Math.Max(right, left),
                out ConnectionLeft, out ConnectionRight, out ConnectionBottom, out ConnectionTop, out ConstructionLeft, out ConstructionRight);
        }
    }

    public partial class DWJoint
    {
        /// <summary>
        /// The extension plates across the beam's width, reaching their length beyond the flanges.
        /// </summary>
        public void GetLimits(out double ConnectionLeft, out double ConnectionRight, out double ConnectionBottom, out double ConnectionTop, out double ConstructionLeft, out double ConstructionRight)
        {
            JointLimits.Across(BeamSection, ExtentionWidth, ExtentionLength,
                out ConnectionLeft, out ConnectionRight, out ConnectionBottom, out ConnectionTop, out ConstructionLeft, out ConstructionRight);
        }
    }

    public partial class FlangePlateJoint
    {
        /// <summary>
        /// The flange plates across the wider of plate and flange, reaching their extra length
        /// beyond the flanges.
        /// </summary>
        public void GetLimits(out double ConnectionLeft, out double ConnectionRight, out double ConnectionBottom, out double ConnectionTop, out double ConstructionLeft, out double ConstructionRight)
        {
            JointLimits.Across(BeamSection, Math.Max(TopFlangePlateWidth, BottomFlangePlateWidth), FlangePlateExtraLength,
                out ConnectionLeft, out ConnectionRight, out ConnectionBottom, out ConnectionTop, out ConstructionLeft, out ConstructionRight);
        }
    }
}
