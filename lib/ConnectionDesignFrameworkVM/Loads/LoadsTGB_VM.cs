using System;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using General.Core;

namespace ConnectionDesignFrameworkVM
{
    /// <summary>
    /// The worksheet of the ILoadsTGB table. A load table of a truss gusset: the chord's axial force and shear and the
    /// two braces' axial forces per load case.
    /// </summary>
    public class LoadsTGB_VM : LoadsSheet_VM<LoadsTGBRecord_VM>
    {
        private readonly ILoadsTGB mLoads;

        public LoadsTGB_VM(ILoadsTGB Loads)
            : base(Loads)
        {
            mLoads = Loads;
        }

        protected override void Read(int Row, LoadsTGBRecord_VM Record)
        {
            Record.Description = mLoads.Description[Row];
            Record.Axial = mLoads.Axial[Row];
            Record.V2 = mLoads.V2[Row];
            Record.Brace1Axial = mLoads.Brace1Axial[Row];
            Record.Brace2Axial = mLoads.Brace2Axial[Row];
        }

        protected override void Write(int Row, LoadsTGBRecord_VM Record)
        {
            mLoads.Description[Row] = Record.Description;
            mLoads.Axial[Row] = Record.Axial;
            mLoads.V2[Row] = Record.V2;
            mLoads.Brace1Axial[Row] = Record.Brace1Axial;
            mLoads.Brace2Axial[Row] = Record.Brace2Axial;
        }
    }

    /// <summary>
    /// One load case of the worksheet; a new one holds zero forces and moments.
    /// </summary>
    [Serializable]
    public class LoadsTGBRecord_VM
    {
        public LoadsTGBRecord_VM()
        {
            Axial = 0d.FromDataType(DataType.Force);
            V2 = 0d.FromDataType(DataType.Force);
            Brace1Axial = 0d.FromDataType(DataType.Force);
            Brace2Axial = 0d.FromDataType(DataType.Force);
        }

        [Property(0, "Description")]
        public string Description { get; set; }

        [Property(1, "Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Axial { get; set; }

        [Property(2, "V2")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity V2 { get; set; }

        [Property(3, "Brace1Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Brace1Axial { get; set; }

        [Property(4, "Brace2Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Brace2Axial { get; set; }
    }
}
