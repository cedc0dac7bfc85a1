/*
 * Extension helpers that turn a model section into catalog names, lookups and property entries.
 * GetSingleNameAndType rewrites double-angle and tee names into a single-member name and type.
 * TryGetMappedSection looks a type up in the shared table map and then in the section map for the
 * country it found. TryAddGenericDimensions fills YD, ZD, YB and ZB for tapered shapes, and
 * GetSpecification adds specification entries that depend on whether the name was rewritten. Both
 * maps are read through Singleton.Instance, which must be set up before the lookup runs.
 */
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.ModelData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using Bentley.LorneRia.Services.Database;
using Bentley.Structural.Units;
using System.Globalization;

namespace Bentley.SPPM.StdpConverter
{
    static class SectionExtensions
    {
        /// <summary>
        /// Returns true only for LDBL and the three tee shapes, and only when parsing succeeds. In
        /// every other case name and type come back as the section's own name and SectionType
        /// property.
        /// </summary>
        public static bool GetSingleNameAndType(this Section section, out string name, out string type)
        {

            name = section.Name;
            type = section.Properties.Get<string>("SectionType");
            var strType = type;

            try
            {
                string[] names;
                switch(section.Shape)
                {
                    case SectionShape.LDBL:
                        // For example, "2L4X4X0.25SLBB" becomes "L4X4X0.25", which splits into L4,
                        // 4 and 0.25 and rebuilds as "L4X4X0.25". Any pieces after the third are
                        // dropped.
                        names = name.Replace("2L", "L").Replace("SLBB", "").Replace("LLBB", "")
                            .Split('X');
                        name = $"{names[0]}X{names[1]}X{names[2]}";
                        type = strType.Replace("2L", "L");
                        return true;
                    case SectionShape.DTSEC:
                    case SectionShape.OTSEC:
                    case SectionShape.TCSEC:
                        // Splits on both T and X, so "WT4X5" gives W, 4 and 5, and the numbers are
                        // doubled to "W8X10". The invariant culture keeps decimal points working
                        // in any locale.
                        names = name.Split(new char[] { 'T', 'X' });
                        name = $"{names[0]}{(2.0 * double.Parse(names[1], CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture)}X{(2.0 * double.Parse(names[2], CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture)}";
                        type = strType.Replace("WT", "W").Replace("ST", "S");
                        return true;
                    default:
                        return false;
                }
            }
            catch(Exception)
            {

                // Too few pieces or a non-numeric part lands here, and both outputs are restored
                // to the unconverted values.
                name = section.Name;
                type = strType;
                return false;
            }
        }

        private static Bentley.LorneRia.Services.Database.SectionMapHandler.CountryTable ToCountryTable(this string country)
        {
            // The match is exact and case-sensitive. "Britain" maps to UK. Any other text yields
            // NOTSUPPORTED.
            switch(country)
            {
                case "Australia":
                    return Bentley.LorneRia.Services.Database.SectionMapHandler.CountryTable.AU;
                    case "Brazil":
                    return Bentley.LorneRia.Services.Database.SectionMapHandler.CountryTable.BR;
                    case "Canada":
                    return Bentley.LorneRia.Services.Database.SectionMapHandler.CountryTable.CA;
                    case "China":
                    return Bentley.LorneRia.Services.Database.SectionMapHandler.CountryTable.CN;
                    case "Germany":
                    return Bentley.LorneRia.Services.Database.SectionMapHandler.CountryTable.DE;
                    case "Europe":
                    return Bentley.LorneRia.Services.Database.SectionMapHandler.CountryTable.EU;
                    case "India":
                    return Bentley.LorneRia.Services.Database.SectionMapHandler.CountryTable.IN;
                    case "Japan":
                    return Bentley.LorneRia.Services.Database.SectionMapHandler.CountryTable.JP;
                    case "Mexico":
                    return Bentley.LorneRia.Services.Database.SectionMapHandler.CountryTable.MX;
                    case "South Africa":
                    return Bentley.LorneRia.Services.Database.SectionMapHandler.CountryTable.SA;
                    case "Britain":
                    return Bentley.LorneRia.Services.Database.SectionMapHandler.CountryTable.UK;
                    case "USA":
                    return Bentley.LorneRia.Services.Database.SectionMapHandler.CountryTable.US;
                default:
                    return Bentley.LorneRia.Services.Database.SectionMapHandler.CountryTable.NOTSUPPORTED;
            }
        }

