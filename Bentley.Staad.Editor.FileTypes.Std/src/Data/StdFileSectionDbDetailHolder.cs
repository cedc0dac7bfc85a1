/*
 * Registry of section database details and their lookup tables. It maps table type ids and country
 * type ids to names, and stores details keyed by country code name. Each added detail's country
 * code type is recorded as a key, with an empty value, in SectionCountryCodeTypes.
 * GetCountryCodeNameFromText checks the stored details' keyword tables against a line of text and
 * reports which country code that text names.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Staad.Editor.FileTypes.Std.Data
{
    public sealed class StdFileSectionDbDetailHolder
    {
        public StdFileSectionDbDetailHolder()
        {
            SectionDbDetails = new Dictionary<string, StdFileSectionDbDetail>();
            SectionTableTypes = new Dictionary<int, string>();
            SectionCountryTypes = new Dictionary<int, string>();
            SectionCountryCodeTypes = new Dictionary<string, string>();
        }

        public StdFileDataManager DataManager { private get; set; }
        public Dictionary<string, StdFileSectionDbDetail> SectionDbDetails { get; set; }
        public Dictionary<int, string> SectionTableTypes { get; set; }
        public Dictionary<int, string> SectionCountryTypes { get; set; }
        public Dictionary<string, string> SectionCountryCodeTypes { get; set; }

        /// <summary>
        /// Returns false and leaves the existing name untouched when the id is already present.
        /// </summary>
        public bool AddSectionTableType(int id, string typeName)
        {
            var exist = SectionTableTypes.ContainsKey(id);
            if (!exist)
            {
                SectionTableTypes.Add(id, typeName);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Uses the dictionary indexer, so an unknown id throws KeyNotFoundException;
        /// IsValidSectionTableType lets a caller check first.
        /// </summary>
        public string GetSectionTableTypeName(int typeId)
        {
            return SectionTableTypes[typeId];
        }

        public bool IsValidSectionTableType(int typeId)
        {
            return SectionTableTypes.ContainsKey(typeId);
        }

        public bool AddSectionCountryType(int id, string typeName)
        {
            var exist = SectionCountryTypes.ContainsKey(id);
            if (!exist)
            {
                SectionCountryTypes.Add(id, typeName);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Like GetSectionTableTypeName, an unknown id throws; check with IsValidSectionCountryType
        /// first.
        /// </summary>
        public string GetSectionCountryTypeName(int typeId)
        {
            return SectionCountryTypes[typeId];
        }

        public bool IsValidSectionCountryType(int typeId)
        {
            return SectionCountryTypes.ContainsKey(typeId);
        }

        /// <summary>
        /// Both list methods return a new list, so callers get a snapshot rather than a live view
        /// of the dictionary.
        /// </summary>
        public IEnumerable<string> GetListOfSectionCountryTypes()
        {
            return SectionCountryTypes.Values.ToList();
        }

        public IEnumerable<string> GetListOfSectionCountryCodeTypes()
        {
            return SectionCountryCodeTypes.Keys.ToList();
        }

        /// <summary>
        /// A duplicate CountryCodeName returns false, and that detail's country code type is not
        /// recorded either. A new name records its type only once, so two details with type "X"
        /// leave one "X" key.
        /// </summary>
        public bool AddSectionDbDetail(StdFileSectionDbDetail detailToAdd)
        {
            var find = SectionDbDetails.ContainsKey(detailToAdd.CountryCodeName);
            if (!find)
            {
                SectionDbDetails.Add(detailToAdd.CountryCodeName, detailToAdd);

                var existingType = SectionCountryCodeTypes.ContainsKey(detailToAdd.CountryCodeType);
                if (!existingType)
                {
                    SectionCountryCodeTypes.Add(detailToAdd.CountryCodeType, string.Empty);
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns null instead of throwing when no detail has that name.
        /// </summary>
        public StdFileSectionDbDetail GetSectionDbDetail(string countryCodeName)
        {
            StdFileSectionDbDetail matchingDetail;
            var exist = SectionDbDetails.TryGetValue(countryCodeName, out matchingDetail);
            if (!exist)
            {
                return null;
            }

            return matchingDetail;
        }

        public string GetCountryCodeNameFromText(string countryCodeText)
        {
            // Details are tried in the dictionary's enumeration order, and the first match wins,
            // so when several keyword tables match, that order decides the result.
            foreach (var detail in SectionDbDetails.Values.ToList())
            {
                var matchFound = false;
                var matchingKeywordPriority = 0;
                // A detail is accepted only when the call returns true and also reports
                // matchFound.
                if (StdFileCommand.DoesLineMatchesKeywordTable(countryCodeText, detail.CountryCodeStartsWithList, out matchingKeywordPriority, out matchFound))
                {
                    if (matchFound)
                    {
                        return detail.CountryCodeName;
                    }
                }
            }

            // An empty string, not null, signals that no detail matched.
            return string.Empty;
        }
    }
}
