using System;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using General.Core;

namespace ConnectionDesignFrameworkVM
{
    /// <summary>
    /// The worksheet of the ILoadsV2Ax table. A load table of a shear connection: shear V2 and axial force per load
    /// case.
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
            Record.V2 = mLoads.V2[Row];
            Record.Axial = mLoads.Axial[Row];
        }

        protected override void Write(int Row, LoadsV2AxRecord_VM Record)
        {
            mLoads.Description[Row] = Record.Description;
            mLoads.V2[Row] = Record.V2;
            mLoads.Axial[Row] = Record.Axial;
        }
    }

    /// <summary>
    /// One load case of the worksheet; a new one holds zero forces and moments.
    /// </summary>
    [Serializable]
    public class LoadsV2AxRecord_VM
    {
        public LoadsV2AxRecord_VM()
        {
            V2 = 0d.FromDataType(DataType.Force);
            Axial = 0d.FromDataType(DataType.Force);
        }

        [Property(0, "Description")]
        public string Description { get; set; }

        [Property(1, "V2")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity V2 { get; set; }

        [Property(2, "Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Axial { get; set; }
    }
}
