/*
 * Copies load cases between an ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2 table and the worksheet's records,
 * one row index at a time. Read takes a row's eight values into a record, and Write returns them
 * to the same row. The layout is that of the column base table with the two brace axial forces
 * added after the moments. This holds both for the record's Property order and for the order in
 * which values are copied.
 */
using System;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using General.Core;

namespace ConnectionDesignFrameworkVM
{
    /// <summary>
    /// The worksheet of the ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2 table. A load table of a braced column base: the column's
    /// axial force, shears V2 and V3, moments M22 and M33, and the two braces' axial forces per load case.
    /// </summary>
    public class LoadsCAxCV2CV3CM2CM3BrAx1BrAx2_VM : LoadsSheet_VM<LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record_VM>
    {
        /// <summary>
        /// Kept typed for its named columns; the base sheet gets the same table through the
        /// constructor.
        /// </summary>
        private readonly ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2 mLoads;

        public LoadsCAxCV2CV3CM2CM3BrAx1BrAx2_VM(ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2 Loads)
            : base(Loads)
        {
            mLoads = Loads;
        }

        /// <summary>
        /// Row must be a valid index in all eight columns, and nothing is checked here; the brace
        /// forces are read last.
        /// </summary>
        protected override void Read(int Row, LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record_VM Record)
        {
            Record.Description = mLoads.Description[Row];
            Record.ColAxial = mLoads.ColAxial[Row];
            Record.ColV2 = mLoads.ColV2[Row];
            Record.ColV3 = mLoads.ColV3[Row];
            Record.ColM22 = mLoads.ColM22[Row];
            Record.ColM33 = mLoads.ColM33[Row];
            Record.Brace1Axial = mLoads.Brace1Axial[Row];
            Record.Brace2Axial = mLoads.Brace2Axial[Row];
        }

        /// <summary>
        /// Writes the same eight columns that Read fills, so with the same Row a record's edits
        /// land in exactly the row it came from.
        /// </summary>
        protected override void Write(int Row, LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record_VM Record)
        {
            mLoads.Description[Row] = Record.Description;
            mLoads.ColAxial[Row] = Record.ColAxial;
            mLoads.ColV2[Row] = Record.ColV2;
            mLoads.ColV3[Row] = Record.ColV3;
            mLoads.ColM22[Row] = Record.ColM22;
            mLoads.ColM33[Row] = Record.ColM33;
            mLoads.Brace1Axial[Row] = Record.Brace1Axial;
            mLoads.Brace2Axial[Row] = Record.Brace2Axial;
        }
    }

    /// <summary>
    /// One load case of the worksheet; a new one holds zero forces and moments.
    /// </summary>
    [Serializable]
    public class LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record_VM
    {
        /// <summary>
        /// Force zeros go to the axial force, the shears and both brace forces, and moment zeros go
        /// to M22 and M33, matching each property's QuantitySpecifications. Description is left
        /// null.
        /// </summary>
        public LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record_VM()
        {
            ColAxial = 0d.FromDataType(DataType.Force);
            ColV2 = 0d.FromDataType(DataType.Force);
            ColV3 = 0d.FromDataType(DataType.Force);
            ColM22 = 0d.FromDataType(DataType.Moment);
            ColM33 = 0d.FromDataType(DataType.Moment);
            Brace1Axial = 0d.FromDataType(DataType.Force);
            Brace2Axial = 0d.FromDataType(DataType.Force);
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

        /// <summary>
        /// The brace forces take Property orders 6 and 7, so they follow the column's five
        /// quantities in the sheet's order.
        /// </summary>
        [Property(6, "Brace1Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Brace1Axial { get; set; }

        [Property(7, "Brace2Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Brace2Axial { get; set; }
    }
}
