using System;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using General.Core;

namespace ConnectionDesignFrameworkVM
{
    /// <summary>
    /// The worksheet of the ILoadsM3Ax table. A load table of a beam end: moment M33 and axial force per load case.
    /// </summary>
    public class LoadsM3Ax_VM : LoadsSheet_VM<LoadsM3AxRecord_VM>
    {
        private readonly ILoadsM3Ax mLoads;

        public LoadsM3Ax_VM(ILoadsM3Ax Loads)
            : base(Loads)
        {
            mLoads = Loads;
        }

        protected override void Read(int Row, LoadsM3AxRecord_VM Record)
        {
            Record.Description = mLoads.Description[Row];
            Record.M33 = mLoads.M33[Row];
            Record.Axial = mLoads.Axial[Row];
        }

        protected override void Write(int Row, LoadsM3AxRecord_VM Record)
        {
            mLoads.Description[Row] = Record.Description;
            mLoads.M33[Row] = Record.M33;
            mLoads.Axial[Row] = Record.Axial;
        }
    }

    /// <summary>
    /// One load case of the worksheet; a new one holds zero forces and moments.
    /// </summary>
    [Serializable]
    public class LoadsM3AxRecord_VM
    {
        public LoadsM3AxRecord_VM()
        {
            M33 = 0d.FromDataType(DataType.Moment);
            Axial = 0d.FromDataType(DataType.Force);
        }

        [Property(0, "Description")]
        public string Description { get; set; }

        [Property(1, "M33")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity M33 { get; set; }

        [Property(2, "Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Axial { get; set; }
    }
}
