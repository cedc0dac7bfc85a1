using System;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using General.Core;

namespace ConnectionDesignFrameworkVM
{
    /// <summary>
    /// The worksheet of a base plate's anchor coordinates: one row per anchor.
    /// </summary>
    public class heBPAnchorGeometry_VM : LoadsSheet_VM<heBPAnchorGeometryRecord_VM>
    {
        private readonly IBPAnchorGeometry mAnchors;

        public heBPAnchorGeometry_VM(IBPAnchorGeometry Anchors)
            : base(Anchors)
        {
            mAnchors = Anchors;
        }

        protected override void Read(int Row, heBPAnchorGeometryRecord_VM Record)
        {
            Record.X = mAnchors.X[Row];
            Record.Y = mAnchors.Y[Row];
        }

        protected override void Write(int Row, heBPAnchorGeometryRecord_VM Record)
        {
            mAnchors.X[Row] = Record.X;
            mAnchors.Y[Row] = Record.Y;
        }
    }

    /// <summary>
    /// One anchor of the worksheet; a new one stands at the origin.
    /// </summary>
    [Serializable]
    public class heBPAnchorGeometryRecord_VM
    {
        public heBPAnchorGeometryRecord_VM()
        {
            X = 0d.FromDataType(DataType.Length);
            Y = 0d.FromDataType(DataType.Length);
        }

        [Property(0, "X")]
        [QuantitySpecifications(DataType.Length)]
        public Quantity X { get; set; }

        [Property(1, "Y")]
        [QuantitySpecifications(DataType.Length)]
        public Quantity Y { get; set; }
    }
}
