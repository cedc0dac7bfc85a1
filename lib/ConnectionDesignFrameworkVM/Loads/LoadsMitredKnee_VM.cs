using System;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using General.Core;

namespace ConnectionDesignFrameworkVM
{
    /// <summary>
    /// The worksheet of the ILoadsMitredKnee table. A load table of a mitred knee: axial force, shear V2 and moment M33
    /// per load case.
    /// </summary>
    public class LoadsMitredKnee_VM : LoadsSheet_VM<LoadsMitredKneeRecord_VM>
    {
        private readonly ILoadsMitredKnee mLoads;

        public LoadsMitredKnee_VM(ILoadsMitredKnee Loads)
            : base(Loads)
        {
            mLoads = Loads;
        }

        protected override void Read(int Row, LoadsMitredKneeRecord_VM Record)
        {
            Record.Description = mLoads.Description[Row];
            Record.Axial = mLoads.Axial[Row];
            Record.V2 = mLoads.V2[Row];
            Record.M33 = mLoads.M33[Row];
        }

        protected override void Write(int Row, LoadsMitredKneeRecord_VM Record)
        {
            mLoads.Description[Row] = Record.Description;
            mLoads.Axial[Row] = Record.Axial;
            mLoads.V2[Row] = Record.V2;
            mLoads.M33[Row] = Record.M33;
        }
    }

    /// <summary>
    /// One load case of the worksheet; a new one holds zero forces and moments.
    /// </summary>
    [Serializable]
    public class LoadsMitredKneeRecord_VM
    {
        public LoadsMitredKneeRecord_VM()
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
