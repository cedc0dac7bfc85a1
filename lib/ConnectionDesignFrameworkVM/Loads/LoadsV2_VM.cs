using System;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using General.Core;

namespace ConnectionDesignFrameworkVM
{
    /// <summary>
    /// The worksheet of the ILoadsV2 table. A load table of a shear connection: shear V2 per load case.
    /// </summary>
    public class LoadsV2_VM : LoadsV2_VM<LoadsV2Record_VM>
    {
        public LoadsV2_VM(ILoadsV2 Loads)
            : base(Loads)
        {
        }
    }

    /// <summary>
    /// The worksheet of an ILoadsV2 table for the record type an editor names.
    /// </summary>
    public class LoadsV2_VM<TRecord> : LoadsSheet_VM<TRecord> where TRecord : LoadsV2Record_VM, new()
    {
        private readonly ILoadsV2 mLoads;

        public LoadsV2_VM(ILoadsV2 Loads)
            : base(Loads)
        {
            mLoads = Loads;
        }

        protected override void Read(int Row, TRecord Record)
        {
            Record.Description = mLoads.Description[Row];
            Record.V2 = mLoads.V2[Row];
        }

        protected override void Write(int Row, TRecord Record)
        {
            mLoads.Description[Row] = Record.Description;
            mLoads.V2[Row] = Record.V2;
        }
    }

    /// <summary>
    /// One load case of the worksheet; a new one holds zero forces and moments.
    /// </summary>
    [Serializable]
    public class LoadsV2Record_VM
    {
        public LoadsV2Record_VM()
        {
            V2 = 0d.FromDataType(DataType.Force);
        }

        [Property(0, "Description")]
        public string Description { get; set; }

        [Property(1, "V2")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity V2 { get; set; }
    }
}