        /// <summary>
        /// On false, country, table and category may still hold the values from the table map,
        /// while sproName stays null or empty.
        /// </summary>
        public static bool TryGetMappedSection(string sectionName, string sectionType, out string sproName, out string country, out string table, out string category)
        {
            sproName = null;
            country = null;
            category = null;
            table = null;

            // Only the first result is used, because the loop breaks after copying one entry.
            foreach(var tableResult in Singleton.Instance.TableMap.GetFromSPC_ID(sectionType))
            {
                category = tableResult.Category;
                table = tableResult.Table;
                country = tableResult.Country;
                break;
            }
            // The lookup fails if there was no result or if any of its three fields is empty.
            if (string.IsNullOrEmpty(category) || string.IsNullOrEmpty(table) || string.IsNullOrEmpty(country))
                return false;
            var countryTable = country.ToCountryTable();
            if (countryTable == SectionMapHandler.CountryTable.NOTSUPPORTED)
                return false;
            // The original name and type are passed unchanged to the section map for the resolved
            // country.
            sproName = Singleton.Instance.SectionMap.GetStaadSection(countryTable, sectionName, sectionType);
            if (string.IsNullOrEmpty(sproName))
                return false;
            return true;
        }

        /// <summary>
        /// Only prismatic or tapered sections of four shapes add entries. Any other section returns
        /// false and leaves props untouched.
        /// </summary>
        public static bool TryAddGenericDimensions(this Section section, PropertyList props)
        {
            switch(section.Type)
            {
                case SectionType.Prismatic:
                case SectionType.Tapered:
                    var dims = section.SectionProfile.InputProperties;
                    switch(section.Shape)
                    {
                        // A symmetric taper reads only YD, and the other three entries are zero.
                        case SectionShape.SymTap:
                            props.Add("YD", dims.GetDim("YD"));
                            props.Add("ZD", Constants.ZeroDimension);
                            props.Add("YB", Constants.ZeroDimension);
                            props.Add("ZB", Constants.ZeroDimension);
                            return true;
                        case SectionShape.TapFlg:
                            props.Add("YD", dims.GetDim("YD"));
                            props.Add("ZD", dims.GetDim("ZD"));
                            props.Add("YB", Constants.ZeroDimension);
                            props.Add("ZB", Constants.ZeroDimension);
                            return true;
                        case SectionShape.ISectionT:
                            var depth = dims.GetDim("D", "Depth");
                            props.Add("YD", depth);
                            props.Add("ZD", dims.GetDim("BF"));
                            // YB is the depth less the flange thickness, so D 300 and TF 12 give
                            // YB 288. ZB is the web thickness.
                            props.Add("YB", depth - dims.GetDim("TF"));
                            props.Add("ZB", dims.GetDim("TW"));
                            return true;
                        // Unlike TapFlg, this shape reads ZB from the profile, while YB stays
                        // zero.
                        case SectionShape.UndefTap:
                            props.Add("YD", dims.GetDim("YD"));
                            props.Add("ZD", dims.GetDim("ZD"));
                            props.Add("YB", Constants.ZeroDimension);
                            props.Add("ZB", dims.GetDim("ZB"));
                            return true;
                        default:
                            return false;
                    }                    
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns an empty dictionary when no case applies, so callers may receive no
        /// Specification key.
        /// </summary>
        public static IDictionary<string, object> GetSpecification(this Section section, bool nameChanged)
        {
            var result = new Dictionary<string, object>();            

            if(nameChanged)
            {
                switch(section.Shape)
                {
                    case SectionShape.LDBL:
                        var connectivity = section.SectionProfile.InputProperties.Get<string>("", "O");
                        var sd = section.SectionProfile.InputProperties.GetDim("S");
                        // Connectivity SLBB gives SD and any other value gives LD. The S dimension
                        // is added as SP in both cases.
                        if (connectivity == "SLBB")
                        {
                            result.Add("Specification", "SD");
                        }
                        else
                        {
                            result.Add("Specification", "LD");
                        }
                        result.Add("SP", sd);
                        break;
                    case SectionShape.DTSEC:
                    case SectionShape.OTSEC:
                    case SectionShape.TCSEC:
                        result.Add("Specification", "T");
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // This relies on the enum's numeric order: any shape valued below LDBL gets ST,
                // while LDBL and all later shapes get nothing.
                if (section.Shape < SectionShape.LDBL)
                    result.Add("Specification", "ST");
            }
            return result;
        }
    }
}
