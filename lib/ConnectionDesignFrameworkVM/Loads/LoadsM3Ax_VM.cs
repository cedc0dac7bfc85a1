using System;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using General.Core;

namespace ConnectionDesignFrameworkVM
{
    /// <summary>
    /// The worksheet of a M3Ax load table: axial force and moment M33 per load case.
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
            Record.Axial = mLoads.Axial[Row];
            Record.M33 = mLoads.M33[Row];
        }

        protected override void Write(int Row, LoadsM3AxRecord_VM Record)
        {
            mLoads.Description[Row] = Record.Description;
            mLoads.Axial[Row] = Record.Axial;
            mLoads.M33[Row] = Record.M33;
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
            Axial = 0d.FromDataType(DataType.Force);
            M33 = 0d.FromDataType(DataType.Moment);
        }

        [Property(0, "Description")]
        public string Description { get; set; }

        [Property(1, "Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Axial { get; set; }

        [Property(2, "M33")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity M33 { get; set; }
    }
}
