/*
 * Describes one section database and the section tables it may contain. A detail carries a country
 * code name, type and description, a keyword table built from "starts with" text, and the data
 * file name, extension and type used to open the database. Tables are registered by name with a
 * display name and a type id converted to SectionTableTypes. Both listing methods sort by that
 * type's integer value, through one of two private comparers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Staad.Utils.Helpers;

namespace Bentley.Staad.Editor.FileTypes.Std.Data
{
    public sealed class StdFileSectionDbDetail
    {
        public string CountryCodeName { get; set; }
        public string CountryCodeType { get; set; }
        public string CountryCodeDescription { get; set; }
        /// <summary>
        /// Null until SetCountryCodeStartsWithFormat runs; each call replaces it with a fresh
        /// dictionary, so keywords from an earlier text never carry over.
        /// </summary>
        public Dictionary<int, List<StdFileCommand.Keyword>> CountryCodeStartsWithList { get; private set; }

        /// <summary>
        /// DataFile and DataFileExt are joined as "DataFile.DataFileExt" to form the database file
        /// name, and DataFileType selects the database provider.
        /// </summary>
        public string DataFile { get; set; }
        public string DataFileExt { get; set; }
        public string DataFileType { get; set; }

        public void SetCountryCodeStartsWithFormat(string startsWithText)
        {
            CountryCodeStartsWithList = new Dictionary<int, List<StdFileCommand.Keyword>>();
            StdFileCommand.BuildKeywordListFromText(startsWithText, CountryCodeStartsWithList);
        }
        /// <summary>
        /// Returns false and keeps the existing entry when the name is already registered. Names
        /// are matched by the default ordinal, case-sensitive string comparer, so "Beams" and
        /// "beams" are separate tables.
        /// </summary>
        public bool AddSectionTableDetail(string sectionTableName, string sectionTableDisplayName, int sectionTableTypeId)
        {
            var exist = m_sectionTables.ContainsKey(sectionTableName);
            if (!exist)
            {
                m_sectionTables.Add(sectionTableName, new SectionTable(sectionTableName,
                    sectionTableDisplayName, sectionTableTypeId));
                return true;
            }

            return false;
        }

        /// <summary>
        /// List.Sort is not stable, so names that share a type id come back in no guaranteed order.
        /// </summary>
        public List<string> GetSectionTableNameList()
        {
            var tableNames = m_sectionTables.Keys.ToList();
            // The comparer only gets names, so it needs Owner to look up each name's table type.
            tableNames.Sort(new SectionTableNameComparer { Owner = this });
            return tableNames;
        }

        public List<SectionTable> GetSectionTableList()
        {
            var tables = m_sectionTables.Values.ToList();
            tables.Sort(new SectionTableComparer());
            return tables;
        }
        /// <summary>
        /// A name with no registered table yields Unset, which is then compared by its integer
        /// value like any other type.
        /// </summary>
        private SectionTableTypes GetSectionTableTypeId(string tableName)
        {
            SectionTable matchingTable;
            var tableExists = m_sectionTables.TryGetValue(tableName, out matchingTable);
            if (tableExists)
            {
                return matchingTable.TableType;
            }

            return SectionTableTypes.Unset;
        }

        /// <summary>
        /// Holds the registered tables keyed by table name, filled only through
        /// AddSectionTableDetail.
        /// </summary>
        private readonly Dictionary<string, SectionTable> m_sectionTables = new Dictionary<string, SectionTable>();
        public class SectionTable
        {
            /// <summary>
            /// Leaves DisplayName at its default; only the three-argument overload assigns it.
            /// </summary>
            public SectionTable(string tableName, int tableTypeId)
            {
                TableName = tableName;
                TableType =
                    EnumHelper.ParseEnumValue<SectionTableTypes>(tableTypeId);
            }

            public SectionTable(string tableName, string displayName, int tableTypeId)
            {
                TableName = tableName;
                // A null or empty display name falls back to the table name, so ("T1", "", 3) gets
                // DisplayName "T1".
                DisplayName = string.IsNullOrEmpty(displayName) ? TableName : displayName;
                TableType =
                    EnumHelper.ParseEnumValue<SectionTableTypes>(tableTypeId);
            }
            public string TableName { get; set; }

            public string DisplayName { get; set; }
            public SectionTableTypes TableType { get; set; }
        }

        private class SectionTableNameComparer : IComparer<string>
        {
            public StdFileSectionDbDetail Owner { private get; set; }
            public int Compare(string tableNameLeft, string tableNameRight)
            {
                var leftTableTypeId = (int) Owner.GetSectionTableTypeId(tableNameLeft);
                var rightTableTypeId = (int) Owner.GetSectionTableTypeId(tableNameRight);

                // Three-way comparison of type ids: left id 2 against right id 5 gives -1, so the
                // left name sorts first, and equal ids give 0.
                var comparableResult = 0;
                if (leftTableTypeId < rightTableTypeId)
                {
                    comparableResult = -1;
                }
                else if (leftTableTypeId > rightTableTypeId)
                {
                    comparableResult = 1;
                }
                else
                {
                    comparableResult = 0;
                }
                return comparableResult;
            }
        }

        private class SectionTableComparer : IComparer<SectionTable>
        {
            /// <summary>
            /// Orders SectionTable objects directly by TableType, so no owner lookup is needed
            /// here, unlike the name comparer.
            /// </summary>
            public int Compare(SectionTable tableLeft, SectionTable tableRight)
            {
                var leftTableTypeId = (int) tableLeft.TableType;
                var rightTableTypeId = (int) tableRight.TableType;

                var comparableResult = 0;
                if (leftTableTypeId < rightTableTypeId)
                {
                    comparableResult = -1;
                }
                else if (leftTableTypeId > rightTableTypeId)
                {
                    comparableResult = 1;
                }
                else
                {
                    comparableResult = 0;
                }
                return comparableResult;
            }
        }
    }
}
