using System;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using General.Core;

namespace ConnectionDesignFrameworkVM
{
    /// <summary>
    /// The worksheet of the ILoadsM3M2Ax table. A load table of a beam splice: moments M33 and M22 and axial force per
    /// load case.
    /// </summary>
    public class LoadsM3M2Ax_VM : LoadsSheet_VM<LoadsM3M2AxRecord_VM>
    {
        private readonly ILoadsM3M2Ax mLoads;

        public LoadsM3M2Ax_VM(ILoadsM3M2Ax Loads)
            : base(Loads)
        {
            mLoads = Loads;
        }

        protected override void Read(int Row, LoadsM3M2AxRecord_VM Record)
        {
            Record.Description = mLoads.Description[Row];
            Record.M33 = mLoads.M33[Row];
            Record.M22 = mLoads.M22[Row];
            Record.Axial = mLoads.Axial[Row];
        }

        protected override void Write(int Row, LoadsM3M2AxRecord_VM Record)
        {
            mLoads.Description[Row] = Record.Description;
            mLoads.M33[Row] = Record.M33;
            mLoads.M22[Row] = Record.M22;
            mLoads.Axial[Row] = Record.Axial;
        }
    }

    /// <summary>
    /// One load case of the worksheet; a new one holds zero forces and moments.
    /// </summary>
    [Serializable]
    public class LoadsM3M2AxRecord_VM
    {
        public LoadsM3M2AxRecord_VM()
        {
            M33 = 0d.FromDataType(DataType.Moment);
            M22 = 0d.FromDataType(DataType.Moment);
            Axial = 0d.FromDataType(DataType.Force);
        }

        [Property(0, "Description")]
        public string Description { get; set; }

        [Property(1, "M33")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity M33 { get; set; }

        [Property(2, "M22")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity M22 { get; set; }

        [Property(3, "Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Axial { get; set; }
    }
}
