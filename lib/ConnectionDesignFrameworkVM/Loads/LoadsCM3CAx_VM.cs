using System;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using General.Core;

namespace ConnectionDesignFrameworkVM
{
    /// <summary>
    /// The worksheet of the ILoadsCM3CAx table. A load table of a column cap: the column's moment M33 and axial force
    /// per load case.
    /// </summary>
    public class LoadsCM3CAx_VM : LoadsSheet_VM<LoadsCM3CAxRecord_VM>
    {
        private readonly ILoadsCM3CAx mLoads;

        public LoadsCM3CAx_VM(ILoadsCM3CAx Loads)
            : base(Loads)
        {
            mLoads = Loads;
        }

        protected override void Read(int Row, LoadsCM3CAxRecord_VM Record)
        {
            Record.Description = mLoads.Description[Row];
            Record.ColM33 = mLoads.ColM33[Row];
            Record.ColAxial = mLoads.ColAxial[Row];
        }

        protected override void Write(int Row, LoadsCM3CAxRecord_VM Record)
        {
            mLoads.Description[Row] = Record.Description;
            mLoads.ColM33[Row] = Record.ColM33;
            mLoads.ColAxial[Row] = Record.ColAxial;
        }
    }

    /// <summary>
    /// One load case of the worksheet; a new one holds zero forces and moments.
    /// </summary>
    [Serializable]
    public class LoadsCM3CAxRecord_VM
    {
        public LoadsCM3CAxRecord_VM()
        {
            ColM33 = 0d.FromDataType(DataType.Moment);
            ColAxial = 0d.FromDataType(DataType.Force);
        }

        [Property(0, "Description")]
        public string Description { get; set; }

        [Property(1, "ColM33")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity ColM33 { get; set; }

        [Property(2, "ColAxial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity ColAxial { get; set; }
    }
}
