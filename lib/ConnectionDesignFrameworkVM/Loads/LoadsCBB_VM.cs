/*
 * Copies load cases between an ILoadsCBB table and the worksheet's records. The generic
 * LoadsCBB_VM<TRecord> does the copying for any record type derived from LoadsCBBRecord_VM that
 * has a parameterless constructor. An editor can therefore add its own members to the record while
 * the thirteen shared values are still read and written here. The non-generic class fixes the
 * record type to LoadsCBBRecord_VM. Read and Write walk the same columns in the same order: right
 * beam, left beam, column, then the four braces.
 */
using System;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using General.Core;

namespace ConnectionDesignFrameworkVM
{
    /// <summary>
    /// The worksheet of the ILoadsCBB table. A load table of a column-beam-brace gusset: the right beam's shear, axial
    /// force and moment, the left beam's, the column's axial force and shear, and the four braces' axial forces per
    /// load case.
    /// </summary>
    public class LoadsCBB_VM : LoadsCBB_VM<LoadsCBBRecord_VM>
    {
        /// <summary>
        /// Adds nothing but the record type; all the copying is inherited from
        /// LoadsCBB_VM&lt;LoadsCBBRecord_VM&gt;.
        /// </summary>
        public LoadsCBB_VM(ILoadsCBB Loads)
            : base(Loads)
        {
        }
    }

    /// <summary>
    /// The worksheet of an ILoadsCBB table for the record type an editor names.
    /// </summary>
    public class LoadsCBB_VM<TRecord> : LoadsSheet_VM<TRecord> where TRecord : LoadsCBBRecord_VM, new()
    {
        /// <summary>
        /// Kept typed for its named columns; the base sheet receives the same table through the
        /// constructor.
        /// </summary>
        private readonly ILoadsCBB mLoads;

        public LoadsCBB_VM(ILoadsCBB Loads)
            : base(Loads)
        {
            mLoads = Loads;
        }

        /// <summary>
        /// Fills only the LoadsCBBRecord_VM members; anything a derived record adds keeps whatever
        /// its constructor set. Row must index all thirteen columns.
        /// </summary>
        protected override void Read(int Row, TRecord Record)
        {
            Record.Description = mLoads.Description[Row];
            Record.V2 = mLoads.V2[Row];
            Record.Axial = mLoads.Axial[Row];
            Record.M33 = mLoads.M33[Row];
            Record.LeftBeamV2 = mLoads.LeftBeamV2[Row];
            Record.LeftBeamAxial = mLoads.LeftBeamAxial[Row];
            Record.LeftBeamM3 = mLoads.LeftBeamM3[Row];
            Record.ColAxial = mLoads.ColAxial[Row];
            Record.ColV2 = mLoads.ColV2[Row];
            Record.Brace1Axial = mLoads.Brace1Axial[Row];
            Record.Brace2Axial = mLoads.Brace2Axial[Row];
            Record.Brace3Axial = mLoads.Brace3Axial[Row];
            Record.Brace4Axial = mLoads.Brace4Axial[Row];
        }

        /// <summary>
        /// Writes back only the thirteen shared values, so members a derived record adds never
        /// reach the table.
        /// </summary>
        protected override void Write(int Row, TRecord Record)
        {
            mLoads.Description[Row] = Record.Description;
            mLoads.V2[Row] = Record.V2;
            mLoads.Axial[Row] = Record.Axial;
            mLoads.M33[Row] = Record.M33;
            mLoads.LeftBeamV2[Row] = Record.LeftBeamV2;
            mLoads.LeftBeamAxial[Row] = Record.LeftBeamAxial;
            mLoads.LeftBeamM3[Row] = Record.LeftBeamM3;
            mLoads.ColAxial[Row] = Record.ColAxial;
            mLoads.ColV2[Row] = Record.ColV2;
            mLoads.Brace1Axial[Row] = Record.Brace1Axial;
            mLoads.Brace2Axial[Row] = Record.Brace2Axial;
            mLoads.Brace3Axial[Row] = Record.Brace3Axial;
            mLoads.Brace4Axial[Row] = Record.Brace4Axial;
        }
    }

    /// <summary>
    /// One load case of the worksheet; a new one holds zero forces and moments.
    /// </summary>
    [Serializable]
    public class LoadsCBBRecord_VM
    {
        /// <summary>
        /// Runs before a derived record's own constructor body, so a derived constructor may still
        /// replace these zeros. Moment zeros go to M33 and LeftBeamM3 and force zeros to the rest,
        /// matching QuantitySpecifications. Description is left null.
        /// </summary>
        public LoadsCBBRecord_VM()
        {
            V2 = 0d.FromDataType(DataType.Force);
            Axial = 0d.FromDataType(DataType.Force);
            M33 = 0d.FromDataType(DataType.Moment);
            LeftBeamV2 = 0d.FromDataType(DataType.Force);
            LeftBeamAxial = 0d.FromDataType(DataType.Force);
            LeftBeamM3 = 0d.FromDataType(DataType.Moment);
            ColAxial = 0d.FromDataType(DataType.Force);
            ColV2 = 0d.FromDataType(DataType.Force);
            Brace1Axial = 0d.FromDataType(DataType.Force);
            Brace2Axial = 0d.FromDataType(DataType.Force);
            Brace3Axial = 0d.FromDataType(DataType.Force);
            Brace4Axial = 0d.FromDataType(DataType.Force);
        }

        [Property(0, "Description")]
        public string Description { get; set; }

        /// <summary>
        /// Orders 1 to 3 hold the right beam's values under the unprefixed names V2, Axial and M33;
        /// the left beam's values follow at orders 4 to 6.
        /// </summary>
        [Property(1, "V2")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity V2 { get; set; }

        [Property(2, "Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Axial { get; set; }

        [Property(3, "M33")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity M33 { get; set; }

        [Property(4, "LeftBeamV2")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity LeftBeamV2 { get; set; }

        [Property(5, "LeftBeamAxial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity LeftBeamAxial { get; set; }

        [Property(6, "LeftBeamM3")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity LeftBeamM3 { get; set; }

        [Property(7, "ColAxial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity ColAxial { get; set; }

        [Property(8, "ColV2")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity ColV2 { get; set; }

        /// <summary>
        /// The four brace forces take the last orders, 9 to 12, after the column's axial force and
        /// shear.
        /// </summary>
        [Property(9, "Brace1Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Brace1Axial { get; set; }

        [Property(10, "Brace2Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Brace2Axial { get; set; }

        [Property(11, "Brace3Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Brace3Axial { get; set; }

        [Property(12, "Brace4Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Brace4Axial { get; set; }
    }
}
