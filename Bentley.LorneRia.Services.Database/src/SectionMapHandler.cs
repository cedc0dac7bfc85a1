/*
 * Maps section names between a per-country lookup table in an SQLite file and their equivalents,
 * in both directions. Connect must run first: it opens the connection that every query method
 * reuses, and Disconnect or Dispose release it. GetCountryString turns a CountryTable value into
 * the name of the table to query. GetStaadSection and GetSpcSection each return only the first
 * matching row. Names are compared case-insensitively.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime;
using Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.Services.Database
{
    public class SectionMapHandler
    {
        /// <summary>
        /// Each member other than NOTSUPPORTED names a table in the database; GetCountryString
        /// returns NOTSUPPORTED for any value it does not map.
        /// </summary>
        public enum CountryTable
        {
            AU,
            BR,
            CA,
            CN,
            DE,
            EU,
            IN,
            JP,
            MX,
            SA,
            UK,
            US,
            NOTSUPPORTED
        }

        /// <summary>
        /// Only Connect assigns this, and the query methods use it without a null check, so calling
        /// them or Disconnect before Connect throws NullReferenceException.
        /// </summary>
        SQLiteConnection m_connection;
        /// <summary>
        /// Set only after Open succeeds, so a failed Open leaves IsConnected false; Dispose does
        /// not reset it.
        /// </summary>
        bool m_opened;

        public void Connect(string filePath)
        {
            if (!File.Exists(filePath))
                throw new FileNotFoundException(string.Format(Import.ERROR_FileNotFound, filePath));
            // The connection string keeps only the first character of the library's SQLite
            // version, e.g. "3.8.8" gives Version=3, and the path's backslashes become forward
            // slashes.
            var sqlVersion = SQLiteConnection.SQLiteVersion;
            var connectionString = String.Format("Data Source={0}; Version={1};", filePath.Replace("\\", "/"), sqlVersion.Substring(0, 1));
            m_connection = new SQLiteConnection(connectionString, true);
            m_connection.Open();
            m_opened = true;
        }
        public void Disconnect()
        {
            m_connection.Close();
            m_opened = false;
        }

        public bool IsConnected { get { return m_opened; } }         

        public void Dispose()
        {
            m_connection.Dispose();
            GC.Collect();
        }

        [SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        public string GetStaadSection(CountryTable countryTbl, string spcSectionName, string spcSectionType)
        {
            var countryString = GetCountryString(countryTbl);
            // Rejects any enum value outside the mapped countries before a query is built.
            if (countryString.Equals(CountryTable.NOTSUPPORTED.ToString()))
                throw new ArgumentException(string.Format(Import.ERROR_WrongCountry, countryTbl.ToString()));

            // Both sides are upper-cased, UPPER() in SQL and ToUpperInvariant on the parameters,
            // so "w10x12" matches a stored "W10X12"; a null name or type throws when it is
            // upper-cased.
            using (var sqlCommand = new SQLiteCommand(
                "SELECT StaadName FROM '" + countryString + "' WHERE UPPER(SpcName) = @spcName AND " +
                "UPPER(SpcSectionType) = @spcSectionType",
                m_connection))
            {
                sqlCommand.Parameters.AddWithValue("@spcName", spcSectionName.ToUpperInvariant());
                sqlCommand.Parameters.AddWithValue("@spcSectionType", spcSectionType.ToUpperInvariant());
                using (var rdr = sqlCommand.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        // Returns on the first row read, so when several rows match only the first
                        // one the reader yields is used.
                        return rdr.GetString(0);
                    }
                }
            }

            // Reached only when no row matched; callers get an empty string, not an exception.
            return string.Empty;
        }

        [SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        public string[] GetSpcSection(CountryTable countryTbl, string staadSectionName)
        {
            var countryString = GetCountryString(countryTbl);

            // Matches on StaadName case-insensitively and, unlike GetStaadSection, does not check
            // for NOTSUPPORTED first.
            var sqlQuery = "SELECT SpcName, SpcSectionType FROM " + "'" + countryString + "' WHERE UPPER(StaadName) = @staadName";
            using (var sqlCommand = new SQLiteCommand(sqlQuery,
                m_connection))
            {
                sqlCommand.Parameters.AddWithValue("@staadName", staadSectionName.ToUpperInvariant());
                using (var rdr = sqlCommand.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        var spcName = rdr.GetString(0);
                        var spcSectionType = rdr.GetString(1);

                        // The array is ordered section type first, then name, the reverse of the
                        // SELECT column order.
                        return new[] { spcSectionType, spcName };
                    }
                }
            }
            // A missing match is reported as an exception carrying the query text, not as an empty
            // result.
            throw new ArgumentException("Wrong SQL = " + sqlQuery);

        }
        public string GetCountryString(CountryTable countryTbl)
        {
            // Each mapped case returns the enum name itself, so the table names equal the member
            // names, e.g. CountryTable.UK gives "UK".
            switch (countryTbl)
            {
                case CountryTable.AU:
                    return CountryTable.AU.ToString();
                case CountryTable.BR:
                    return CountryTable.BR.ToString();
                case CountryTable.CA:
                    return CountryTable.CA.ToString();
                case CountryTable.CN:
                    return CountryTable.CN.ToString();
                case CountryTable.DE:
                    return CountryTable.DE.ToString();
                case CountryTable.EU:
                    return CountryTable.EU.ToString();
                case CountryTable.IN:
                    return CountryTable.IN.ToString();
                case CountryTable.JP:
                    return CountryTable.JP.ToString();
                case CountryTable.MX:
                    return CountryTable.MX.ToString();
                case CountryTable.SA:
                    return CountryTable.SA.ToString();
                case CountryTable.UK:
                    return CountryTable.UK.ToString();
                case CountryTable.US:
                    return CountryTable.US.ToString();
            }
            return CountryTable.NOTSUPPORTED.ToString();
        }
    }
}
