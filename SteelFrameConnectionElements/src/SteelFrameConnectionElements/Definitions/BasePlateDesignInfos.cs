using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// A weld as a joint defines it: the weld, its kind and its size.
    /// </summary>
    public class RWeldDefinition
    {
        public RWeldDefinition(Weld Weld, WeldTypeDraw WeldType, double WeldSize)
        {
            this.Weld = Weld;
            this.WeldType = WeldType;
            this.WeldSize = WeldSize;
        }

        public Weld Weld { get; private set; }

        public WeldTypeDraw WeldType { get; private set; }

        public double WeldSize { get; private set; }
    }

    /// <summary>
    /// A joint's weld definitions as the designs' alerts read them.
    /// </summary>
    public static class DefinitionsWeldsBuilder
    {
        public static RWeldInfoAlert CreateWeldInfoAlert(RWeldDefinition Definition)
        {
            return Definition == null ? null : new RWeldInfoAlert { Weld = Definition.Weld, WeldType = Definition.WeldType, WeldSize = Definition.WeldSize };
        }
    }

    /// <summary>
    /// Outlines in the plan of a base plate: x across (transversal), y along (longitudinal).
    /// </summary>
    internal static class PlanOutline
    {
        public static xyz[] Rectangle(double CenterX, double CenterY, double Width, double Length)
        {
            return new[]
            {
                new xyz(CenterX - Width / 2, CenterY - Length / 2, 0), new xyz(CenterX + Width / 2, CenterY - Length / 2, 0),
                new xyz(CenterX + Width / 2, CenterY + Length / 2, 0), new xyz(CenterX - Width / 2, CenterY + Length / 2, 0)
            };
        }
    }

    /// <summary>
    /// A base plate: its size, thickness, steel and outline (its centre at its offsets from the
    /// column's axis).
    /// </summary>
    public class RDesignBasePlateInfo
    {
        public RDesignBasePlateInfo(double LongitudinalDim, double TransversalDim, double Thickness, Material Material, double LongitudinalOffset, double TransversalOffset)
        {
            this.LongitudinalDim = LongitudinalDim;
            this.TransversalDim = TransversalDim;
            this.Thickness = Thickness;
            MaterialFy = Material == null ? 0.0 : Material.Fy;
            this.LongitudinalOffset = LongitudinalOffset;
            this.TransversalOffset = TransversalOffset;
        }

        public double LongitudinalDim { get; set; }

        public double TransversalDim { get; set; }

        public double Thickness { get; set; }

        public double MaterialFy { get; private set; }

        public double LongitudinalOffset { get; private set; }

        public double TransversalOffset { get; private set; }

        public xyz[] Coordinates => PlanOutline.Rectangle(TransversalOffset, LongitudinalOffset, TransversalDim, LongitudinalDim);
    }

    /// <summary>
    /// The concrete under the plate (the pedestal where there is one): its size, strength and
    /// outline about the column's axis.
    /// </summary>
    public class RDesignConcreteSupportInfo
    {
        public RDesignConcreteSupportInfo(double LongitudinalDim, double TransversalDim, Material Material)
        {
            this.LongitudinalDim = LongitudinalDim;
            this.TransversalDim = TransversalDim;
            MaterialFc = Material == null ? 0.0 : Material.Fc;
        }

        public double LongitudinalDim { get; private set; }

        public double TransversalDim { get; private set; }

        public double MaterialFc { get; private set; }

        public xyz[] Coordinates => PlanOutline.Rectangle(0, 0, TransversalDim, LongitudinalDim);
    }

    /// <summary>
    /// A shear lug under the plate: its thickness, width and how it stands.
    /// </summary>
    public class RDesignShearLugInfo
    {
        public RDesignShearLugInfo(double Thickness, double Width, BasePlateShearLugOrientation Orientation)
        {
            this.Thickness = Thickness;
            this.Width = Width;
            this.Orientation = Orientation;
        }

        public double Thickness { get; private set; }

        public double Width { get; private set; }

        public BasePlateShearLugOrientation Orientation { get; private set; }
    }

    /// <summary>
    /// Anchors in rows across a base plate: NrRows rows along it and NrPerRow anchors in each,
    /// spread between the edge distances (one row or anchor on the plate's centre line).
    /// </summary>
    public class RDesignAnchorWithRowsAndColumnsInfo
    {
        private readonly RDesignBasePlateInfo mPlate;
        private readonly int mRows;
        private readonly int mPerRow;
        private readonly double mLeV;
        private readonly double mLeH;

        public RDesignAnchorWithRowsAndColumnsInfo(Anchor Anchor, Material Material, RDesignBasePlateInfo Plate, int NrRows, int NrPerRow, double LeV, double LeH)
        {
            this.Anchor = Anchor;
            this.Material = Material;
            mPlate = Plate;
            mRows = Math.Max(NrRows, 0);
            mPerRow = Math.Max(NrPerRow, 0);
            mLeV = LeV;
            mLeH = LeH;
        }

        public Anchor Anchor { get; set; }

        public Material Material { get; private set; }

        public double Diameter => Anchor == null ? 0.0 : Anchor.Diameter;

        public int TotalNumberOfAnchors => mRows * mPerRow;

        private static double Position(int Index, int Count, double Size, double Edge)
        {
            return Count <= 1 ? 0.0 : -Size / 2 + Edge + Index * (Size - 2 * Edge) / (Count - 1);
        }

        public xyz[] Coordinates
        {
            get
            {
                List<xyz> anchors = new List<xyz>();
                for (int row = 0; row < mRows; row++)
                {
                    for (int column = 0; column < mPerRow; column++)
                    {
                        anchors.Add(new xyz(mPlate.TransversalOffset + Position(column, mPerRow, mPlate.TransversalDim, mLeH),
                            mPlate.LongitudinalOffset + Position(row, mRows, mPlate.LongitudinalDim, mLeV), 0));
                    }
                }
                return anchors.ToArray();
            }
        }
    }
}
