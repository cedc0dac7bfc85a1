using System;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using General.Core;

namespace ConnectionDesignFrameworkVM
{
    /// <summary>
    /// The worksheet of a V2Ax load table: axial force and shear V2 per load case.
    /// </summary>
    public class LoadsV2Ax_VM : LoadsSheet_VM<LoadsV2AxRecord_VM>
    {
        private readonly ILoadsV2Ax mLoads;

        public LoadsV2Ax_VM(ILoadsV2Ax Loads)
            : base(Loads)
        {
            mLoads = Loads;
        }

        protected override void Read(int Row, LoadsV2AxRecord_VM Record)
        {
            Record.Description = mLoads.Description[Row];
            Record.Axial = mLoads.Axial[Row];
            Record.V2 = mLoads.V2[Row];
        }

        protected override void Write(int Row, LoadsV2AxRecord_VM Record)
        {
            mLoads.Description[Row] = Record.Description;
            mLoads.Axial[Row] = Record.Axial;
            mLoads.V2[Row] = Record.V2;
        }
    }

    /// <summary>
    /// One load case of the worksheet; a new one holds zero force.
    /// </summary>
    [Serializable]
    public class LoadsV2AxRecord_VM
    {
        public LoadsV2AxRecord_VM()
        {
            Axial = 0d.FromDataType(DataType.Force);
            V2 = 0d.FromDataType(DataType.Force);
        }

        [Property(0, "Description")]
        public string Description { get; set; }

        [Property(1, "Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Axial { get; set; }

        [Property(2, "V2")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity V2 { get; set; }
    }
}
