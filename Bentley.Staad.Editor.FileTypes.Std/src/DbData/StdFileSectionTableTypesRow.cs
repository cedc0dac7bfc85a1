/*
 * Typed row over the SectionTableTypes columns. The table's NewRowFromBuilder creates it, and each
 * getter casts the stored value directly, so a DBNull name throws InvalidCastException.
 */
using System.Data;

namespace Bentley.Staad.Editor.FileTypes.Std.DbData
{
    public class StdFileSectionTableTypesRow : DataRow
    {
        #region Constructor

        internal StdFileSectionTableTypesRow(DataRowBuilder builder)
            : base(builder)
        { }

        #endregion Constructor

        #region Public

        public int SectionTableTypeId
        {
            get => (int)this["SectionTableTypeId"];
            set => this["SectionTableTypeId"] = value;
        }

        public string SectionTableTypeName
        {
            get => (string)this["SectionTableTypeName"];
            set => this["SectionTableTypeName"] = value;
        }

        #endregion Public
    }
}
