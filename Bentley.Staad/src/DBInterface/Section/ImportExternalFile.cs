/*
 * Parses a text file of user-defined section properties into a UPTSections result: one section
 * shape for the whole file, then for each section its name, a property set and, for the general
 * shape, optional profile and stress point lists. ReadPropertiesUPTFile walks the file line by
 * line and uses boolean flags to know whether it expects the unit, the shape header, a section
 * name, a property line or a point line. Each numeric token goes through GetQuantity, which asks
 * GetUnit for the unit symbol and scale of the two-letter code taken from the UNIT line and builds
 * a Quantity from a persistence string.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Bentley.Structural.Units;

namespace Bentley.Staad.DBInterface.Section
{

    public class ImportExternalFile
    {
        private static ImportExternalFile _instanceData;

        /// <summary>
        /// Created on the first read of Instance. The parser holds no per-file state in fields, so
        /// one shared object serves every call.
        /// </summary>
        public static ImportExternalFile Instance
        {
            get { return _instanceData ?? (_instanceData = new ImportExternalFile()); }
        }

        /// <summary>
        /// Maps the two-letter unit code to a unit symbol plus a length factor. DM is expressed as
        /// mm times 100 and KM as mt times 1000. Any other code throws ArgumentException, which
        /// ReadPropertiesUPTFile lets through to its caller.
        /// </summary>
        private void GetUnit(string sproUnit, out string unit, out double factor)
        {
            factor = 1.0;
            switch (sproUnit)
            {
                case "IN":
                    unit = "in"; break;
                case "FE":
                case "FT":
                    unit = "ft"; break;
                case "MM":
                    unit = "mm"; break;
                // 1 dm = 100 mm, so a length of 2 in DM becomes 200 mm.
                case "DM":
                    unit = "mm";
                    factor = 100; break;
                case "CM":
                    unit = "cm"; break;
                case "ME":
                    unit = "mt"; break;
                // 1 km = 1000 m; GetQuantity raises this factor to the value's power.
                case "KM":
                    unit = "mt";
                    factor = 1000; break;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Builds a Quantity for one token whose dimension is length to the given power. The factor
        /// is raised to that same power, so a DM value of 2.5 at power 2 becomes 2.5 * 100^2 =
        /// 25000 with unit mm2.
        /// </summary>
        private Quantity GetQuantity(String valueStr, String sproUnit, int power = 1)
        {
            string unit;
            double factor;
            GetUnit(sproUnit, out unit, out factor);

            double val;
            // A token that does not parse, including the empty token a doubled space produces,
            // becomes 0 instead of failing. NumberStyles.Any with the invariant culture accepts
            // forms such as "1,234.5" or "1.2E-3".
            if (!double.TryParse(valueStr, NumberStyles.Any, CultureInfo.InvariantCulture, out val))
            {
                val = 0;
            }
            // Power 1 adds no suffix, giving for example "3 ft"; power 4 gives "200 in4".
            var pv = power != 1 ? power.ToString() : String.Empty;
            // The number is written with the invariant culture, so the persistence string always
            // uses a dot as the decimal separator whatever the current locale.
            return Quantity.ParsePersistenceString((val * Math.Pow(factor, power)).ToString(CultureInfo.InvariantCulture) + " " + unit + pv);
        }

        /// <summary>
        /// Lazily yields consecutive pieces of s, each length characters long except a shorter last
        /// one: "ABCDE" with 2 gives "AB", "CD", "E", and an empty string gives nothing.
        /// </summary>
        private System.Collections.Generic.IEnumerable<string> SplitByLength(string s, int length)
        {
            for (int i = 0; i < s.Length; i += length)
            {
                if (i + length <= s.Length)
                    yield return s.Substring(i, length);
                else
                    yield return s.Substring(i);
            }
        }

        /// <summary>
        /// The branches below read this layout. Lines starting with '*' are comments. A UNIT line
        /// sets the length unit, and the next other line names the shape for the whole file. Each
        /// section is then a name line followed by one line of space-separated values whose order
        /// depends on the shape. A general-shape section may add a PROFILE_POINTS or
        /// STRESS_LOCATIONS marker line, each followed by one line of z y pairs. A missing file,
        /// unknown unit or unknown shape throws ArgumentException, and too few values throw
        /// IndexOutOfRangeException.
        /// </summary>
        internal UPTSections ReadPropertiesUPTFile(string filename)
        {
            var shape = SectionShape.GENERAL;
            var sections = new System.Collections.Generic.List<UPTSection>();
            // Checked up front, so a missing file throws ArgumentException rather than the
            // StreamReader's FileNotFoundException.
            if (!File.Exists(filename))
            {
                throw new ArgumentException();
            }

            //Header done
            var headerReadDone = false;
            //Section name is read or not
            var propertyNameDone = false;
            //All are read or not
            var properyDone = false;

            // A marker line sets one of these flags, and reading the single line after it clears
            // the flag, so each marker covers exactly one data line.
            var profilePointsRead = false;
            var stressPointsRead = false;

            // Upper-case two-letter code from the latest UNIT line. Every value read afterwards
            // uses it, so a UNIT line in the middle of the file changes the unit of the sections
            // after it.
            string property_unit = string.Empty;

            var unitRead = false;
            using (var sr = new StreamReader(filename))
            {
                String line;
                while ((line = sr.ReadLine()) != null)
                {
                    // Skips blank or whitespace-only lines and lines whose very first character is
                    // '*'; a '*' after leading spaces does not make a comment.
                    if (line.Trim().Length > 0 && line.First() != '*')
                    {
                        // Marker and point lines are looked for only after a section's property
                        // line has set properyDone, and only the GENERAL shape sets it. For other
                        // shapes such lines fall through and are read as names or values.
                        if (headerReadDone && properyDone)
                        {
                            var done = false;
                            if (!profilePointsRead && line.Contains("PROFILE_POINTS"))
                            {
                                profilePointsRead = true;
                                done = true;
                            }
                            else if (!stressPointsRead && line.Contains("STRESS_LOCATIONS"))
                            {
                                stressPointsRead = true;
                                done = true;
                            }
                            else if (profilePointsRead)
                            {
                                if (line.Length > 0)
                                {
                                    // Empty tokens are dropped and the rest are taken as z, y
                                    // pairs; an odd count throws on items[i + 1].
                                    var items = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                                    var profile = new System.Collections.Generic.List<ProfileCoordinate>();
                                    for (var i = 0; i < items.Length; i += 2)
                                    {
                                        var z = GetQuantity(items[i], property_unit);
                                        var y = GetQuantity(items[i + 1], property_unit);

                                        profile.Add(new ProfileCoordinate(z, y));
                                    }
                                    // Assigned to the most recently added section, replacing its
                                    // list.
                                    sections.Last().ProfilePoints = profile;
                                }
                                done = true;
                                // Only one data line belongs to the marker; the line after it is
                                // tested for markers again.
                                profilePointsRead = false;
                            }
                            else if (stressPointsRead)
                            {
                                if (line.Length > 0)
                                {
                                    // Empty tokens are kept here, unlike on the profile line, so a
                                    // doubled space adds a 0 and shifts the pairing. For example,
                                    // "1  2" gives the tokens 1, empty, 2, yields the pair (1, 0),
                                    // and then throws reaching for a fourth token.
                                    var items = line.Split(new char[] { ' ' });

                                    var profile = new System.Collections.Generic.List<ProfileCoordinate>();
                                    for (var i = 0; i < items.Length; i += 2)
                                    {
                                        var z = GetQuantity(items[i], property_unit);
                                        var y = GetQuantity(items[i + 1], property_unit);

                                        profile.Add(new ProfileCoordinate(z, y));
                                    }
                                    sections.Last().StressPoints = profile;
                                }
                                done = true;
                                stressPointsRead = false;
                            }

                            // A line that is not a marker here, such as the next section name, is
                            // not consumed and goes on to the checks below.
                            if (done)
                                continue;
                        }

                        // A line whose first three characters are UNI, in any case, is a UNIT line
                        // wherever it appears.
                        if (line.Length >= 3 && line.Substring(0, 3).ToUpper().Contains("UNI"))
                        {
                            // Keeps the first two letters of the second space-separated token,
                            // upper-cased: "UNIT feet" gives "FE", which GetUnit maps to ft. A
                            // doubled space makes that token empty, and Substring then throws.
                            property_unit = line.Split(' ')[1].Substring(0, 2).ToUpper();
                            unitRead = true;
                        }
                        else if (!headerReadDone) //Read section shape
                        {
                            // Lines before the first UNIT line are ignored. The first other line
                            // after it sets the shape once, so that shape applies to every section
                            // in the file.
                            if (unitRead)
                            {
                                // The tests run in the order below and the first match wins, for
                                // example a line containing both WIDE and TEE gives WIDEFLANGE.
                                // Matching is a case-insensitive substring search anywhere in the
                                // line.
                                headerReadDone = true;
                                //shape
                                if (line.ToUpper().Contains("WIDE"))
                                {
                                    shape = SectionShape.WIDEFLANGE;
                                }
                                else if (line.ToUpper().Contains("CHAN"))
                                {
                                    shape = SectionShape.CHANNEL;
                                }
                                else if (line.ToUpper().Contains("ANGL"))
                                {
                                    shape = SectionShape.ANGLE;
                                }
                                else if (line.ToUpper().Contains("DOUB"))
                                {
                                    shape = SectionShape.DOUBLEANGLE;
                                }
                                else if (line.ToUpper().Contains("TEE"))
                                {
                                    shape = SectionShape.TEE;
                                }
                                else if (line.ToUpper().Contains("PIPE"))
                                {
                                    shape = SectionShape.PIPE;
                                }
                                else if (line.ToUpper().Contains("TUBE"))
                                {
                                    shape = SectionShape.TUBE;
                                }
                                else if (line.ToUpper().Contains("GENE"))
                                {
                                    shape = SectionShape.GENERAL;
                                }
                                else if (line.ToUpper().Contains("ISEC"))
                                {
                                    shape = SectionShape.ISECTION;
                                }
                                else if (line.ToUpper().Contains("PRIS"))
                                {
                                    shape = SectionShape.RECTANGLE;
                                }
                                else
                                {
                                    // Any other header aborts the read with ArgumentException
                                    // before any section is created.
                                    throw new ArgumentException();
                                }
                            }
                        }
                        else if (headerReadDone & !propertyNameDone)
                        {
                            // The whole raw line, untrimmed, becomes the section name. Clearing
                            // properyDone stops marker detection until this section's property
                            // line has been read.
                            sections.Add(new UPTSection(line));
                            propertyNameDone = true;
                            properyDone = false;
                        }
                        else if (propertyNameDone && sections.Count > 0)
                        {
                            // Split on single spaces without dropping empties, so values must be
                            // separated by exactly one space. Extra spaces add empty tokens that
                            // GetQuantity turns into 0, pushing later values into the wrong
                            // properties. Tokens beyond those the shape uses are ignored.
                            var items = line.Split(' ');
                            var pSec = sections.Last();
                            var prlist = new PropertyList();
                            properyDone = false;
                            // Each shape reads a fixed number of leading tokens into named
                            // properties, passing each one's power of length. For WIDEFLANGE with
                            // unit IN, the line "10 8 0.3 6 0.5 200 30 1 4 5" gives AX = 10 in2, D
                            // = 8 in, IZ = 200 in4 and AZ = 5 in2.
                            switch (shape)
                            {
                                case SectionShape.WIDEFLANGE:
                                    prlist.Add("AX", GetQuantity(items[0], property_unit, 2));
                                    prlist.Add("D", GetQuantity(items[1], property_unit));
                                    prlist.Add("TW", GetQuantity(items[2], property_unit));
                                    prlist.Add("WF", GetQuantity(items[3], property_unit));
                                    prlist.Add("TF", GetQuantity(items[4], property_unit));
                                    prlist.Add("IZ", GetQuantity(items[5], property_unit, 4));
                                    prlist.Add("IY", GetQuantity(items[6], property_unit, 4));
                                    prlist.Add("IX", GetQuantity(items[7], property_unit, 4));
                                    prlist.Add("AY", GetQuantity(items[8], property_unit, 2));
                                    prlist.Add("AZ", GetQuantity(items[9], property_unit, 2));
                                    break;
                                case SectionShape.CHANNEL:
                                    prlist.Add("AX", GetQuantity(items[0], property_unit, 2));
                                    prlist.Add("D", GetQuantity(items[1], property_unit));
                                    prlist.Add("TW", GetQuantity(items[2], property_unit));
                                    prlist.Add("WF", GetQuantity(items[3], property_unit));
                                    prlist.Add("TF", GetQuantity(items[4], property_unit));
                                    prlist.Add("IZ", GetQuantity(items[5], property_unit, 4));
                                    prlist.Add("IY", GetQuantity(items[6], property_unit, 4));
                                    prlist.Add("IX", GetQuantity(items[7], property_unit, 4));
                                    prlist.Add("CZ", GetQuantity(items[8], property_unit));
                                    prlist.Add("AY", GetQuantity(items[9], property_unit, 2));
                                    prlist.Add("AZ", GetQuantity(items[10], property_unit, 2));
                                    break;
                                case SectionShape.ANGLE:
                                    prlist.Add("D", GetQuantity(items[0], property_unit));
                                    prlist.Add("WF", GetQuantity(items[1], property_unit));
                                    prlist.Add("TF", GetQuantity(items[2], property_unit));
                                    prlist.Add("RVV", GetQuantity(items[3], property_unit));
                                    prlist.Add("AY", GetQuantity(items[4], property_unit, 2));
                                    prlist.Add("AZ", GetQuantity(items[5], property_unit, 2));
                                    break;
                                case SectionShape.DOUBLEANGLE:
                                    prlist.Add("D", GetQuantity(items[0], property_unit));
                                    prlist.Add("WF", GetQuantity(items[1], property_unit));
                                    prlist.Add("TF", GetQuantity(items[2], property_unit));
                                    prlist.Add("SP", GetQuantity(items[3], property_unit));
                                    prlist.Add("IZ", GetQuantity(items[4], property_unit, 4));
                                    prlist.Add("IY", GetQuantity(items[5], property_unit, 4));
                                    prlist.Add("IX", GetQuantity(items[6], property_unit, 4));
                                    prlist.Add("CY", GetQuantity(items[7], property_unit));
                                    prlist.Add("AY", GetQuantity(items[8], property_unit, 2));
                                    prlist.Add("AZ", GetQuantity(items[9], property_unit, 2));
                                    break;
                                case SectionShape.TEE:
                                    prlist.Add("AX", GetQuantity(items[0], property_unit, 2));
                                    prlist.Add("D", GetQuantity(items[1], property_unit));
                                    prlist.Add("W", GetQuantity(items[2], property_unit));
                                    prlist.Add("TF", GetQuantity(items[3], property_unit));
                                    prlist.Add("TW", GetQuantity(items[4], property_unit));
                                    prlist.Add("IZ", GetQuantity(items[5], property_unit, 4));
                                    prlist.Add("IY", GetQuantity(items[6], property_unit, 4));
                                    prlist.Add("IX", GetQuantity(items[7], property_unit, 4));
                                    prlist.Add("CY", GetQuantity(items[8], property_unit));
                                    prlist.Add("AY", GetQuantity(items[9], property_unit, 2));
                                    prlist.Add("AZ", GetQuantity(items[10], property_unit, 2));
                                    break;
                                case SectionShape.PIPE:
                                    prlist.Add("OD", GetQuantity(items[0], property_unit));
                                    prlist.Add("ID", GetQuantity(items[1], property_unit));
                                    prlist.Add("AY", GetQuantity(items[2], property_unit, 2));
                                    prlist.Add("AZ", GetQuantity(items[3], property_unit, 2));
                                    break;
                                case SectionShape.TUBE:
                                    prlist.Add("AX", GetQuantity(items[0], property_unit, 2));
                                    prlist.Add("D", GetQuantity(items[1], property_unit));
                                    prlist.Add("WF", GetQuantity(items[2], property_unit));
                                    prlist.Add("TF", GetQuantity(items[3], property_unit));
                                    prlist.Add("IZ", GetQuantity(items[4], property_unit, 4));
                                    prlist.Add("IY", GetQuantity(items[5], property_unit, 4));
                                    prlist.Add("IX", GetQuantity(items[6], property_unit, 4));
                                    prlist.Add("AY", GetQuantity(items[7], property_unit, 2));
                                    prlist.Add("AZ", GetQuantity(items[8], property_unit, 2));
                                    break;
                                case SectionShape.GENERAL:
                                    prlist.Add("AX", GetQuantity(items[0], property_unit, 2));
                                    prlist.Add("D", GetQuantity(items[1], property_unit));
                                    prlist.Add("TD", GetQuantity(items[2], property_unit));
                                    prlist.Add("B", GetQuantity(items[3], property_unit));
                                    prlist.Add("TB", GetQuantity(items[4], property_unit));
                                    prlist.Add("IZ", GetQuantity(items[5], property_unit, 4));
                                    prlist.Add("IY", GetQuantity(items[6], property_unit, 4));
                                    prlist.Add("IX", GetQuantity(items[7], property_unit, 4));
                                    prlist.Add("SZ", GetQuantity(items[8], property_unit, 3));
                                    prlist.Add("SY", GetQuantity(items[9], property_unit, 3));
                                    prlist.Add("AY", GetQuantity(items[10], property_unit, 2));
                                    prlist.Add("AZ", GetQuantity(items[11], property_unit, 2));
                                    prlist.Add("PZ", GetQuantity(items[12], property_unit, 3));
                                    prlist.Add("PY", GetQuantity(items[13], property_unit, 3));
                                    // Power 6, so a DM value is scaled by 100^6 = 1e12.
                                    prlist.Add("HSS", GetQuantity(items[14], property_unit, 6));
                                    prlist.Add("DEE", GetQuantity(items[15], property_unit, 1));
                                    // Only GENERAL sets this, which enables the PROFILE_POINTS and
                                    // STRESS_LOCATIONS lines that may follow this section.
                                    properyDone = true;
                                    break;
                                case SectionShape.ISECTION:
                                    prlist.Add("D1", GetQuantity(items[0], property_unit));
                                    prlist.Add("TWW", GetQuantity(items[1], property_unit));
                                    prlist.Add("D2", GetQuantity(items[2], property_unit));
                                    prlist.Add("BFF", GetQuantity(items[3], property_unit));
                                    prlist.Add("TFF", GetQuantity(items[4], property_unit));
                                    prlist.Add("BFF1", GetQuantity(items[5], property_unit));
                                    prlist.Add("TFF1", GetQuantity(items[6], property_unit));
                                    prlist.Add("AY", GetQuantity(items[7], property_unit, 2));
                                    prlist.Add("AZ", GetQuantity(items[8], property_unit, 2));
                                    prlist.Add("IX", GetQuantity(items[9], property_unit, 4));
                                    break;
                                case SectionShape.RECTANGLE:
                                    prlist.Add("AX", GetQuantity(items[0], property_unit, 2));
                                    prlist.Add("IZ", GetQuantity(items[1], property_unit, 4));
                                    prlist.Add("IY", GetQuantity(items[2], property_unit, 4));
                                    prlist.Add("IX", GetQuantity(items[3], property_unit, 4));
                                    prlist.Add("AY", GetQuantity(items[4], property_unit, 2));
                                    prlist.Add("AZ", GetQuantity(items[5], property_unit, 2));
                                    prlist.Add("YD", GetQuantity(items[6], property_unit));
                                    prlist.Add("ZD", GetQuantity(items[7], property_unit));
                                    break;
                                default:
                                    throw new ArgumentException();
                            }

                            // Replaces any property set the section already had.
                            pSec.Properties = PropertySet.New(prlist);

                            // The next line that is not a comment and not a UNIT line starts a new
                            // section name.
                            propertyNameDone = false;
                        }
                    }
                }
            }
            // Without a shape header the shape stays GENERAL and the list is empty; otherwise
            // sections keep file order.
            return new UPTSections(shape, sections);
        }
    }

}
