using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Where a clip angle connector lies on its support and how long its angles may be.
    /// </summary>
    public partial class TClipAngleConnector
    {
        /// <summary>
        /// The web depth the angles may cover: the beam's depth less its flanges and fillets.
        /// </summary>
        public double GetMaxAngleLength()
        {
            Section beam = BeamPlate == null ? null : BeamPlate.Section;
            return beam == null ? 0.0 : beam.d - beam.kTop - beam.kBot;
        }

        /// <summary>
        /// Across the support from the beam web's axis: the support legs (both sides for a double
        /// connector); along it, down from the beam's top: the angles; the erection room is the
        /// beam flange's width.
        /// </summary>
        public void GetLimits(out double ConnectionLeft, out double ConnectionRight, out double ConnectionBottom, out double ConnectionTop, out double ConstructionLeft, out double ConstructionRight)
        {
            Section beam = BeamPlate == null ? null : BeamPlate.Section;
            double leg = AngleSupport == null ? 0.0 : AngleSupport.b;
            double length = AngleSupport == null ? 0.0 : AngleSupport.L;
            JointLimits.Beside(beam, leg, DoubleConnector, DistTopEdge, length,
                out ConnectionLeft, out ConnectionRight, out ConnectionBottom, out ConnectionTop, out ConstructionLeft, out ConstructionRight);
        }
    }

    /// <summary>
    /// Where a single plate connector lies on its support.
    /// </summary>
    public partial class TSinglePlateConnector
    {
        /// <summary>
        /// Across the support: the plate beside the beam web (both sides for a double plate);
        /// along it, down from the beam's top: the plate's length; the erection room is the beam
        /// flange's width.
        /// </summary>
        public void GetLimits(out double ConnectionLeft, out double ConnectionRight, out double ConnectionBottom, out double ConnectionTop, out double ConstructionLeft, out double ConstructionRight)
        {
            TGenericPlate plate = ShearPlateSupport ?? ShearPlateBeam;
            Section beam = BeamPlate == null ? null : BeamPlate.Section;
            JointLimits.Beside(beam, plate == null ? 0.0 : plate.tp, DoubleConnector, DistTopGirder, plate == null ? 0.0 : plate.L,
                out ConnectionLeft, out ConnectionRight, out ConnectionBottom, out ConnectionTop, out ConstructionLeft, out ConstructionRight);
        }
    }

    /// <summary>
    /// The bolts of a brace bolted straight to the gusset.
    /// </summary>
    public partial class TDirectlyBoltedConnector
    {
        /// <summary>
        /// The rows that fit along the brace's attached plate at the bolts' spacing, with an edge
        /// distance at each end; at least one.
        /// </summary>
        public int GetMaxRows()
        {
            if (BeamPlate == null || SpaV <= 0.0)
            {
                return Math.Max(BoltsNRow, 1);
            }
            double room = BeamPlate.L - 2.0 * BeamPlate.LeV;
            return Math.Max((int)Math.Floor(room / SpaV + MathExtensions.MathEx.ZERO) + 1, 1);
        }
    }

    /// <summary>
    /// The welds of a brace connected straight to the gusset.
    /// </summary>
    public partial class TDirectlyConnectedBrace
    {
        /// <summary>
        /// The weld along the brace's toe side with the end weld's share: the welded length split
        /// so that the welds' resultant lies on the section's centroid (toe takes x̄/b of it).
        /// </summary>
        public double GetToeWeldLWithSide()
        {
            return WeldLength() * CentroidShare();
        }

        /// <summary>
        /// The weld along the brace's heel side, the rest of the balanced welded length.
        /// </summary>
        public double GetHeelWeldLWithSide()
        {
            return WeldLength() * (1.0 - CentroidShare());
        }

        /// <summary>
        /// A slotted hollow brace is welded along four lines, each the length it laps the gusset.
        /// </summary>
        public double GetSlottedPlateWeldLength()
        {
            return DirectlyConnector == null || DirectlyConnector.BeamPlate == null ? 0.0 : 4.0 * DirectlyConnector.BeamPlate.L;
        }

        private double WeldLength()
        {
            TGenericPlate plate = DirectlyConnector == null ? null : DirectlyConnector.BeamPlate;
            return plate == null ? 0.0 : 2.0 * plate.L + plate.b;
        }

        /// <summary>
        /// The centroid's distance from the heel over the connected leg's width.
        /// </summary>
        private double CentroidShare()
        {
            if (Section == null || Section.b <= 0.0)
            {
                return 0.5;
            }
            double a = Section.a, b = Section.b, t = Section.T;
            double area = a + b - t;
            double centroid = area <= 0.0 ? b / 2.0 : (b * b + a * t - t * t) / (2.0 * area);
            return centroid / b;
        }
    }

    public partial class TFlangePlateConnectorICS
    {
        public bool IsBeamSideBolted()
        {
            return BeamPlate != null && BeamPlate.PlateType == ConnectionTypes.Bolted;
        }
    }
}
