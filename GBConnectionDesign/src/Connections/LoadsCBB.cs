/*
 * Keeps a table of load-case rows, one LoadsCBBRecord per row, with thirteen fields per row: a
 * description, an unprefixed axial force, V2 and M33, the left beam's axial force, V2 and M3, the
 * column's axial force and V2, and four brace axial forces. Each field has a private getter and
 * setter that reach the record at a row index through the base indexer, and a public column
 * property wraps that pair in a column object built on first access and cached. Persistence goes
 * through a SpreadSheetTableDataTransporter and a named table in an IData repository. CopyDataTo
 * replaces another LoadsCBB's rows with copies of this table's fields.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Table of load cases for one connection. Each row holds a description and the right beam's axial force, shear and moment, the left beam's, the column's axial force and shear, and the axial force of each of the four braces.
    /// Laid out as <see cref="LoadsV2M3Ax"/>.
    /// </summary>
    public class LoadsCBB : SpreadSheetData<LoadsCBBRecord>
    {
        /// <summary>
        /// Cached Description column, null until the property is first read.
        /// </summary>
        private IStringColumn mDescription;

        /// <summary>
        /// mAxial, mV2 and mM33 cache the columns for the unprefixed fields, which sit beside the
        /// LeftBeam and Col groups.
        /// </summary>
        private IQuantityColumn mAxial;

        private IQuantityColumn mV2;

        private IQuantityColumn mM33;

        /// <summary>
        /// Left beam column caches; the moment field here is named LeftBeamM3, not M33 like the
        /// unprefixed moment.
        /// </summary>
        private IQuantityColumn mLeftBeamAxial;

        private IQuantityColumn mLeftBeamV2;

        private IQuantityColumn mLeftBeamM3;

        /// <summary>
        /// The column group carries only axial force and V2, with no moment column.
        /// </summary>
        private IQuantityColumn mColAxial;

        private IQuantityColumn mColV2;

        /// <summary>
        /// Four cached brace columns, each filled on first read of its property.
        /// </summary>
        private IQuantityColumn mBrace1Axial;

        private IQuantityColumn mBrace2Axial;

        private IQuantityColumn mBrace3Axial;

        private IQuantityColumn mBrace4Axial;

        public LoadsCBB(string Name)
            : base(Name)
        {
        }

        /// <summary>
        /// Supplies a new default LoadsCBBRecord for the base class to use as a row.
        /// </summary>
        protected override LoadsCBBRecord CreateRecord()
        {
            return new LoadsCBBRecord();
        }

        /// <summary>
        /// Getter handed to the Description column; Row is passed to the base indexer without a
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
        /// Accessor for the unprefixed Axial field; it is separate from ColAxial and LeftBeamAxial.
        /// </summary>
        private Quantity GetAxial(int Row)
        {
            return base[Row].Axial;
        }

        private void SetAxial(int Row, Quantity Value)
        {
            base[Row].Axial = Value;
        }

        private Quantity GetV2(int Row)
        {
            return base[Row].V2;
        }

        private void SetV2(int Row, Quantity Value)
        {
            base[Row].V2 = Value;
        }

        private Quantity GetM33(int Row)
        {
            return base[Row].M33;
        }

        private void SetM33(int Row, Quantity Value)
        {
            base[Row].M33 = Value;
        }

        /// <summary>
        /// Left beam accessors read and write the LeftBeam fields of the record at Row; the moment
        /// pair uses the name LeftBeamM3.
        /// </summary>
        private Quantity GetLeftBeamAxial(int Row)
        {
            return base[Row].LeftBeamAxial;
        }

        private void SetLeftBeamAxial(int Row, Quantity Value)
        {
            base[Row].LeftBeamAxial = Value;
        }

        private Quantity GetLeftBeamV2(int Row)
        {
            return base[Row].LeftBeamV2;
        }

        private void SetLeftBeamV2(int Row, Quantity Value)
        {
            base[Row].LeftBeamV2 = Value;
        }

        private Quantity GetLeftBeamM3(int Row)
        {
            return base[Row].LeftBeamM3;
        }

        private void SetLeftBeamM3(int Row, Quantity Value)
        {
            base[Row].LeftBeamM3 = Value;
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

        /// <summary>
        /// The four brace accessor pairs differ only in which Brace field of the record they touch.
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

        private Quantity GetBrace3Axial(int Row)
        {
            return base[Row].Brace3Axial;
        }

        private void SetBrace3Axial(int Row, Quantity Value)
        {
            base[Row].Brace3Axial = Value;
        }

        private Quantity GetBrace4Axial(int Row)
        {
            return base[Row].Brace4Axial;
        }

        private void SetBrace4Axial(int Row, Quantity Value)
        {
            base[Row].Brace4Axial = Value;
        }

        /// <summary>
        /// Writes every row to the table called Name in Data through a transporter built on this
        /// table; parameters come as Name then Data.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<LoadsCBBRecord>(this).WriteToTable(Name, Data);
        }

        /// <summary>
        /// Fills this table from the table called Name in Data; Data is the first parameter, the
        /// reverse of SaveToRepository.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<LoadsCBBRecord>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Replaces the target's rows with one appended row per source record.
        /// </summary>
        public void CopyDataTo(LoadsCBB target)
        {
            // Clearing first means the target ends with exactly as many rows as this table:
            // copying 2 rows onto a target of 6 leaves 2.
            target.Clear();
            // With no rows the loop is skipped and the target stays empty.
            if (Count != 0)
            {
                foreach (LoadsCBBRecord record in this)
                {
                    // Append adds a default row and returns its index; the thirteen assignments
                    // that follow fill that row.
                    int row = target.Append();
                    target[row].Description = record.Description;
                    target[row].Axial = record.Axial;
                    target[row].V2 = record.V2;
                    // The unprefixed Axial, V2 and M33 go to the matching unprefixed fields, not
                    // to the left beam or column fields.
                    target[row].M33 = record.M33;
                    target[row].LeftBeamAxial = record.LeftBeamAxial;
                    target[row].LeftBeamV2 = record.LeftBeamV2;
                    // The left beam moment is copied field to field as LeftBeamM3, so the two
                    // tables keep the same naming.
                    target[row].LeftBeamM3 = record.LeftBeamM3;
                    target[row].ColAxial = record.ColAxial;
                    target[row].ColV2 = record.ColV2;
                    target[row].Brace1Axial = record.Brace1Axial;
                    target[row].Brace2Axial = record.Brace2Axial;
                    target[row].Brace3Axial = record.Brace3Axial;
                    // Last field copied; every field listed in the record's column properties is
                    // covered above.
                    target[row].Brace4Axial = record.Brace4Axial;
                }
            }
        }

        /// <summary>
        /// Lazily builds the Description column and returns the same instance on later reads, so it
        /// reflects live row values through its delegates.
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

        /// <summary>
        /// Column over the unprefixed Axial field, built once and cached in mAxial.
        /// </summary>
        [Descriptor]
        public IQuantityColumn Axial
        {
            get
            {
                if (mAxial == null)
                {
                    mAxial = new CQuantityColumn(new DGetCellValue<Quantity>(GetAxial), new DSetCellValue<Quantity>(SetAxial));
                }
                return mAxial;
            }
        }

        [Descriptor]
        public IQuantityColumn V2
        {
            get
            {
                if (mV2 == null)
                {
                    mV2 = new CQuantityColumn(new DGetCellValue<Quantity>(GetV2), new DSetCellValue<Quantity>(SetV2));
                }
                return mV2;
            }
        }

        [Descriptor]
        public IQuantityColumn M33
        {
            get
            {
                if (mM33 == null)
                {
                    mM33 = new CQuantityColumn(new DGetCellValue<Quantity>(GetM33), new DSetCellValue<Quantity>(SetM33));
                }
                return mM33;
            }
        }

        /// <summary>
        /// Left beam columns follow the same lazy pattern, each wrapping its own getter and setter
        /// pair.
        /// </summary>
        [Descriptor]
        public IQuantityColumn LeftBeamAxial
        {
            get
            {
                if (mLeftBeamAxial == null)
                {
                    mLeftBeamAxial = new CQuantityColumn(new DGetCellValue<Quantity>(GetLeftBeamAxial), new DSetCellValue<Quantity>(SetLeftBeamAxial));
                }
                return mLeftBeamAxial;
            }
        }

        [Descriptor]
        public IQuantityColumn LeftBeamV2
        {
            get
            {
                if (mLeftBeamV2 == null)
                {
                    mLeftBeamV2 = new CQuantityColumn(new DGetCellValue<Quantity>(GetLeftBeamV2), new DSetCellValue<Quantity>(SetLeftBeamV2));
                }
                return mLeftBeamV2;
            }
        }

        [Descriptor]
        public IQuantityColumn LeftBeamM3
        {
            get
            {
                if (mLeftBeamM3 == null)
                {
                    mLeftBeamM3 = new CQuantityColumn(new DGetCellValue<Quantity>(GetLeftBeamM3), new DSetCellValue<Quantity>(SetLeftBeamM3));
                }
                return mLeftBeamM3;
            }
        }

        /// <summary>
        /// Column force columns; only axial force and V2 exist for the column in this table.
        /// </summary>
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

        /// <summary>
        /// Brace columns one to four are built on first read and cached in their own fields.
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

        [Descriptor]
        public IQuantityColumn Brace3Axial
        {
            get
            {
                if (mBrace3Axial == null)
                {
                    mBrace3Axial = new CQuantityColumn(new DGetCellValue<Quantity>(GetBrace3Axial), new DSetCellValue<Quantity>(SetBrace3Axial));
                }
                return mBrace3Axial;
            }
        }

        /// <summary>
        /// Final brace column; like the others, created only once per table instance.
        /// </summary>
        [Descriptor]
        public IQuantityColumn Brace4Axial
        {
            get
            {
                if (mBrace4Axial == null)
                {
                    mBrace4Axial = new CQuantityColumn(new DGetCellValue<Quantity>(GetBrace4Axial), new DSetCellValue<Quantity>(SetBrace4Axial));
                }
                return mBrace4Axial;
            }
        }
    }
}
