/*
 * Keeps a list of load cases as rows of records holding only a description and a shear V2, and
 * exposes both fields as spreadsheet columns. Each column is created on first access from private
 * delegates that read or write base[Row], so a column works on the current record at that row.
 * Rows are saved to and read from an IData repository through a transporter made for each call,
 * and CopyDataTo refills another table of the same type.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Table of load cases for one connection. Each row holds a description and a shear V2.
    /// Laid out as <see cref="LoadsV2M3Ax"/>.
    /// </summary>
    public class LoadsV2 : SpreadSheetData<LoadsV2Record>
    {
        /// <summary>
        /// Column caches, null until their property is first read.
        /// </summary>
        private IStringColumn mDescription;

        private IQuantityColumn mV2;

        public LoadsV2(string Name)
            : base(Name)
        {
        }

        /// <summary>
        /// Supplies the concrete record type for the generic SpreadSheetData base.
        /// </summary>
        protected override LoadsV2Record CreateRecord()
        {
            return new LoadsV2Record();
        }

        /// <summary>
        /// Cell accessors for the column delegates, looking up the record at Row at call time.
        /// </summary>
        private string GetDescription(int Row)
        {
            return base[Row].Description;
        }

        private void SetDescription(int Row, string Value)
        {
            base[Row].Description = Value;
        }

        private Quantity GetV2(int Row)
        {
            return base[Row].V2;
        }

        private void SetV2(int Row, Quantity Value)
        {
            base[Row].V2 = Value;
        }

        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<LoadsV2Record>(this).WriteToTable(Name, Data);
        }

        /// <summary>
        /// Takes Data before Name, the reverse order of SaveToRepository.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<LoadsV2Record>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Replaces the target's rows with one appended row per source record.
        /// </summary>
        public void CopyDataTo(LoadsV2 target)
        {
            // Clearing first gives the target exactly Count rows, so one source row copied into a
            // 3-row target leaves 1 row; an empty source leaves it empty.
            target.Clear();
            if (Count != 0)
            {
                foreach (LoadsV2Record record in this)
                {
                    // Only the description and V2 are written into the appended row.
                    int row = target.Append();
                    target[row].Description = record.Description;
                    target[row].V2 = record.V2;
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
    }
}
