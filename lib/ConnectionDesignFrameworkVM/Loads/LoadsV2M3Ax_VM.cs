using System;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using General.Core;

namespace ConnectionDesignFrameworkVM
{
    /// <summary>
    /// The worksheet of a V2M3Ax load table: axial force, shear V2 and moment M33 per load case.
    /// </summary>
    public class LoadsV2M3Ax_VM : LoadsV2M3Ax_VM<LoadsV2M3AxRecord_VM>
    {
        public LoadsV2M3Ax_VM(ILoadsV2M3Ax Loads)
            : base(Loads)
        {
        }
    }

    /// <summary>
    /// The worksheet of an ILoadsV2M3Ax table for the record type an editor names.
    /// </summary>
    public class LoadsV2M3Ax_VM<TRecord> : LoadsSheet_VM<TRecord> where TRecord : LoadsV2M3AxRecord_VM, new()
    {
        private readonly ILoadsV2M3Ax mLoads;

        public LoadsV2M3Ax_VM(ILoadsV2M3Ax Loads)
            : base(Loads)
        {
            mLoads = Loads;
        }

        protected override void Read(int Row, TRecord Record)
        {
            Record.Description = mLoads.Description[Row];
            Record.Axial = mLoads.Axial[Row];
            Record.V2 = mLoads.V2[Row];
            Record.M33 = mLoads.M33[Row];
        }

        protected override void Write(int Row, TRecord Record)
        {
            mLoads.Description[Row] = Record.Description;
            mLoads.Axial[Row] = Record.Axial;
            mLoads.V2[Row] = Record.V2;
            mLoads.M33[Row] = Record.M33;
        }
    }

    /// <summary>
    /// One load case of the worksheet; a new one holds zero forces and moment.
    /// </summary>
    [Serializable]
    public class LoadsV2M3AxRecord_VM
    {
        public LoadsV2M3AxRecord_VM()
        {
            Axial = 0d.FromDataType(DataType.Force);
            V2 = 0d.FromDataType(DataType.Force);
            M33 = 0d.FromDataType(DataType.Moment);
        }

        [Property(0, "Description")]
        public string Description { get; set; }

        [Property(1, "Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Axial { get; set; }

        [Property(2, "V2")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity V2 { get; set; }

        [Property(3, "M33")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity M33 { get; set; }
    }
}
