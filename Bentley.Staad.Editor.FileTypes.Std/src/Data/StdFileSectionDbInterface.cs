/*
 * Reads section names from the section database files described by StdFileSectionDbDetail. A
 * detail's data file type picks the provider (MsAccess or SqLite). Its file name and extension are
 * combined with the section database directory to build the connection string. GetSectionTableList
 * keeps only the registered tables that actually exist in the file. GetSectionList reads the
 * StaadName column of one table and caches the list under a lowercased "country|table" key, so
 * later calls for the same pair never reopen the database. DataManager must be set before any of
 * these methods run, because details are looked up through its holder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Data;
using Bentley.Staad.SharedUtilities.Managed;
using Bentley.Staad.Utils.Data;
using Bentley.Staad.Utils.Helpers;

namespace Bentley.Staad.Editor.FileTypes.Std.Data
{
    public class StdFileSectionDbInterface
    {
        /// <summary>
        /// Created lazily by AddSectionListToLookUptable; null means nothing has been cached yet.
        /// </summary>
        private Dictionary<string, List<string>> SectionListLookUpTable { get; set; }

        public StdFileDataManager DataManager { private get; set; }

        /// <summary>
        /// Resolved through DataManager on every access, so replacing the manager's holder is seen
        /// immediately.
        /// </summary>
        private StdFileSectionDbDetailHolder SectionDbDetailHolder
        {
            get { return DataManager.SectionDbDetailHolder; }
        }

        /// <summary>
        /// For DataFile "abc" and DataFileExt "db", this builds the file name "abc.db" under
        /// DirectoryConfig.StaadSectionDatabase and asks the provider for a connection string of
        /// the detail's type.
        /// </summary>
        private string GetConnectionString(StdFileSectionDbDetail sectionDbDetail)
        {
            var fileName = string.Format("{0}.{1}",
                    sectionDbDetail.DataFile, sectionDbDetail.DataFileExt);
            var dbFilePath = Path.Combine(DirectoryConfig.StaadSectionDatabase, fileName);
            return UniversalDbInterfaceProvider.BuildDbConnectionString(GetDbProviderType(sectionDbDetail), dbFilePath);
        }

        private StdFileSectionDbDetail GetSectionDbDetail(string countryCodeName)
        {
            return SectionDbDetailHolder.GetSectionDbDetail(countryCodeName);
        }

        /// <summary>
        /// Opens the database only to read its table names. The result keeps the type-sorted order
        /// from the detail, dropping any registered table the file does not contain.
        /// </summary>
        public IEnumerable<StdFileSectionDbDetail.SectionTable> GetSectionTableList(string countryCodeName,
                                                                                    StdFileSectionDbDetail sectionDbDetail)
        {
            var sectionTableNameList = sectionDbDetail.GetSectionTableList();
            var sectionTables = new List<StdFileSectionDbDetail.SectionTable>();
            var dbProviderType = GetDbProviderType(sectionDbDetail);
            var connectionString = GetConnectionString(sectionDbDetail);

            using (var dbCon = UniversalDbInterfaceProvider.GetDbConnectionInterface(dbProviderType, connectionString))
            {
                dbCon.Open();

                var dbTableList = UniversalDbInterfaceProvider.GetDbTableNameList(dbProviderType, dbCon);
                sectionTables.AddRange(sectionTableNameList.Where(table => dbTableList.Contains(table.TableName)));
            }

            return sectionTables;
        }

        public IEnumerable<string> GetSectionList(string countryCodeName, string tableName)
        {
            // A cached list returns at once without opening a connection. Callers get the cached
            // list instance itself, so later calls return the same object.
            var cache = GetSectionListFromLookUptable(countryCodeName, tableName);
            if (cache != null)
            {
                return cache;
            }

            var sectionDbDetail = GetSectionDbDetail(countryCodeName);
            var dbProviderType = GetDbProviderType(sectionDbDetail);
            var connectionString = GetConnectionString(sectionDbDetail);

            using (var dbCon = UniversalDbInterfaceProvider.GetDbConnectionInterface(dbProviderType, connectionString))
            {
                dbCon.Open();

                var tableExists = UniversalDbInterfaceProvider.DoesTableExist(dbProviderType, dbCon, tableName);
                // A missing table yields null and nothing is cached, so the next call for that
                // table queries the database again.
                if (!tableExists)
                {
                    return null;
                }

                // Square brackets quote the table name, so names containing spaces still form a
                // valid query for both providers.
                var cmdString =
                    string.Format("SELECT * FROM [{0}]", tableName);
                var dataAdapter = UniversalDbInterfaceProvider.GetDbDataAdapterInterface(dbProviderType, cmdString, dbCon);

                var dataSet = new DataSet();
                // The table name is passed so the filled table can be found under that name in
                // dataSet.Tables below.
                UniversalDbInterfaceProvider.FillDataSet(dbProviderType, dataAdapter, dbCon, tableName, dataSet);

                // Takes the StaadName column from each row in the order the provider returned
                // them.
                cache =
                    (from dr in dataSet.Tables[tableName].AsEnumerable()
                     select dr.Field<string>("StaadName")).ToList();

                AddSectionListToLookUptable(countryCodeName, tableName, cache);
            }

            return cache;
        }

        /// <summary>
        /// Returns null both when the cache was never created and when the pair is not cached, so
        /// callers cannot tell these cases apart.
        /// </summary>
        private List<string> GetSectionListFromLookUptable(string countryCodeName,
            string tableName)
        {
            if (SectionListLookUpTable == null)
            {
                return null;
            }

            var lookUpKey = GetLookUpKey(countryCodeName, tableName);
            List<string> matchingSectionList;

            var exist = SectionListLookUpTable.TryGetValue(lookUpKey, out matchingSectionList);
            if (!exist)
            {
                return null;
            }

            return matchingSectionList;
        }

        private void AddSectionListToLookUptable(string countryCodeName, string tableName, List<string> sectionList)
        {
            if (SectionListLookUpTable == null)
            {
                SectionListLookUpTable = new Dictionary<string, List<string>>();
            }

            var sectionListKey = GetLookUpKey(countryCodeName, tableName);
            // If the key is already present, the first cached list is kept and the new one is
            // discarded.
            var exist = SectionListLookUpTable.ContainsKey(sectionListKey);
            if (exist)
            {
                return;
            }

            SectionListLookUpTable.Add(GetLookUpKey(countryCodeName, tableName),
                sectionList);
        }

        /// <summary>
        /// Matching ignores case, so "sqlite" maps to SqLite and "MSACCESS" to MsAccess; any other
        /// value, including null, gives Unset.
        /// </summary>
        private static UniversalDbInterfaceProvider.DbProviderTypes GetDbProviderType(
            StdFileSectionDbDetail sectionDbDetail)
        {
            if (string.Equals(sectionDbDetail.DataFileType, "MsAccess", StringComparison.OrdinalIgnoreCase))
            {
                return UniversalDbInterfaceProvider.DbProviderTypes.MsAccess;
            }

            if (string.Equals(sectionDbDetail.DataFileType, "SqLite", StringComparison.OrdinalIgnoreCase))
            {
                return UniversalDbInterfaceProvider.DbProviderTypes.SqLite;
            }

            return UniversalDbInterfaceProvider.DbProviderTypes.Unset;
        }

        /// <summary>
        /// Both parts are lowercased, so ("US", "Beams") and ("us", "BEAMS") share the key
        /// "us|beams".
        /// </summary>
        private static string GetLookUpKey(string countryCodeName, string tableName)
        {
            return string.Format("{0}|{1}", countryCodeName.ToLower(), tableName.ToLower());
        }
    }
}
