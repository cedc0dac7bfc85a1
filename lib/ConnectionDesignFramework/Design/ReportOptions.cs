using System.Collections.Generic;
using ConnectionDesignFramework.Reports;

namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// How an integer check's values are written: Compact, plain digits.
    /// </summary>
    public enum IntDataType
    {
        Compact = 0
    }

    public static class ConnectionDesignerChecks
    {
        /// <summary>
        /// An integer check written in the given form (Compact: the designer's plain integers).
        /// </summary>
        public static bool ReportCheck(this ConnectionDesigner Designer, string Text, IntegerCheckDelegate Check, IntDataType Type)
        {
            return Designer.ReportCheck(Text, Check);
        }

        /// <summary>
        /// Each of the tables under the same heading.
        /// </summary>
        public static void ReportDataTable(this ConnectionDesigner Designer, string Text, IEnumerable<IDataTable> Tables)
        {
            foreach (IDataTable table in Tables)
            {
                Designer.ReportDataTable(Text, table);
            }
        }
    }

    /// <summary>
    /// Whether the equations worked out are logged (with the clauses the report's references
    /// list): a design switches it off while it works out a value only to use it, and back on.
    /// </summary>
    public static class ReferencesStorage
    {
        public static bool Enabled { get; set; } = true;
    }
}
