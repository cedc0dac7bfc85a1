using System;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using General.Core;

namespace ConnectionDesignFrameworkVM
{
    /// <summary>
    /// The worksheet of the IheBPAnchorGeometry table. The anchors of a base plate: each row one anchor's X and Y from
    /// the plate centre.
    /// </summary>
    public class heBPAnchorGeometry_VM : LoadsSheet_VM<heBPAnchorGeometryRecord_VM>
    {
        private readonly IheBPAnchorGeometry mLoads;

        public heBPAnchorGeometry_VM(IheBPAnchorGeometry Loads)
            : base(Loads)
        {
            mLoads = Loads;
        }

        protected override void Read(int Row, heBPAnchorGeometryRecord_VM Record)
        {
            Record.X = mLoads.X[Row];
            Record.Y = mLoads.Y[Row];
        }

        protected override void Write(int Row, heBPAnchorGeometryRecord_VM Record)
        {
            mLoads.X[Row] = Record.X;
            mLoads.Y[Row] = Record.Y;
        }
    }

    /// <summary>
    /// One row of the worksheet; a new one holds zero coordinates.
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
