/*
 * Copies each row of an ILoadsStiffenerM table into a record of a description and six quantities
 * (the beam's axial force and moment M33, the left beam's axial force and moment, and the column's
 * axial force and shear V2), and back. The Records getter of LoadsSheet_VM makes a record per row
 * and calls Read; its setter clears the table, appends a row per record and calls Write on it. The
 * columns match the StiffenerE sheet less the beam's shear.
 */
using System;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using General.Core;

namespace ConnectionDesignFrameworkVM
{
    /// <summary>
    /// The worksheet of the ILoadsStiffenerM table. A load table of a moment connection with stiffeners: the beam's
    /// axial force and moment, the left beam's, and the column's axial force and shear per load case.
    /// </summary>
    public class LoadsStiffenerM_VM : LoadsSheet_VM<LoadsStiffenerMRecord_VM>
    {
        /// <summary>
        /// The base's ISpreadSheetData, held under this interface to reach the column indexers.
        /// </summary>
        private readonly ILoadsStiffenerM mLoads;

        public LoadsStiffenerM_VM(ILoadsStiffenerM Loads)
            : base(Loads)
        {
            mLoads = Loads;
        }

        /// <summary>
        /// Row is between 0 and Count - 1; every quantity the constructor zeroed is replaced by the
        /// table's value.
        /// </summary>
        protected override void Read(int Row, LoadsStiffenerMRecord_VM Record)
        {
            Record.Description = mLoads.Description[Row];
            Record.Axial = mLoads.Axial[Row];
            Record.M33 = mLoads.M33[Row];
            Record.LeftBeamAxial = mLoads.LeftBeamAxial[Row];
            Record.LeftBeamM3 = mLoads.LeftBeamM3[Row];
            Record.ColAxial = mLoads.ColAxial[Row];
            Record.ColV2 = mLoads.ColV2[Row];
        }

        /// <summary>
        /// The Records setter calls this on a row Append has just added; it writes the same seven
        /// columns Read reads.
        /// </summary>
        protected override void Write(int Row, LoadsStiffenerMRecord_VM Record)
        {
            mLoads.Description[Row] = Record.Description;
            mLoads.Axial[Row] = Record.Axial;
            mLoads.M33[Row] = Record.M33;
            mLoads.LeftBeamAxial[Row] = Record.LeftBeamAxial;
            mLoads.LeftBeamM3[Row] = Record.LeftBeamM3;
            mLoads.ColAxial[Row] = Record.ColAxial;
            mLoads.ColV2[Row] = Record.ColV2;
        }
    }

    /// <summary>
    /// One load case of the worksheet; a new one holds zero forces and moments.
    /// </summary>
    [Serializable]
    public class LoadsStiffenerMRecord_VM
    {
        /// <summary>
        /// Four forces and two moments start at zero with the DataType their attributes name;
        /// Description stays null.
        /// </summary>
        public LoadsStiffenerMRecord_VM()
        {
            Axial = 0d.FromDataType(DataType.Force);
            M33 = 0d.FromDataType(DataType.Moment);
            LeftBeamAxial = 0d.FromDataType(DataType.Force);
            LeftBeamM3 = 0d.FromDataType(DataType.Moment);
            ColAxial = 0d.FromDataType(DataType.Force);
            ColV2 = 0d.FromDataType(DataType.Force);
        }

        [Property(0, "Description")]
        public string Description { get; set; }

        [Property(1, "Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Axial { get; set; }

        [Property(2, "M33")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity M33 { get; set; }

        [Property(3, "LeftBeamAxial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity LeftBeamAxial { get; set; }

        [Property(4, "LeftBeamM3")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity LeftBeamM3 { get; set; }

        [Property(5, "ColAxial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity ColAxial { get; set; }

        [Property(6, "ColV2")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity ColV2 { get; set; }
    }
}
