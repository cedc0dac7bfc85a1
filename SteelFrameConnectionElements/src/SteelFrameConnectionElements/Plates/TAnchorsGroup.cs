/*
 * Holds a group of anchor points with the anchor's size, type, head, material and hole data, and
 * derives bounds, orientation and sorted views from those points. Points are appended one by one
 * through Add and kept in insertion order. Every derived view is recomputed from that list on each
 * read. The two sorted views keep one point per distinct coordinate value; the DXF data bundle
 * passes them along with the full list and the hook orientation.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing._3D;
using System;
using System.Collections.Generic;

namespace SteelFrameConnectionElements.Plates
{
    public class TAnchorsGroup : TGroup
    {
        private readonly string m_AnchorName;
        private readonly double FDiameter;
        private readonly double FLength;
        private readonly HoleTypes FHoleType;
        private readonly SlotDirection FSlotAlignment;
        private readonly AnchorTypes FAnchorType;
        private readonly bool FLockNutProvided;
        private readonly BasePlateAnchorsGeometry FDirection;
        private readonly AnchorHeadTypes FHeadType;
        private readonly Material FMaterial;
        private readonly List<xyz> FPoints;

        /// <summary>
        /// Orders points by the key the caller computes from each point's index, ascending. Only
        /// the first point met for each key is kept, so later points sharing a key are dropped.
        /// Keys are compared exactly, so 100.0 and 100.0001 stay separate. Points (0,0), (100,0),
        /// (0,200), (100,200) keyed on x give (0,0) and (100,0).
        /// </summary>
        private xyz[] SortedArrayOfRxyz(GetKey GetKey)
        {
            
            SortedList<double, xyz> Srt = new SortedList<double, xyz>(FPoints.Count);
            for (int Index = 0; Index < FPoints.Count; Index++)
            {
                double Key = GetKey(Index);
                if (!Srt.ContainsKey(Key))
                {
                    Srt.Add(Key, FPoints[Index]);
                }
            }
            var Result = new xyz[Srt.Count];
            Srt.Values.CopyTo(Result, 0);
            return Result;
        }

        public TAnchorsGroup(xyz InsertionPoint, string AnchorName, double Diameter, double Length,
            HoleTypes HoleType, SlotDirection SlotAlignment,
            AnchorTypes AnchorType, bool LockNutProvided,
            BasePlateAnchorsGeometry AnchorDirection,
            AnchorHeadTypes HeadType, Material Material) : base(InsertionPoint)
        {
            m_AnchorName = AnchorName;
            FDiameter = Diameter;
            FLength = Length;
            FHoleType = HoleType;
            FSlotAlignment = SlotAlignment;
            FAnchorType = AnchorType;
            FLockNutProvided = LockNutProvided;
            FDirection = AnchorDirection;
            FHeadType = HeadType;
            FPoints = new List<xyz>();
            FMaterial = Material;
        }

        /// <summary>
        /// Bounds come from the added points themselves, not from the insertion point. With no
        /// points, all four limits are 0.
        /// </summary>
        public override void GetLimits(out double MinX, out double MaxX, out double MinY, out double MaxY)
        {
            MinX = 0;
            MaxX = 0;
            MinY = 0;
            MaxY = 0;
            if (FPoints.Count == 0)
            {
                return;
            }

            MinX = FPoints[0].x;
            MaxX = FPoints[0].x;
            MinY = FPoints[0].y;
            MaxY = FPoints[0].y;
            for (int Index = 1; Index < FPoints.Count; Index++)
            {
                MinX = Math.Min(MinX, FPoints[Index].x);
                MaxX = Math.Max(MaxX, FPoints[Index].x);
                MinY = Math.Min(MinY, FPoints[Index].y);
                MaxY = Math.Max(MaxY, FPoints[Index].y);
            }
        }

        public void Add(xyz Point)
        {
            FPoints.Add(Point);
        }

        public xyz GetPoint(int Index)
        {
            return FPoints[Index];
        }
        public string AnchorName => m_AnchorName;
        public double Diameter => FDiameter;
        public double Length => FLength;

        public int PointCount => FPoints.Count;

        public Material Material => FMaterial;

        public xyz[] AsArrayOfRxyz
        {
            get
            {
                var Result = new xyz[FPoints.Count];
                for (int Index = 0; Index < FPoints.Count; Index++)
                {
                    Result[Index] = FPoints[Index];
                }
                return Result;
            }
        }

        /// <summary>
        /// Keyed on y: one point for each distinct y, ordered by increasing y. For points (0,0),
        /// (100,0), (0,200), (100,200) this gives (0,0) and (0,200).
        /// </summary>
        public xyz[] AsArrayOfRxyzInX
        {
            get
            {
                GetKey key = index => FPoints[index].y;
                return SortedArrayOfRxyz(key);
            }
        }

        /// <summary>
        /// Keyed on x: one point for each distinct x, ordered by increasing x.
        /// </summary>
        public xyz[] AsArrayOfRxyzInY
        {
            get
            {
                GetKey key = index => FPoints[index].x;
                return SortedArrayOfRxyz(key);
            }
        }

        /// <summary>
        /// Geometry and Data are built fresh on each read, each with the hook orientation computed
        /// at that moment.
        /// </summary>
        public RAnchorsGroupData Geometry => new RAnchorsGroupData(FDiameter, FLength, FAnchorType,
            FLockNutProvided, FHeadType, InsertionPoint, HookOrientation, FPoints);
        public RAnchorsGroupDXFData Data => new RAnchorsGroupDXFData(InsertionPoint,
            AsArrayOfRxyz, AsArrayOfRxyzInY, AsArrayOfRxyzInX,
            HookOrientation, FAnchorType, FDiameter, FLength, FLockNutProvided, FHeadType);

        public HoleTypes HoleType => FHoleType;

        public SlotDirection SlotAlignment => FSlotAlignment;

        public AnchorTypes AnchorType => FAnchorType;

        public bool LockNutProvided => FLockNutProvided;

        public BasePlateAnchorsGeometry Direction => FDirection;

        public AnchorHeadTypes HeadType => FHeadType;

        /// <summary>
        /// Transversal when the points spread further in Y than in X, with MathEx.ZERO taken off
        /// the X span in the comparison; otherwise Longitudinal. Points spanning 300 in Y and 150
        /// in X give Transversal, and the reverse gives Longitudinal.
        /// </summary>
        public BasePlateAnchorsHookOrientation HookOrientation
        {
            get
            {
                double MinX;
                double MaxX;
                double MinY;
                double MaxY;
                MathXYZ.LimitsXY(AsArrayOfRxyz, out MinX, out MaxX, out MinY, out MaxY);
                return (MaxY - MinY) > (MaxX - MinX - MathEx.ZERO) ? BasePlateAnchorsHookOrientation.Transversal : BasePlateAnchorsHookOrientation.Longitudinal;
            }
        }
    }
}
