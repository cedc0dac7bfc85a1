/*
 * Keeps a list of load cases as rows of records, each with a description, an axial force and
 * moments M33 and M22, and exposes each field as a spreadsheet column. Each column property
 * creates its column on first access from a getter and setter delegate pair that go through
 * base[Row], so reads and writes made through a column act on the live record at that row. Saving
 * and loading go through a transporter built over this table each time, against an IData
 * repository under a given name. CopyDataTo refills another table of the same type field by field.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Table of load cases for one connection. Each row holds a description and an axial force and moments M33 and M22.
    /// Laid out as <see cref="LoadsV2M3Ax"/>.
    /// </summary>
    public class LoadsM3M2Ax : SpreadSheetData<LoadsM3M2AxRecord>
    {
        /// <summary>
        /// Column caches, each null until its property is first read and then reused.
        /// </summary>
        private IStringColumn mDescription;

        private IQuantityColumn mAxial;

        private IQuantityColumn mM33;

        private IQuantityColumn mM22;

        public LoadsM3M2Ax(string Name)
            : base(Name)
        {
        }

        /// <summary>
        /// Supplies the concrete record type for the generic SpreadSheetData base.
        /// </summary>
        protected override LoadsM3M2AxRecord CreateRecord()
        {
            return new LoadsM3M2AxRecord();
        }

        /// <summary>
        /// Cell accessors used by the column delegates; each looks up the record at Row at call
        /// time instead of holding a value.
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
        /// M22 is the field that sets this table apart from LoadsM3Ax, and it needs its own
        /// accessor pair, copy line and column like the others.
        /// </summary>
        private Quantity GetM22(int Row)
        {
            return base[Row].M22;
        }

        private void SetM22(int Row, Quantity Value)
        {
            base[Row].M22 = Value;
        }

        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<LoadsM3M2AxRecord>(this).WriteToTable(Name, Data);
        }

        /// <summary>
        /// Takes Data before Name, the reverse order of SaveToRepository.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<LoadsM3M2AxRecord>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Replaces the target's rows with one appended row per source record.
        /// </summary>
        public void CopyDataTo(LoadsM3M2Ax target)
        {
            // The target is emptied first, so a 3-row source copied into a 1-row target leaves
            // exactly 3 rows; an empty source leaves the target empty. A null target throws here.
            target.Clear();
            if (Count != 0)
            {
                foreach (LoadsM3M2AxRecord record in this)
                {
                    // Each field is assigned by hand, so a field added to the record but not
                    // listed here is not carried over by the copy.
                    int row = target.Append();
                    target[row].Description = record.Description;
                    target[row].Axial = record.Axial;
                    target[row].M33 = record.M33;
                    target[row].M22 = record.M22;
                }
            }
        }

        /// <summary>
        /// Built on first access and then cached; the delegates stay bound to this instance.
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

        /// <summary>
        /// Created and cached the same way as the other columns, with GetM22 and SetM22 as its cell
        /// accessors.
        /// </summary>
        [Descriptor]
        public IQuantityColumn M22
        {
            get
            {
                if (mM22 == null)
                {
                    mM22 = new CQuantityColumn(new DGetCellValue<Quantity>(GetM22), new DSetCellValue<Quantity>(SetM22));
                }
                return mM22;
            }
        }
    }
}
