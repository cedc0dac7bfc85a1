/*
 * Keeps a table of load-case rows, one LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record per row, for a
 * connection that carries column forces and two brace axial forces. Eight public column properties
 * each wrap a private getter and setter that read or write one field of the record at a row index
 * through the base indexer, and each column is created lazily and cached. Save and read go through
 * a SpreadSheetTableDataTransporter bound to this instance and a named table in an IData
 * repository. CopyDataTo empties another table of this type and appends one row for each row here,
 * field by field.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Table of load cases for one connection. Each row holds a description and the column's axial force, shears V2 and V3 and moments M22 and M33, and the axial force of each of the two braces.
    /// Laid out as <see cref="LoadsV2M3Ax"/>.
    /// </summary>
    public class LoadsCAxCV2CV3CM2CM3BrAx1BrAx2 : SpreadSheetData<LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record>
    {
        /// <summary>
        /// Cached Description column, null until the property is first read.
        /// </summary>
        private IStringColumn mDescription;

        private IQuantityColumn mColAxial;

        private IQuantityColumn mColV2;

        private IQuantityColumn mColV3;

        private IQuantityColumn mColM22;

        private IQuantityColumn mColM33;

        /// <summary>
        /// Cached column for the first brace's axial force; like mBrace2Axial it is filled on first
        /// access to its property.
        /// </summary>
        private IQuantityColumn mBrace1Axial;

        private IQuantityColumn mBrace2Axial;

        public LoadsCAxCV2CV3CM2CM3BrAx1BrAx2(string Name)
            : base(Name)
        {
        }

        /// <summary>
        /// Gives the base class a fresh record of this table's record type.
        /// </summary>
        protected override LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record CreateRecord()
        {
            return new LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record();
        }

        /// <summary>
        /// Getters and setters such as this one are the cell accessors the column objects call; Row
        /// is not checked here and goes straight to the base indexer.
        /// </summary>
        private string GetDescription(int Row)
        {
            return base[Row].Description;
        }

        private void SetDescription(int Row, string Value)
        {
            base[Row].Description = Value;
        }

        private Quantity GetColAxial(int Row)
        {
            return base[Row].ColAxial;
        }

        private void SetColAxial(int Row, Quantity Value)
        {
            base[Row].ColAxial = Value;
        }

        private Quantity GetColV2(int Row)
        {
            return base[Row].ColV2;
        }

        private void SetColV2(int Row, Quantity Value)
        {
            base[Row].ColV2 = Value;
        }

        private Quantity GetColV3(int Row)
        {
            return base[Row].ColV3;
        }

        private void SetColV3(int Row, Quantity Value)
        {
            base[Row].ColV3 = Value;
        }

        private Quantity GetColM22(int Row)
        {
            return base[Row].ColM22;
        }

        private void SetColM22(int Row, Quantity Value)
        {
            base[Row].ColM22 = Value;
        }

        private Quantity GetColM33(int Row)
        {
            return base[Row].ColM33;
        }

        private void SetColM33(int Row, Quantity Value)
        {
            base[Row].ColM33 = Value;
        }

        /// <summary>
        /// Brace accessors follow the same pattern as the column-force ones, reading and writing
        /// the record's brace fields.
        /// </summary>
        private Quantity GetBrace1Axial(int Row)
        {
            return base[Row].Brace1Axial;
        }

        private void SetBrace1Axial(int Row, Quantity Value)
        {
            base[Row].Brace1Axial = Value;
        }

        private Quantity GetBrace2Axial(int Row)
        {
            return base[Row].Brace2Axial;
        }

        private void SetBrace2Axial(int Row, Quantity Value)
        {
            base[Row].Brace2Axial = Value;
        }

        /// <summary>
        /// Writes every row to the table called Name in Data through a new transporter; the
        /// argument order here is Name then Data.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record>(this).WriteToTable(Name, Data);
        }

        /// <summary>
        /// Reads rows from the table called Name in Data; Data is the first parameter, the opposite
        /// of SaveToRepository.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Replaces the target's rows with one appended row per source record.
        /// </summary>
        public void CopyDataTo(LoadsCAxCV2CV3CM2CM3BrAx1BrAx2 target)
        {
            // The target is emptied first, so its final row count equals this table's count;
            // copying 4 rows into a target holding 7 leaves 4.
            target.Clear();
            // An empty source skips the loop and leaves the target cleared.
            if (Count != 0)
            {
                foreach (LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record record in this)
                {
                    // Each Append gives the index of a new default row in the target, and all
                    // eight fields are then set on that row.
                    int row = target.Append();
                    target[row].Description = record.Description;
                    target[row].ColAxial = record.ColAxial;
                    target[row].ColV2 = record.ColV2;
                    target[row].ColV3 = record.ColV3;
                    target[row].ColM22 = record.ColM22;
                    target[row].ColM33 = record.ColM33;
                    // The two brace fields are copied as well, so both tables hold the same values
                    // in every field.
                    target[row].Brace1Axial = record.Brace1Axial;
                    target[row].Brace2Axial = record.Brace2Axial;
                }
            }
        }

        /// <summary>
        /// Lazily builds the Description column once and returns the cached instance on every later
        /// read.
        /// </summary>
        [Descriptor]
        public IStringColumn Description
        {
            get
            {
                if (mDescription == null)
                {
                    mDescription = new CStringColumn(new DGetCellValue<string>(GetDescription), new DSetCellValue<string>(SetDescription));
                }
                return mDescription;
            }
        }

        [Descriptor]
        public IQuantityColumn ColAxial
        {
            get
            {
                if (mColAxial == null)
                {
                    mColAxial = new CQuantityColumn(new DGetCellValue<Quantity>(GetColAxial), new DSetCellValue<Quantity>(SetColAxial));
                }
                return mColAxial;
            }
        }

        [Descriptor]
        public IQuantityColumn ColV2
        {
            get
            {
                if (mColV2 == null)
                {
                    mColV2 = new CQuantityColumn(new DGetCellValue<Quantity>(GetColV2), new DSetCellValue<Quantity>(SetColV2));
                }
                return mColV2;
            }
        }

        [Descriptor]
        public IQuantityColumn ColV3
        {
            get
            {
                if (mColV3 == null)
                {
                    mColV3 = new CQuantityColumn(new DGetCellValue<Quantity>(GetColV3), new DSetCellValue<Quantity>(SetColV3));
                }
                return mColV3;
            }
        }

        [Descriptor]
        public IQuantityColumn ColM22
        {
            get
            {
                if (mColM22 == null)
                {
                    mColM22 = new CQuantityColumn(new DGetCellValue<Quantity>(GetColM22), new DSetCellValue<Quantity>(SetColM22));
                }
                return mColM22;
            }
        }

        [Descriptor]
        public IQuantityColumn ColM33
        {
            get
            {
                if (mColM33 == null)
                {
                    mColM33 = new CQuantityColumn(new DGetCellValue<Quantity>(GetColM33), new DSetCellValue<Quantity>(SetColM33));
                }
                return mColM33;
            }
        }

        /// <summary>
        /// Same lazy pattern as the column-force properties, wrapping the first brace's axial
        /// getter and setter.
        /// </summary>
        [Descriptor]
        public IQuantityColumn Brace1Axial
        {
            get
            {
                if (mBrace1Axial == null)
                {
                    mBrace1Axial = new CQuantityColumn(new DGetCellValue<Quantity>(GetBrace1Axial), new DSetCellValue<Quantity>(SetBrace1Axial));
                }
                return mBrace1Axial;
            }
        }

        /// <summary>
        /// Last column property; built on first read and reused afterwards, like the other seven.
        /// </summary>
        [Descriptor]
        public IQuantityColumn Brace2Axial
        {
            get
            {
                if (mBrace2Axial == null)
                {
                    mBrace2Axial = new CQuantityColumn(new DGetCellValue<Quantity>(GetBrace2Axial), new DSetCellValue<Quantity>(SetBrace2Axial));
                }
                return mBrace2Axial;
            }
        }
    }
}
