/*
 * Typed row over SetCommandTable. SetCommandDesc reads and writes the column named
 * SetCommandCommandDesc. The description and hidden flag turn DBNull into an empty string and
 * false. The id and starts-with getters cast directly, so a DBNull in those columns throws
 * InvalidCastException.
 */
using System.Data;

namespace Bentley.Staad.Editor.FileTypes.Std.DbData
{
    public class StdFileSetCommandTableRow : DataRow
    {
        #region Constructor

        internal StdFileSetCommandTableRow(DataRowBuilder builder)
            : base(builder)
        { }

        #endregion Constructor

        #region Public

        public int SetCommandId
        {
            get => (int)this["SetCommandId"];
            set => this["SetCommandId"] = value;
        }

        public string SetCommandStartsWith
        {
            get => (string)this["SetCommandStartsWith"];
            set => this["SetCommandStartsWith"] = value;
        }

        public string SetCommandDesc
        {
            get
            {
                // The column may be null in stored data, so this returns an empty string instead
                // of casting DBNull.
                if (IsNull("SetCommandCommandDesc"))
                {
                    return string.Empty;
                }

                return (string)this["SetCommandCommandDesc"];
            }
            set => this["SetCommandCommandDesc"] = value;
        }

        public bool IsHiddenCommand
        {
            get
            {
                // A missing flag reads as false, so the command counts as visible.
                if (IsNull("IsHiddenCommand"))
                {
                    return false;
                }

                return (bool)this["IsHiddenCommand"];
            }
            set => this["IsHiddenCommand"] = value;
        }

        #endregion Public
    }
}
