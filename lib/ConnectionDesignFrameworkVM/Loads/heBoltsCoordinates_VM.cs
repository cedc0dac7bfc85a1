using System;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using General.Core;

namespace ConnectionDesignFrameworkVM
{
    /// <summary>
    /// The worksheet of the IheBoltsCoordinates table. The bolts of a bolt group: each row one bolt's X and Y from the
    /// group's origin.
    /// </summary>
    public class heBoltsCoordinates_VM : LoadsSheet_VM<heBoltsCoordinatesRecord_VM>
    {
        private readonly IheBoltsCoordinates mLoads;

        public heBoltsCoordinates_VM(IheBoltsCoordinates Loads)
            : base(Loads)
        {
            mLoads = Loads;
        }

        protected override void Read(int Row, heBoltsCoordinatesRecord_VM Record)
        {
            Record.X = mLoads.X[Row];
            Record.Y = mLoads.Y[Row];
        }

        protected override void Write(int Row, heBoltsCoordinatesRecord_VM Record)
        {
            mLoads.X[Row] = Record.X;
            mLoads.Y[Row] = Record.Y;
        }
    }

    /// <summary>
    /// One row of the worksheet; a new one holds zero coordinates.
    /// </summary>
    [Serializable]
    public class heBoltsCoordinatesRecord_VM
    {
        public heBoltsCoordinatesRecord_VM()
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
