/*
 * Copies load cases between an ILoadsAxV2V3M2M3 table, held as columns indexed by row, and the
 * worksheet's records. Read fills a record from one row, and Write puts it back into the same row,
 * column by column. The records' Property attributes set the order of the six columns, and
 * QuantitySpecifications gives each quantity its unit kind.
 */
using System;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using General.Core;

namespace ConnectionDesignFrameworkVM
{
    /// <summary>
    /// The worksheet of the ILoadsAxV2V3M2M3 table. A load table of a column base: the column's axial force, shears V2
    /// and V3 and moments M22 and M33 per load case.
    /// </summary>
    public class LoadsAxV2V3M2M3_VM : LoadsSheet_VM<LoadsAxV2V3M2M3Record_VM>
    {
        /// <summary>
        /// Kept typed so its named columns can be reached; the base sheet gets the same table
        /// through the constructor.
        /// </summary>
        private readonly ILoadsAxV2V3M2M3 mLoads;

        public LoadsAxV2V3M2M3_VM(ILoadsAxV2V3M2M3 Loads)
            : base(Loads)
        {
            mLoads = Loads;
        }

        /// <summary>
        /// Row must index every column. Six values are copied: the description first, then the
        /// axial force, the shears and the moments.
        /// </summary>
        protected override void Read(int Row, LoadsAxV2V3M2M3Record_VM Record)
        {
            Record.Description = mLoads.Description[Row];
            Record.ColAxial = mLoads.ColAxial[Row];
            Record.ColV2 = mLoads.ColV2[Row];
            Record.ColV3 = mLoads.ColV3[Row];
            Record.ColM22 = mLoads.ColM22[Row];
            Record.ColM33 = mLoads.ColM33[Row];
        }

        /// <summary>
        /// Mirrors Read column for column, so reading a row and writing it back assigns each column
        /// the value it had.
        /// </summary>
        protected override void Write(int Row, LoadsAxV2V3M2M3Record_VM Record)
        {
            mLoads.Description[Row] = Record.Description;
            mLoads.ColAxial[Row] = Record.ColAxial;
            mLoads.ColV2[Row] = Record.ColV2;
            mLoads.ColV3[Row] = Record.ColV3;
            mLoads.ColM22[Row] = Record.ColM22;
            mLoads.ColM33[Row] = Record.ColM33;
        }
    }

    /// <summary>
    /// One load case of the worksheet; a new one holds zero forces and moments.
    /// </summary>
    [Serializable]
    public class LoadsAxV2V3M2M3Record_VM
    {
        /// <summary>
        /// Each zero takes the kind its property's QuantitySpecifications names: force for the
        /// axial force and shears, moment for M22 and M33. Description stays null.
        /// </summary>
        public LoadsAxV2V3M2M3Record_VM()
        {
            ColAxial = 0d.FromDataType(DataType.Force);
            ColV2 = 0d.FromDataType(DataType.Force);
            ColV3 = 0d.FromDataType(DataType.Force);
            ColM22 = 0d.FromDataType(DataType.Moment);
            ColM33 = 0d.FromDataType(DataType.Moment);
        }

        [Property(0, "Description")]
        public string Description { get; set; }

        [Property(1, "ColAxial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity ColAxial { get; set; }

        [Property(2, "ColV2")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity ColV2 { get; set; }

        [Property(3, "ColV3")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity ColV3 { get; set; }

        [Property(4, "ColM22")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity ColM22 { get; set; }

        [Property(5, "ColM33")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity ColM33 { get; set; }
    }
}
