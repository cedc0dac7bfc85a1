using System;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using General.Core;

namespace ConnectionDesignFrameworkVM
{
    /// <summary>
    /// The worksheet of the IBoltGroupLoad table. A load table of a bolt group: the forces Px and Py in its plane and
    /// the moment Mz about its centre per load case.
    /// </summary>
    public class BoltGroupLoad_VM : LoadsSheet_VM<BoltGroupLoadRecord_VM>
    {
        private readonly IBoltGroupLoad mLoads;

        public BoltGroupLoad_VM(IBoltGroupLoad Loads)
            : base(Loads)
        {
            mLoads = Loads;
        }

        protected override void Read(int Row, BoltGroupLoadRecord_VM Record)
        {
            Record.Description = mLoads.Description[Row];
            Record.Px = mLoads.Px[Row];
            Record.Py = mLoads.Py[Row];
            Record.Mz = mLoads.Mz[Row];
        }

        protected override void Write(int Row, BoltGroupLoadRecord_VM Record)
        {
            mLoads.Description[Row] = Record.Description;
            mLoads.Px[Row] = Record.Px;
            mLoads.Py[Row] = Record.Py;
            mLoads.Mz[Row] = Record.Mz;
        }
    }

    /// <summary>
    /// One load case of the worksheet; a new one holds zero forces and moments.
    /// </summary>
    [Serializable]
    public class BoltGroupLoadRecord_VM
    {
        public BoltGroupLoadRecord_VM()
        {
            Px = 0d.FromDataType(DataType.Force);
            Py = 0d.FromDataType(DataType.Force);
            Mz = 0d.FromDataType(DataType.Moment);
        }

        [Property(0, "Description")]
        public string Description { get; set; }

        [Property(1, "Px")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Px { get; set; }

        [Property(2, "Py")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Py { get; set; }

        [Property(3, "Mz")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity Mz { get; set; }
    }
}
