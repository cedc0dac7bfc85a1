/*
 * Keeps a spreadsheet-style table of load-case rows, one LoadsAxV2V3M2M3Record per row, reached by
 * row index through the base SpreadSheetData indexer. Each public column property builds, on first
 * use, a column object around a private getter and setter pair, so a read or write through a
 * column lands in the record at the given row. Rows move to and from a named table in an IData
 * repository through a transporter made for each call, and CopyDataTo rebuilds another table of
 * the same type row by row.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Table of load cases for one connection. Each row holds a description and the column's axial force, shears V2 and V3 and moments M22 and M33.
    /// Laid out as <see cref="LoadsV2M3Ax"/>.
    /// </summary>
    public class LoadsAxV2V3M2M3 : SpreadSheetData<LoadsAxV2V3M2M3Record>
    {
        /// <summary>
        /// Cached Description column; null until the Description property is first read, after
        /// which it holds that one instance.
        /// </summary>
        private IStringColumn mDescription;

        /// <summary>
        /// Like the other m-prefixed fields below, caches the column for its property and is filled
        /// on first access.
        /// </summary>
        private IQuantityColumn mColAxial;

        private IQuantityColumn mColV2;

        private IQuantityColumn mColV3;

        private IQuantityColumn mColM22;

        private IQuantityColumn mColM33;

        public LoadsAxV2V3M2M3(string Name)
            : base(Name)
        {
        }

        /// <summary>
        /// Returns a new default record; as the override of the base factory it fixes the record
        /// type for rows of this table.
        /// </summary>
        protected override LoadsAxV2V3M2M3Record CreateRecord()
        {
            return new LoadsAxV2V3M2M3Record();
        }

        /// <summary>
        /// Getter handed to the Description column; Row goes straight to the base indexer with no
        /// range check here.
        /// </summary>
        private string GetDescription(int Row)
        {
            return base[Row].Description;
        }

        private void SetDescription(int Row, string Value)
        {
            base[Row].Description = Value;
        }

        /// <summary>
        /// Getter and setter pairs like this one are used only by the column properties below, and
        /// each touches one field of one record.
        /// </summary>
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
        /// Writes all rows to the table called Name in Data; the parameters come as Name then Data,
        /// the reverse of ReadFromRepository.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<LoadsAxV2V3M2M3Record>(this).WriteToTable(Name, Data);
        }

        /// <summary>
        /// Fills this table from the table called Name in Data; Data comes first here, though both
        /// methods pass the transporter Name then Data.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<LoadsAxV2V3M2M3Record>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Replaces the target's rows with one appended row per source record.
        /// </summary>
        public void CopyDataTo(LoadsAxV2V3M2M3 target)
        {
            // Clearing first leaves the target with exactly this table's rows: a target with 5
            // rows copied from a source with 3 ends with 3.
            target.Clear();
            // With no rows the loop is skipped and the target stays empty.
            if (Count != 0)
            {
                foreach (LoadsAxV2V3M2M3Record record in this)
                {
                    // Append adds a default record to the target and gives its row index, which
                    // the six assignments then fill.
                    int row = target.Append();
                    target[row].Description = record.Description;
                    target[row].ColAxial = record.ColAxial;
                    target[row].ColV2 = record.ColV2;
                    target[row].ColV3 = record.ColV3;
                    target[row].ColM22 = record.ColM22;
                    target[row].ColM33 = record.ColM33;
                }
            }
        }

        /// <summary>
        /// The column is built once and reused; its delegates read the record at call time, so
        /// later row changes show through it.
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
    }
}
