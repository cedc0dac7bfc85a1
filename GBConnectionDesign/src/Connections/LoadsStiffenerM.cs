/*
 * Keeps a list of load cases for a stiffener check as rows of records, each with a description,
 * the beam's axial force and moment M33, the opposite beam's axial force and moment, and the
 * column's axial force and shear. Each field is exposed as a spreadsheet column that is created on
 * first access from private delegates reading or writing base[Row], so edits made through a column
 * go into the current record at that row. Rows are saved to and read from an IData repository
 * through a transporter built for each call. CopyDataTo rebuilds another table of the same type
 * with the same values, field by field.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Table of load cases for one connection. Each row holds a description and the beam's axial force and moment M33, the opposite (left) beam's axial force and moment, and the column's axial force and shear.
    /// Laid out as <see cref="LoadsV2M3Ax"/>.
    /// </summary>
    public class LoadsStiffenerM : SpreadSheetData<LoadsStiffenerMRecord>
    {
        /// <summary>
        /// Column caches, each null until its property is first read and reused afterwards.
        /// </summary>
        private IStringColumn mDescription;

        private IQuantityColumn mAxial;

        /// <summary>
        /// Rows here have no beam shear V2 field, unlike LoadsStiffenerE; the beam values are the
        /// axial force and M33 only.
        /// </summary>
        private IQuantityColumn mM33;

        private IQuantityColumn mLeftBeamAxial;

        private IQuantityColumn mLeftBeamM3;

        private IQuantityColumn mColAxial;

        private IQuantityColumn mColV2;

        /// <summary>
        /// The name is passed straight to the SpreadSheetData base.
        /// </summary>
        public LoadsStiffenerM(string Name)
            : base(Name)
        {
        }

        /// <summary>
        /// Supplies the concrete record type for the generic SpreadSheetData base.
        /// </summary>
        protected override LoadsStiffenerMRecord CreateRecord()
        {
            return new LoadsStiffenerMRecord();
        }

        /// <summary>
        /// Cell accessors for the column delegates; each looks up the record at Row when called, so
        /// the column reflects later edits made to that row.
        /// </summary>
        private string GetDescription(int Row)
        {
            return base[Row].Description;
        }

        private void SetDescription(int Row, string Value)
        {
            base[Row].Description = Value;
        }

        private Quantity GetAxial(int Row)
        {
            return base[Row].Axial;
        }

        private void SetAxial(int Row, Quantity Value)
        {
            base[Row].Axial = Value;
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
        /// The left beam pair is named LeftBeamAxial and LeftBeamM3, and each name maps to its own
        /// record field.
        /// </summary>
        private Quantity GetLeftBeamAxial(int Row)
        {
            return base[Row].LeftBeamAxial;
        }

        private void SetLeftBeamAxial(int Row, Quantity Value)
        {
            base[Row].LeftBeamAxial = Value;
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
        /// A new transporter over this table is built on every call.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<LoadsStiffenerMRecord>(this).WriteToTable(Name, Data);
        }

        /// <summary>
        /// Takes Data before Name, the reverse order of SaveToRepository.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<LoadsStiffenerMRecord>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Replaces the target's rows with one appended row per source record.
        /// </summary>
        public void CopyDataTo(LoadsStiffenerM target)
        {
            // Clearing first gives the target exactly Count rows: copying 2 rows into a 7-row
            // target leaves 2. An empty source leaves the target empty, and a null target throws
            // here.
            target.Clear();
            if (Count != 0)
            {
                foreach (LoadsStiffenerMRecord record in this)
                {
                    // Seven fields are copied by hand into the appended row; a field added to the
                    // record but not listed here is not carried over by the copy.
                    int row = target.Append();
                    target[row].Description = record.Description;
                    target[row].Axial = record.Axial;
                    target[row].M33 = record.M33;
                    target[row].LeftBeamAxial = record.LeftBeamAxial;
                    target[row].LeftBeamM3 = record.LeftBeamM3;
                    target[row].ColAxial = record.ColAxial;
                    target[row].ColV2 = record.ColV2;
                }
            }
        }

        /// <summary>
        /// Built once on first access and cached; the delegates stay bound to this instance.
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
        /// The column force columns follow the same lazy pattern, backed by GetColAxial/SetColAxial
        /// and GetColV2/SetColV2.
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
    }
}
