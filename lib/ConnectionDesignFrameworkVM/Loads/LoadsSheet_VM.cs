using General.Core;

namespace ConnectionDesignFrameworkVM
{
    /// <summary>
    /// A connection's load table as the editor's worksheet edits it: Records reads each row into
    /// a record, and setting Records makes the table hold exactly the given records' rows.
    /// </summary>
    public abstract class LoadsSheet_VM<TRecord> where TRecord : new()
    {
        private readonly ISpreadSheetData mLoads;

        protected LoadsSheet_VM(ISpreadSheetData Loads)
        {
            mLoads = Loads;
        }

        protected abstract void Read(int Row, TRecord Record);

        protected abstract void Write(int Row, TRecord Record);

        public TRecord[] Records
        {
            get
            {
                var records = new TRecord[mLoads.Count];
                for (int row = 0; row < records.Length; row++)
                {
                    records[row] = new TRecord();
                    Read(row, records[row]);
                }
                return records;
            }
            set
            {
                mLoads.Clear();
                foreach (TRecord record in value)
                {
                    Write(mLoads.Append(), record);
                }
            }
        }
    }
}
