using System;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using General.Core;

namespace ConnectionDesignFrameworkVM
{
    /// <summary>
    /// The worksheet of a CAx load table: axial force per load case.
    /// </summary>
    public class LoadsCAx_VM : LoadsSheet_VM<LoadsCAxRecord_VM>
    {
        private readonly ILoadsCAx mLoads;

        public LoadsCAx_VM(ILoadsCAx Loads)
            : base(Loads)
        {
            mLoads = Loads;
        }

        protected override void Read(int Row, LoadsCAxRecord_VM Record)
        {
            Record.Description = mLoads.Description[Row];
            Record.Axial = mLoads.Axial[Row];
        }

        protected override void Write(int Row, LoadsCAxRecord_VM Record)
        {
            mLoads.Description[Row] = Record.Description;
            mLoads.Axial[Row] = Record.Axial;
        }
    }

    /// <summary>
    /// One load case of the worksheet; a new one holds zero force.
    /// </summary>
    [Serializable]
    public class LoadsCAxRecord_VM
    {
        public LoadsCAxRecord_VM()
        {
            Axial = 0d.FromDataType(DataType.Force);
        }

        [Property(0, "Description")]
        public string Description { get; set; }

        [Property(1, "Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Axial { get; set; }
    }
}
