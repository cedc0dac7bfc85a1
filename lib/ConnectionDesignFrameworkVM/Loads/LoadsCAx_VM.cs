using System;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using General.Core;

namespace ConnectionDesignFrameworkVM
{
    /// <summary>
    /// The worksheet of the ILoadsCAx table. A load table of a column end: the column's axial force per load case.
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
            Record.ColAxial = mLoads.ColAxial[Row];
        }

        protected override void Write(int Row, LoadsCAxRecord_VM Record)
        {
            mLoads.Description[Row] = Record.Description;
            mLoads.ColAxial[Row] = Record.ColAxial;
        }
    }

    /// <summary>
    /// One load case of the worksheet; a new one holds zero forces and moments.
    /// </summary>
    [Serializable]
    public class LoadsCAxRecord_VM
    {
        public LoadsCAxRecord_VM()
        {
            ColAxial = 0d.FromDataType(DataType.Force);
        }

        [Property(0, "Description")]
        public string Description { get; set; }

        [Property(1, "ColAxial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity ColAxial { get; set; }
    }
}
