/*
 * Builds section objects for a structural model from three sources: rows of a section database
 * chosen by category and country, hand-entered prismatic dimensions, and a generic depth or area.
 * Category, country and specification lists come from the XML info manager. Table names, section
 * names and property rows come from the dataset that GetDatabase loads into currentDataset, so
 * GetDatabase must run before GetTables, GetSections or a property lookup; GetSection calls it
 * itself. Every shape path ends in CreateSection, which maps a SectionShape to a boundary builder
 * and turns that boundary into a drawable profile and calculated elastic properties. Default
 * dimensions scale with the global length unit system.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Bentley.Staad.SharedUtilities.Managed;
using Bentley.Staad.Utils.Helpers;
using Bentley.Staad.SectionDbInterface;
using Bentley.Staad.SectionDbInterface.Data;
using Bentley.Structural.UnitsApi1;
using stt = Bentley.Structural.Units;

namespace Bentley.Staad.DBInterface.Section
{
    /// <summary>
    /// Implements <see cref="ISectionDbFactory"/>. It provides interface for defining
    /// <see cref="ISection"/> by lazyman instead of defining the <see cref="IPropertySet"/>
    /// at each request. This is mostly a wrapper around <see cref="SectionDbInterfaceManager"/>.
    /// </summary>
    public class SectionDbFactory : ISectionDbFactory
    {
        /// <summary>
        /// Backing-field for singleton
        /// </summary>
        private static SectionDbFactory _instanceData;

        /// <summary>
        /// Gets the instance for <see cref="SectionDbFactory"/> singleton class.
        /// </summary>
        /// <value>
        /// The instance.
        /// </value>
        public static SectionDbFactory Instance
        {
            get
            {
                // The factory is created on first access and then reused. Every caller therefore
                // shares the same open datasets and the same currentDataset, and a GetDatabase
                // call from one caller changes what the next GetTables returns for another.
                return _instanceData ?? (_instanceData = new SectionDbFactory());
            }
        }
        
        /// <summary>
        /// The database information from XML
        /// </summary>
        private SectionDbInfoXMLManager dbInfoXMLMgr;

        /// <summary>
        /// The database properties manager
        /// </summary>
        private SectionDbInterfaceManager sectionManager;

        /// <summary>
        /// The current dataset for working
        /// </summary>
        private SectionDataset currentDataset;

        /// <summary>
        /// Section DB custom INI file handler
        /// </summary>
        private INIFileHelper CustomIniFileHelper;

        /// <summary>
        /// Initializes a new instance of the <see cref="SectionDbFactory"/> class.
        /// </summary>
        private SectionDbFactory()
        {
            // The XML info manager is a shared instance. The dataset manager is owned by this
            // factory and keeps each database it opens, which LoadDataset reuses on later loads of
            // the same path.
            this.dbInfoXMLMgr = SectionDbInfoXMLManager.Instance;
            this.sectionManager = new SectionDbInterfaceManager();
            // Custom database flags and names are read from this INI file by GetCustomDatabaseName
            // whenever a database path is resolved.
            this.CustomIniFileHelper = new INIFileHelper(IniConfig.Sections.CustomIniPath);
        }

        /// <summary>
        /// Gets the default unit dimension for the current length unit system.
        /// </summary>
        /// <returns></returns>
        private static stt.Quantity GetDefaultUnitDimension()
        {
            // Picks one base unit from the global length unit so that every default below is a
            // round number in the user's system. Meters, millimetres, centimetres and kilometres
            // give 25 mm. Inch, feet, yard and both survey-foot units give 1 in.
            switch (stt.GlobalUnitSystem.Length.Unit)
            {
                case LengthUnit.Meters:
                case LengthUnit.mm:
                case LengthUnit.Centimeters:
                case LengthUnit.Kilometer:
                    {
                        return stt.Quantity.FromL(25.0, LengthUnit.mm);
                    }
                case LengthUnit.Inch:
                case LengthUnit.Feet:
                case LengthUnit.Yard:
                case LengthUnit.USSurveyFoot:
                case LengthUnit.USSurveyFeetInches:
                    {
                        return stt.Quantity.FromL(1.0, LengthUnit.Inch);
                    }
                default:
                    // Any other length unit throws ArgumentException. The exception reaches every
                    // caller of DefaultWidth, DefaultDepth and DefaultThickness, and so
                    // GetSpecificationProperties and GetPrismaticDimensions as well.
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gets the default width.
        /// </summary>
        private static stt.Quantity DefaultWidth
        {
            get
            {
                // Eight base units: 8 × 25 = 200 mm in a metric system, or 8 in in an imperial
                // one.
                return 8.0 * GetDefaultUnitDimension();
            }
        }

        /// <summary>
        /// Gets the default depth.
        /// </summary>
        private static stt.Quantity DefaultDepth
        {
            get
            {
                // Ten base units: 10 × 25 = 250 mm in a metric system, or 10 in in an imperial
                // one.
                return 10.0 * GetDefaultUnitDimension();
            }
        }

        /// <summary>
        /// Gets the default thickness.
        /// </summary>
        private static stt.Quantity DefaultThickness
        {
            get
            {
                // One base unit: 25 mm or 1 in, used for plate, flange, web and wall thicknesses
                // and for spacings.
                return GetDefaultUnitDimension();
            }
        }

        /// <summary>
        /// Gets a zero length dimension.
        /// </summary>
        private static stt.Quantity ZeroDimension
        {
            get
            {
                // A zero length is the same in any unit, so inches are used without regard to the
                // global system.
                return stt.Quantity.FromL(0.0, LengthUnit.Inch);
            }
        }

        /// <summary>
        /// Gets the default database file.
        /// </summary>
        /// <param name="category">The category.</param>
        /// <param name="country">The country.</param>
        /// <returns></returns>
        private string GetDefaultDatabaseFile(string category, string country)
        {
            // Every early exit returns an empty string, and GetDatabase treats an empty string as
            // meaning no database.
            string dbFile = string.Empty;

            // Any exception from the XML lookup, the directory config or the path combining is
            // swallowed. dbFile is assigned only in the last step, so a failure leaves it empty.
            try
            {
                if (string.IsNullOrEmpty(country))
                {
                    return dbFile;
                }

                string dbName;
                // The XML info names the default database for this category and country. An empty
                // name means none is configured.
                dbName = this.dbInfoXMLMgr.GetDefaultDatabaseName(category, country);

                if (string.IsNullOrEmpty(dbName))
                {
                    return dbFile;
                }

                string dir = DirectoryConfig.StaadSectionDatabase;

                // The file is the section database directory plus the possibly customised name
                // with a .db3 extension. For example, a default name with no custom flag set in
                // the INI file becomes that same name followed by .db3 in that directory.
                string customName = this.GetCustomDatabaseName(dbName) + ".db3";
                dbFile = Path.Combine(dir, customName);
            }
            catch
            { }

            return dbFile;
        }

        /// <summary>
        /// Gets the section shape for the passed <paramref name="table"/>
        /// </summary>
        /// <param name="category">The section Category</param>
        /// <param name="table">The section table</param>
        /// <returns></returns>
        public SectionShape GetSectionShape(string category, string table)
        {
            // Matching is by exact, case-sensitive table name, since a switch on string compares
            // ordinally. Category matters only for the tube group below. Any name not listed gives
            // UNKNOWN; GetSpecifications turns that into an empty list, and CreateSection into no
            // profile.
            switch (table)
            {
                case "HP Shape":
                case "M Shape":
                case "S Shape":
                case "W Shape":
                case "UB Shape":
                case "UC Shape":
                case "CS":
                case "CVS":
                case "I":
                case "VS":
                case "W_H":
                case "W_I":
                case "UP Shape":
                case "HD Shape":
                case "HE Shape":
                case "HL Shape":
                case "IPE Shape":
                case "IPN Shape":
                case "I Shape":
                case "H Shape":
                case "IEshape":
                case "IRshape":
                case "ISshape":
                case "Wide Flange":
                case "Tapered Wide Flange":
                case "B Shape":
                case "AA Standard I Beams":
                case "American Standard I Beam":
                case "ArmyNavy I Beam":
                case "H Beam":
                case "I Beam":
                    {
                        return SectionShape.WIDEFLANGE;
                    }
                // A second group of table names that also maps to WIDEFLANGE, so these tables get
                // the same profile builder and specification list as the group above.
                case "WB Shape":
                case "WC Shape":
                case "JO Shape":
                case "WW Shape":
                case "DIL Shape":
                case "SH Shape":
                case "K Shape":
                case "PG Shape":
                case "NPB Shape":
                case "WPB Shape":
                case "H Shape old":
                    {
                        return SectionShape.WIDEFLANGE;
                    }
                // All hot-rolled channel tables map to CHANNEL, whose profile builder can also
                // draw a double channel when a specification asks for it.
                case "Channel":
                case "MC Channel":
                case "U Channel":
                case "UPE Channel":
                case "UPN Channel":
                case "CEchanel":
                case "C Channel":
                case "AA Standard Channel":
                case "American Standard Channel":
                case "ArmyNavy Channel":
                case "Special Channel":
                case "ISMC Shape":
                case "UAP Channel":
                    {
                        return SectionShape.CHANNEL;
                    }
                // Single-angle tables map to ANGLE. The double and star arrangements of an angle
                // come from the specification, not the table.
                case "Angle":
                case "LDangle":
                case "LIangle":
                case "Equal Leg Angle":
                case "Unequal Leg Angle":
                case "Square End Equal Leg Angle":
                case "Square End Unequal Leg Angle":
                    {
                        return SectionShape.ANGLE;
                    }
                case "HSS Rectangle":
                case "HSS Rectangle Old":
                case "HSS Rectangle A1085":
                case "TQE":
                case "TRE":
                case "Tube":
                case "ORtube":
                case "ORtubeR":
                case "BCR 295":
                case "BCP 235 325":
                case "BCP 325T":
                case "Box Struts":
                case "Rectangular Tube":
                case "Square Tube":
                    {
                        // The same tube table names give a cold-formed tube only under the
                        // category Coldformed Steel, compared ignoring case. Under any other
                        // category they give a hot-rolled TUBE, which CreateSection builds with a
                        // different routine.
                        if (category.Equals("Coldformed Steel", StringComparison.InvariantCultureIgnoreCase))
                        {
                            return SectionShape.CF_TUBE;
                        }
                        else
                        {
                            return SectionShape.TUBE;
                        }
                    }
                // Round hollow tables map to PIPE, which is built from the outer diameter and the
                // wall thickness.
                case "HSS Round":
                case "HSS Round Old":
                case "Pipe":
                case "HSS Round A1085":
                case "CHS":
                case "TCE":
                case "OCpipe":
                case "Round Tube":
                case "Special Pipe":
                    {
                        return SectionShape.PIPE;
                    }
                // The solid round bar is the only table that maps to CIRCLE.
                case "SolidRound":
                    {
                        return SectionShape.CIRCLE;
                    }
                // Each cold-formed table below maps to its own CF_ shape. CreateSection builds a
                // boundary for these shapes but no shape-based property set.
                case "Angle with Lips":
                    {
                        return SectionShape.CF_ANGLELIPS;
                    }
                case "Angle without Lips":
                    {
                        return SectionShape.CF_ANGLE;
                    }
                case "Channel with Lips":
                    {
                        return SectionShape.CF_CHANNELLIPS;
                    }
                case "Channel without Lips":
                case "Eave Struts":
                    {
                        return SectionShape.CF_CHANNEL;
                    }
                case "Hat":
                    {
                        return SectionShape.CF_HAT;
                    }
                case "Zee with Lips":
                case "Zee Purlins":
                    {
                        return SectionShape.CF_ZLIPS;
                    }
                case "Zee without Lips":
                    {
                        return SectionShape.CF_Z;
                    }
                // RHS and SHS are cold-formed tubes under any category, unlike the tube group
                // above, which depends on the category.
                case "RHS":
                case "SHS":
                    {
                        return SectionShape.CF_TUBE;
                    }
                // All tee tables map to TEE, whose builder derives the stem height from the depth
                // and flange thickness when needed.
                case "T":
                case "T Shape":
                case "CT Shape":
                case "Tee":
                case "ArmyNavy Tee":
                    {
                        return SectionShape.TEE;
                    }
                // Timber Sections
                case "Aspen":
                case "Balsam Fir":
                case "Beech-Birch-Hickory":
                case "Coast Sitka Spruce":
                case "Cottonwood":
                case "Douglas Fir-Larch":
                case "Douglas Fir-Larch (North)":
                case "Douglas Fir-Larch (South)":
                case "Eastern Hemlock":
                case "Eastern Hemlock-Tamarack":
                case "Eastern Hemlock-Tamarack (N)":
                case "Eastern Softwoods":
                case "Eastern Spruce":
                case "Eastern White Pine":
                case "Hem-Fir":
                case "Hem-Fir (North)":
                case "Mixed Maple":
                case "Mixed Oak":
                case "Mixed Southern Pine":
                case "Mountain Hemlock":
                case "Northern Pine":
                case "Northern Red Oak":
                case "Northern Species":
                case "Northern White Cedar":
                case "Ponderosa Pine":
                case "Red Maple":
                case "Red Oak":
                case "Red Pine":
                case "Redwood":
                case "Sitka Spruce":
                case "Southern Pine":
                case "Spruce-Pine-Fir":
                case "Spruce-Pine-Fir (South)":
                case "Western Cedars":
                case "Western Cedars (North)":
                case "Western Hemlock":
                case "Western Hemlock (North)":
                case "Western White Pine":
                case "Western Woods":
                case "White Oak":
                case "Yellow Poplar":
                // Plate strips, solid squares and flat bars share the rectangle shape with the
                // timber species above. All of them are built from a depth and a width.
                case "PlateStrip":
                case "SolidSquare":
                case "FlatBar":
                    {
                        return SectionShape.RECTANGLE;
                    }
                // Any table name not listed, including a different spelling or case of a listed
                // name, falls here.
                default:
                    {
                        return SectionShape.UNKNOWN;
                    }
            }
        }

        /// <summary>
        /// Gets the list of categories.
        /// </summary>
        /// <returns></returns>
        public IList<string> GetCategories()
        {
            // Returned as the XML manager gives it, without sorting, unlike GetCountries.
            return this.dbInfoXMLMgr.GetCategoryList();
        }

        /// <summary>
        /// Gets the list of countries for the passed <paramref name="category"/>
        /// </summary>
        /// <param name="category">The category</param>
        /// <returns></returns>
        public IList<string> GetCountries(string category)
        {
            // Copies the countries into a new list before sorting, so the manager's own list keeps
            // its order. The sort uses the default string comparer.
            List<string> list = this.dbInfoXMLMgr.GetCountryList(category).ToList();
            list.Sort();
            return list;
        }

        /// <summary>
        /// Gets the database for the passed <paramref name="category"/> and <paramref name="country"/>
        /// </summary>
        /// <param name="category">The category</param>
        /// <param name="country">The country</param>
        /// <returns></returns>
        public string GetDatabase(string category, string country)
        {
            // An empty country returns at once without touching currentDataset, so a previously
            // loaded dataset stays current.
            if (string.IsNullOrEmpty(country))
            {
                return string.Empty;
            }

            // Cleared before the lookup. When no database file exists, GetTables, GetSections and
            // the section lookups then see no dataset and return empty results instead of reading
            // the previous database.
            this.currentDataset = null;
            string dbFile = this.GetDefaultDatabaseFile(category, country);

            // A path whose file is missing on disk is treated the same as no configured database.
            if (string.IsNullOrEmpty(dbFile) || !File.Exists(dbFile))
            {
                return string.Empty;
            }

            // Loading also makes this dataset current for the table and section queries that
            // follow, which is why GetDatabase must be called first.
            this.LoadDataset(dbFile);
            string sql = "SELECT Name FROM DBInfo";
            // The database's display name is the first field of the first row of DBInfo. The
            // recordset is read at its first position, without moving.
            string associatedId = this.currentDataset.OpenRecordset(1, sql, string.Empty, string.Empty, 0);
            return this.currentDataset.GetRecordset(associatedId).GetFieldValue(0).ToString();
        }

        /// <summary>
        /// Gets the list of tables.
        /// </summary>
        /// <returns></returns>
        public IList<string> GetTables()
        {
            // With no dataset loaded, an empty list is returned rather than an exception.
            if (this.currentDataset == null)
            {
                return new List<string>();
            }

            List<string> tables = new List<string>();

            // The Field Units table lists the section tables, with each table's name in its first
            // column. The loop reads that column once per record, moving forward after each read.
            string sql = "SELECT * FROM [Field Units]";
            string associatedId = this.currentDataset.OpenRecordset(1, sql, string.Empty, string.Empty, 0);
            SectionRecordset rs = this.currentDataset.GetRecordset(associatedId);
            for (int count = 0; count < rs.GetRecordCount(); count++)
            {
                string name = rs.GetFieldValue(0).ToString();
                tables.Add(name);
                rs.MoveNext();
            }

            // Remove table which does not have any record.
            List<string> temp = new List<string>();
            // Each listed table is queried in full and collected for removal when it holds no
            // rows, so only tables that contain sections are offered. The removal is done in a
            // separate loop because a List cannot be changed while a foreach is enumerating it.
            foreach (string table in tables)
            {
                // Closing brackets in the name are doubled by EscapeIdentifier, so the name stays
                // inside the bracketed identifier.
                sql = string.Format("SELECT * FROM [{0}]", EscapeIdentifier(table));
                associatedId = this.currentDataset.OpenRecordset(1, sql, string.Empty, string.Empty, 0);
                rs = this.currentDataset.GetRecordset(associatedId);
                if (rs.GetRecordCount() == 0)
                {
                    temp.Add(table);
                }
            }

            foreach (string str in temp)
            {
                tables.Remove(str);
            }

            // Sorted alphabetically after the empty tables are removed.
            tables.Sort();
            return tables;
        }

        /// <summary>
        /// Gets the sections for the passed <paramref name="table"/>
        /// </summary>
        /// <param name="table">The table name</param>
        /// <returns></returns>
        public IList<string> GetSections(string table)
        {
            List<string> list = new List<string>();

            // Any exception while querying is swallowed, and the names collected up to that point
            // are returned.
            try
            {
                if (string.IsNullOrEmpty(table))
                {
                    return list;
                }

                if (this.currentDataset == null)
                {
                    return list;
                }

                // The name column differs between tables. When a table has neither known name
                // column, the list stays empty.
                string columnName = this.GetColumnName(table);

                if (string.IsNullOrEmpty(columnName))
                {
                    return list;
                }

                // Only the name column is selected. Each record adds its value as text, in the
                // order the recordset returns them, with no sorting or removal of duplicates.
                string sql = string.Format("SELECT {0} FROM [{1}]", columnName, EscapeIdentifier(table));
                string associatedId = this.currentDataset.OpenRecordset(1, sql, string.Empty, string.Empty, 0);
                SectionRecordset rs = this.currentDataset.GetRecordset(associatedId);
                for (int count = 0; count < rs.GetRecordCount(); count++)
                {
                    string name = rs.GetFieldValue(0).ToString();
                    list.Add(name);
                    rs.MoveNext();
                }
            }
            catch { }

            return list;
        }

        /// <summary>
        /// Gets the specifications for the passed <paramref name="category"/> and <paramref name="table"/>
        /// </summary>
        /// <param name="category">The category</param>
        /// <param name="table">The table name</param>
        /// <returns></returns>
        public IList<string> GetSpecifications(string category, string table)
        {
            // Specifications depend only on the shape the table maps to, so two tables of the same
            // shape share one list.
            SectionShape shape = this.GetSectionShape(category, table);

            if (shape.Equals(SectionShape.UNKNOWN))
            {
                return new List<string>();
            }

            // The specification list for the shape is taken from the XML info.
            return this.dbInfoXMLMgr.GetSpecificationList(shape);
        }

        /// <summary>
        /// Gets the specification properties for the passed <paramref name="specification"/>.
        /// </summary>
        /// <param name="specification">The specification</param>
        /// <returns></returns>
        public IPropertySet GetSpecificationProperties(string specification)
        {
            PropertyList propList = new PropertyList();

            // Builds default values for the extra inputs a specification needs. Any code not
            // listed, ST included, gives an empty set. The lengths follow the global unit through
            // the Default properties, so they throw for an unsupported length unit.
            switch (specification)
            {
                // The single spacing SP is 25 mm in metric units. GetProfile_WideFlange,
                // GetProfile_Channel and GetProfile_Angle read it back for their double and spaced
                // variants.
                case "D":
                case "BA":
                case "FR":
                case "LD":
                case "SD":
                    {
                        propList.Add("SP", DefaultThickness);   // Specification spacing
                        break;
                    }
                // Cover plate defaults are a width of 250 mm and a thickness of 2 × 25 = 50 mm in
                // metric units. GetProfile_WideFlange halves CW to extend the plate equally on
                // each side.
                case "CM":
                    {
                        propList.Add("CW", DefaultDepth);       // Cover Plate Width
                        propList.Add("CT", 2 * DefaultThickness);      // Cover Plate Thickness
                        // Zero quantities of force per area and force per volume, added with the
                        // plate sizes.
                        propList.Add("FC", stt.Quantity.FromF_PER_L2(0.0, ForceUnit.KPF, LengthUnit.Inch));
                        propList.Add("CD", stt.Quantity.FromF_PER_L3(0.0, ForceUnit.KPF, LengthUnit.Inch));
                        break;
                    }
                // TC and BC carry the same keys, WP and TH. GetProfile_WideFlange places the plate
                // on top for TC and on the bottom for BC.
                case "TC":
                case "BC":
                    {
                        propList.Add("WP", DefaultDepth);       // Plate Width
                        propList.Add("TH", DefaultThickness);   // Plate Thickness
                        break;
                    }
                // TB carries both plates: the top plate from WP and TH, and the bottom plate from
                // BW and BT.
                case "TB":
                    {
                        propList.Add("WP", DefaultDepth);       // Top Plate Width
                        propList.Add("TH", DefaultThickness);   // Top Plate Thickness
                        propList.Add("BW", DefaultDepth);       // Bottom Plate Width
                        propList.Add("BT", DefaultThickness);   // Bottom Plate Thickness
                        break;
                    }
                default:
                    break;
            }

            // The unit quantities are stored as given, so the caller can edit them before passing
            // the set to GetSection.
            return new PropertySet(propList);
        }

        /// <summary>
        /// Gets the section for the passed <paramref name="category"/>, <paramref name="country"/>, <paramref name="table"/>
        /// and <paramref name="name"/>.
        /// </summary>
        /// <param name="category">The category</param>
        /// <param name="country">The country</param>
        /// <param name="table">The table</param>
        /// <param name="name">The section name</param>
        /// <param name="specificationProperties">The set of specification properties of the section.</param>
        /// <returns></returns>
        public ISection GetSection(string category, string country, string table, string name, IPropertySet specificationProperties)
        {
            object specification;

            // A null set, or a Specification entry exactly equal to ST, gives a plain table
            // section. Any other set, including one with no Specification entry, is built as a
            // composite from the table section plus the specification values.
            if (specificationProperties == null
                || (specificationProperties.TryGet<string>("Specification", out specification) && ("ST".Equals(specification))))
            {
                return this.CreateTableSection(category, country, table, name);
            }

            return this.CreateCompositeSection(category, country, table, name, specificationProperties);
        }

        /// <summary>
        /// Creates the single section for the passed <paramref name="category"/>, <paramref name="country"/>, <paramref name="table"/>
        /// and <paramref name="name"/>.
        /// </summary>
        /// <param name="category">The category</param>
        /// <param name="country">The country</param>
        /// <param name="table">The table</param>
        /// <param name="name">The section name</param>
        /// <returns></returns>
        private ITableSection CreateTableSection(string category, string country, string table, string name)
        {
            // Identity fields are set first. A section whose row cannot be found is still returned
            // with its names and database, but with a null Property and no profile.
            ITableSection section = new TableSection();
            section.Category = category;
            section.Country = country;
            section.Table = table;
            section.SectionName = name;
            // GetDatabase reloads the dataset for this category and country. The row lookup below
            // therefore reads from the matching database even if another one was current.
            section.Database = this.GetDatabase(category, country);

            SectionShape shape = this.GetSectionShape(category, table);

            // Geometry, elastic and plastic values come from the database row. The result is null
            // when there is no dataset, the table or name is empty, or the table has no name
            // column.
            section.Property = this.GetSectionProperty(table, name);
            if (section.Property == null)
            {
                return section;
            }

            ISectionProfile profile;
            IPropertySet properties;
            // The profile and the calculated elastic values are built from the database geometry
            // alone.
            this.CreateSection(shape, section.Property.GeomtryProperty, out profile, out properties);
            section.Profile = profile;
            // In this non-composite merge, database elastic values take precedence over calculated
            // ones key by key.
            section.Property = this.GetUpdatedProperties(section.Property, properties, false);
            return section;
        }

        /// <summary>
        /// Gets the updated <paramref name="properties"/> based on <paramref name="composite"/> flag.
        /// </summary>
        /// <param name="properties">section property which will be updated.</param>
        /// <param name="calcProperties">The set of calculated properties.</param>
        /// <param name="composite">if set to <c>true</c> [composite].</param>
        /// <returns></returns>
        private ISectionProperty GetUpdatedProperties(ISectionProperty properties, IPropertySet calcProperties, bool composite)
        {
            IPropertySet elasticProperties;
            // For a composite, the calculated values replace the elastic set entirely. Otherwise
            // each calculated key keeps the database value when the elastic set already has that
            // key, and the calculated value when it does not. For example, a row with AX and IZ
            // keeps those two, while TAN_ALPHA, which no row stores, comes from the calculation.
            if (composite)
            {
                elasticProperties = calcProperties;
            }
            else
            {
                PropertyList propList = new PropertyList();
                // GetProperties fills the calculated set with AX, AY, AZ, IX, IY, IZ, CZ, CY, RVV
                // and TAN_ALPHA. Those cover every key GetSectionProperty can place in the elastic
                // set, so looping over the calculated keys loses no database value.
                foreach (KeyValuePair<string, object> kvp in calcProperties)
                {
                    if (properties.ElasticProperty.TryGet<object>(kvp.Key, out object val))
                    {
                        propList.Add(kvp.Key, val);
                    }
                    else
                    {
                        propList.Add(kvp.Key, kvp.Value);
                    }
                }

                elasticProperties = PropertySet.New(propList);
            }

            // Geometry and plastic sets pass through unchanged; only the elastic set is rebuilt.
            return new SectionProperty(properties.GeomtryProperty, elasticProperties, properties.PlasticProperty);
        }

        /// <summary>
        /// Method to create composite section for input <paramref name="category"/>, <paramref name="country"/>,
        /// <paramref name="table"/>, <paramref name="name"/> with defined <paramref name="sectionSpecProp"/>.
        /// </summary>
        /// <param name="category">Category of section</param>
        /// <param name="country">Country</param>
        /// <param name="table">Table</param>
        /// <param name="name">Name of section</param>
        /// <param name="sectionSpecProp">Section specification properties</param>
        /// <returns></returns>
        private ICompositeSection CreateCompositeSection(string category, string country, string table, string name, IPropertySet sectionSpecProp)
        {
            // The composite holds the plain table section as its member.
            ICompositeSection section = new CompositeSection();
            section.SectionName = name;
            // The inner table section is built first. Building it loads the dataset and supplies
            // the member's own geometry and properties.
            section.Section = this.CreateTableSection(category, country, table, name);
            // When the row is missing, the composite is returned with only its name and inner
            // section set.
            if (section.Section.Property == null)
            {
                return section;
            }

            SectionShape shape = this.GetSectionShape(category, table);

            // The composite geometry is the member's geometry with the specification values
            // appended. The boundary builder therefore sees both, for example D, TF, WF and TW
            // together with Specification, WP and TH.
            section.Property = this.GetCompositeSectionProperty(shape, sectionSpecProp, section.Section.Property);
            ISectionProfile profile;
            IPropertySet properties;
            // The shape comes from the table. The Specification entry inside the merged geometry
            // picks the variant, such as a double channel or a plated wide flange.
            this.CreateSection(shape, section.Property.GeomtryProperty, out profile, out properties);
            section.Profile = profile;
            // The composite flag makes the newly calculated values replace the member's elastic
            // set entirely.
            section.Property = this.GetUpdatedProperties(section.Property, properties, true);
            return section;
        }

        /// <summary>
        /// Gets the composite section property.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="sectionSpecProp">The section specifcation properties.</param>
        /// <param name="sectionProperty">The component section properties.</param>
        /// <returns></returns>
        private ISectionProperty GetCompositeSectionProperty(SectionShape shape, IPropertySet sectionSpecProp, ISectionProperty sectionProperty)
        {
            PropertyList propList = new PropertyList();
            foreach (KeyValuePair<string, object> kvp in sectionProperty.GeomtryProperty)
            {
                // Geometry entries are added first and the specification entries second.
                propList.Add(kvp.Key, kvp.Value);
            }

            foreach (KeyValuePair<string, object> kvp in sectionSpecProp)
            {
                // Every specification entry is copied, including the Specification key itself,
                // which the profile builders read to pick a variant.
                propList.Add(kvp.Key, kvp.Value);
            }

            // Elastic and plastic sets are carried over from the member unchanged.
            // CreateCompositeSection replaces the elastic set afterwards.
            return new SectionProperty(PropertySet.New(propList), sectionProperty.ElasticProperty, sectionProperty.PlasticProperty);
        }

        /// <summary>
        /// Gets the section property.
        /// </summary>
        /// <param name="table">The table.</param>
        /// <param name="name">The name property.</param>
        /// <returns></returns>
        private ISectionProperty GetSectionProperty(string table, string name)
        {
            // An empty table or name, or no loaded dataset, returns null rather than an empty
            // property.
            if (string.IsNullOrEmpty(table) || string.IsNullOrEmpty(name) || this.currentDataset == null)
            {
                return null;
            }

            string sql = "SELECT * FROM [Field Units]";
            string filterStr = string.Format("TableName = '{0}'", EscapeLiteral(table));
            // The unit row for this table is found in Field Units by its TableName column, with
            // quotes in the table name doubled. Its columns give the unit type of each column of
            // the section table.
            string associatedId = this.currentDataset.OpenRecordset(1, sql, string.Empty, filterStr, 0);
            SectionRecordset unitRs = this.currentDataset.GetRecordset(associatedId);

            // A table without a known name column cannot be searched by section name, so null is
            // returned.
            string columnName = this.GetColumnName(table);

            if (columnName.Equals(string.Empty))
            {
                return null;
            }

            sql = string.Format("SELECT * FROM [{0}]", EscapeIdentifier(table));
            // Selects the row whose name column equals the section name, with quotes in the name
            // doubled. The first matching record is the one read below.
            filterStr = string.Format("{0} = '{1}'", columnName, EscapeLiteral(name));
            associatedId = this.currentDataset.OpenRecordset(1, sql, string.Empty, filterStr, 0);
            SectionRecordset rs = this.currentDataset.GetRecordset(associatedId);

            PropertyList geomPropList = new PropertyList();
            PropertyList elasticPropList = new PropertyList();
            PropertyList plasticPropList = new PropertyList();

            // Column 0 of the section row is skipped. For column count, the unit type sits at
            // column count + 1 of the unit row, so the two rows are offset by one place.
            for (int count = 1; count < rs.GetFieldCount(); count++)
            {
                string typeRef = unitRs.GetFieldValue(count + 1).ToString();

                // TEXT columns hold no numeric value and are left out of all three property sets.
                if (typeRef.Equals("TEXT"))
                {
                    continue;
                }

                // NUMBER marks a unitless value. Any other type string is appended as the unit: a
                // value 12.5 with type string X gives the text 12.5 X for UnitsTools.ToValue,
                // while 12.5 with NUMBER gives 12.5 after the trailing space is trimmed.
                string refType = typeRef.Equals("NUMBER") ? string.Empty : typeRef;

                string value = string.Empty;
                // A database null and an empty value both become 0, so every non-text column
                // yields a property.
                if (!Convert.IsDBNull(rs.GetFieldValue(count)))
                {
                    value = rs.GetFieldValue(count).ToString();
                }

                if (string.IsNullOrEmpty(value))
                {
                    value = "0";
                }

                string fieldName = rs.GetFieldName(count).ToString();

                // Field names are compared ignoring case against the two ID sets. Any field in
                // neither set goes to the plastic list, whatever its name.
                if (GeomPropertyIDs.Contains(fieldName, StringComparer.InvariantCultureIgnoreCase))
                {
                    // The field is stored under its database spelling, so later lookups by key use
                    // the column name as the table spells it.
                    geomPropList.Add(fieldName, UnitsTools.ToValue(string.Format("{0} {1}", value, refType).Trim()));
                }
                else if (ElasticPropertyIDs.Contains(fieldName, StringComparer.InvariantCultureIgnoreCase))
                {
                    elasticPropList.Add(fieldName, UnitsTools.ToValue(string.Format("{0} {1}", value, refType).Trim()));
                }
                else
                {
                    plasticPropList.Add(fieldName, UnitsTools.ToValue(string.Format("{0} {1}", value, refType).Trim()));
                }
            }

            // The three lists become the geometry, elastic and plastic sets of the returned
            // property, in that order.
            IPropertySet geomProp = PropertySet.New(geomPropList);
            IPropertySet elasticProp = PropertySet.New(elasticPropList);
            IPropertySet plasticProp = PropertySet.New(plasticPropList);

            return new SectionProperty(geomProp, elasticProp, plasticProp);
        }

        /// <summary>
        /// Escapes a value used inside a quoted literal.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        private static string EscapeLiteral(string value)
        {
            // Doubles each single quote so the value stays one quoted literal: a'b becomes a''b.
            // Null passes through as null.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Escapes a table name used inside square brackets.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        private static string EscapeIdentifier(string value)
        {
            // Doubles each closing bracket so the name stays one bracketed identifier: A]B becomes
            // A]]B. Null passes through as null.
            return value == null ? value : value.Replace("]", "]]");
        }

        /// <summary>
        /// Gets the name of the custom database.
        /// </summary>
        /// <param name="defaultDatabaseName">The default database name.</param>
        /// <returns></returns>
        private string GetCustomDatabaseName(string defaultDatabaseName)
        {
            // An empty default name gives an empty result without reading the INI file.
            if (string.IsNullOrEmpty(defaultDatabaseName))
            {
                return string.Empty;
            }

            string customName = defaultDatabaseName;

            // The flag is read as a 16-bit integer under CustomDBFlags, keyed by the default name,
            // with 0 when absent. Any non-zero value switches to the name stored under
            // CustomDBNames. For example, a flag of 1 with a stored name of MyTables makes the
            // file MyTables.db3.
            if (Convert.ToBoolean(this.CustomIniFileHelper.GetInt16("CustomDBFlags", defaultDatabaseName, 0)))
            {
                customName = this.CustomIniFileHelper.GetString("CustomDBNames", defaultDatabaseName, string.Empty);
            }

            // With the flag at zero or absent, the default name is returned unchanged.
            return customName;
        }

        /// <summary>
        /// Loads the <see cref="SectionDataset" /> based on the passed <paramref name="dbFile" />.
        /// </summary>
        /// <param name="dbFile">The db file.</param>
        private void LoadDataset(string dbFile)
        {
            // Open the database.
            if (string.IsNullOrEmpty(dbFile))
            {
                this.currentDataset = null;
            }

            // Datasets stay open in the manager. A file is opened only on its first load, and
            // later loads of the same path reuse the open dataset.
            if (!this.sectionManager.IsDatasetOpen(dbFile))
            {
                this.sectionManager.OpenDataset(dbFile);
            }

            // The dataset for this path becomes the current one for every query that follows.
            this.currentDataset = this.sectionManager.GetDataset(dbFile);
        }

        /// <summary>
        /// Method to get field name for passed <paramref name="table"/> name.
        /// </summary>
        /// <param name="table">Name of table</param>
        /// <returns></returns>
        private string GetColumnName(string table)
        {
            string columnName = string.Empty;

            if (string.IsNullOrEmpty(table))
            {
                return columnName;
            }

            // Needs currentDataset to be set, and GetSections and GetSectionProperty both check it
            // before calling. The preferred name column is checked before Designation, each
            // ignoring case, and the spelling returned is the fixed one here. When neither column
            // exists the result is empty.
            List<string> columnList = this.currentDataset.GetFieldList(table);
            if (columnList.Contains("StaadName", StringComparer.InvariantCultureIgnoreCase))
            {
                columnName = "StaadName";
            }
            else if (columnList.Contains("Designation", StringComparer.InvariantCultureIgnoreCase))
            {
                columnName = "Designation";
            }

            return columnName;
        }

        /// <summary>
        /// Gets the list of shapes that require no specification to describe.
        /// </summary>
        /// <returns></returns>
        public IList<SectionShape> GetPrismaticShapes()
        {
            // Lists the ten shapes that GetPrismaticDimensions, GetPrismaticProperties and
            // CreateSection each handle with their own case.
            return new List<SectionShape>
            {
                SectionShape.WIDEFLANGE,
                SectionShape.CHANNEL,
                SectionShape.ANGLE,
                SectionShape.DOUBLEANGLE,
                SectionShape.TEE,
                SectionShape.PIPE,
                SectionShape.TUBE,
                SectionShape.RECTANGLE,
                SectionShape.CIRCLE,
                SectionShape.TRAPEZOIDAL
            };
        }

        /// <summary>
        /// Gets the prismatic dimensions for the passed <paramref name="shape" />.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <returns></returns>
        public IPropertySet GetPrismaticDimensions(SectionShape shape)
        {
            PropertyList propList = new PropertyList();

            // Defaults are in the global length unit. Any shape without a case here, such as a
            // cold-formed one, gives an empty set.
            switch (shape)
            {
                // Plate flags start false, so the CF and BSP sizes are read by
                // GetProfile_WideFlange only after a caller sets IS_CF, and IS_BSP as well for the
                // bottom plate. TF1 and WF1 start at zero, which the builder replaces with TF and
                // WF to give equal flanges.
                case SectionShape.WIDEFLANGE:
                    {
                        propList.Add("D", DefaultDepth);
                        propList.Add("TF", DefaultThickness);
                        propList.Add("WF", DefaultWidth);
                        propList.Add("TW", DefaultThickness);
                        propList.Add("TF1", ZeroDimension);
                        propList.Add("WF1", ZeroDimension);
                        propList.Add("IS_CF", false);
                        propList.Add("CF_BLEFT", DefaultWidth);
                        propList.Add("CF_BRIGHT", DefaultWidth);
                        propList.Add("CF_THICKNESS", DefaultThickness);
                        propList.Add("CF_MODULARRATIO", 1.0);
                        propList.Add("IS_BSP", false);
                        propList.Add("BSP_BLEFT", DefaultWidth);
                        propList.Add("BSP_BRIGHT", DefaultWidth);
                        propList.Add("BSP_THICKNESS", DefaultThickness);
                        break;
                    }
                case SectionShape.CHANNEL:
                    {
                        // The channel and tee defaults share the wide flange's main sizes: depth
                        // 250 mm, width 200 mm and thicknesses 25 mm in metric units.
                        propList.Add("D", DefaultDepth);
                        propList.Add("TF", DefaultThickness);
                        propList.Add("WF", DefaultWidth);
                        propList.Add("TW", DefaultThickness);
                        break;
                    }
                case SectionShape.ANGLE:
                    {
                        // The default angle has equal legs: both are 200 mm, or 8 in.
                        propList.Add("D", DefaultWidth);
                        propList.Add("WF", DefaultWidth);
                        propList.Add("TF", DefaultThickness);
                        break;
                    }
                case SectionShape.DOUBLEANGLE:
                    {
                        // The double angle adds a spacing SP of one base thickness between the two
                        // angles.
                        propList.Add("D", DefaultWidth);
                        propList.Add("TF", DefaultThickness);
                        propList.Add("WF", DefaultWidth);
                        propList.Add("SP", DefaultThickness);
                        break;
                    }
                case SectionShape.TEE:
                    {
                        propList.Add("D", DefaultDepth);
                        propList.Add("TF", DefaultThickness);
                        propList.Add("WF", DefaultWidth);
                        propList.Add("TW", DefaultThickness);
                        break;
                    }
                case SectionShape.PIPE:
                    {
                        propList.Add("OD", DefaultDepth);
                        // The inner diameter leaves one base thickness of wall: 250 − 2 × 25 = 200
                        // mm. GetProfile_Pipe turns that back into a 25 mm wall.
                        propList.Add("ID", DefaultDepth - 2 * DefaultThickness);
                        break;
                    }
                case SectionShape.TUBE:
                    {
                        // The tube takes a single wall thickness from TF for all four sides.
                        propList.Add("D", DefaultDepth);
                        propList.Add("WF", DefaultWidth);
                        propList.Add("TF", DefaultThickness);
                        break;
                    }
                case SectionShape.CIRCLE:
                    {
                        // The circle's diameter is given as YD, which GetProfile_Circle reads
                        // first.
                        propList.Add("YD", DefaultDepth);
                        break;
                    }
                case SectionShape.RECTANGLE:
                    {
                        // The rectangle uses YD for depth and ZD for width: 250 by 200 mm in
                        // metric units.
                        propList.Add("YD", DefaultDepth);
                        propList.Add("ZD", DefaultWidth);
                        break;
                    }
                case SectionShape.TRAPEZOIDAL:
                    {
                        propList.Add("YD", DefaultDepth);
                        propList.Add("ZD", DefaultWidth);
                        // The second width is half the first: 100 mm against 200 mm in metric
                        // units.
                        propList.Add("ZB", 0.5 * DefaultWidth);
                        break;
                    }
            }

            return PropertySet.New(propList);
        }

        /// <summary>
        /// Gets the prismatic properties for the section type <paramref name="shape"/>.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <returns></returns>
        public IPropertySet GetPrismaticProperties(SectionShape shape)
        {
            PropertyList propList = new PropertyList();

            // Zero placeholders named for the values each shape shows; the set of names differs by
            // shape. Any shape without a case gives an empty set. Zero in inches is zero in every
            // unit, so no global unit is needed.
            switch (shape)
            {
                case SectionShape.WIDEFLANGE:
                case SectionShape.TUBE:
                case SectionShape.RECTANGLE:
                case SectionShape.CIRCLE:
                case SectionShape.TRAPEZOIDAL:
                    {
                        propList.Add("AX", stt.Quantity.FromL2(0.0, LengthUnit.Inch)); // Area..
                        propList.Add("AY", stt.Quantity.FromL2(0.0, LengthUnit.Inch)); // Shear Area b axis.
                        propList.Add("AZ", stt.Quantity.FromL2(0.0, LengthUnit.Inch)); // Shear Area d axis.
                        propList.Add("IX", stt.Quantity.FromL4(0.0, LengthUnit.Inch)); // Moment of Inertia about local.
                        propList.Add("IY", stt.Quantity.FromL4(0.0, LengthUnit.Inch)); // Moment of Inertia about axis.
                        propList.Add("IZ", stt.Quantity.FromL4(0.0, LengthUnit.Inch)); // Moment of Inertia about local.
                        break;
                    }
                case SectionShape.CHANNEL:
                    {
                        // The channel adds the centroid offset CZ to the basic six values.
                        propList.Add("AX", stt.Quantity.FromL2(0.0, LengthUnit.Inch)); // Area..
                        propList.Add("AY", stt.Quantity.FromL2(0.0, LengthUnit.Inch)); // Shear Area b axis.
                        propList.Add("AZ", stt.Quantity.FromL2(0.0, LengthUnit.Inch)); // Shear Area d axis.
                        propList.Add("IX", stt.Quantity.FromL4(0.0, LengthUnit.Inch)); // Moment of Inertia about local.
                        propList.Add("IY", stt.Quantity.FromL4(0.0, LengthUnit.Inch)); // Moment of Inertia about axis.
                        propList.Add("IZ", stt.Quantity.FromL4(0.0, LengthUnit.Inch)); // Moment of Inertia about local.
                        propList.Add("CZ", stt.Quantity.FromL(0.0, LengthUnit.Inch));
                        break;
                    }
                case SectionShape.ANGLE:
                    {
                        // The angle shows only RVV and the two shear areas.
                        propList.Add("RVV", stt.Quantity.FromL(0.0, LengthUnit.Inch));  // Minimum Radius of Gyration.
                        propList.Add("AY", stt.Quantity.FromL2(0.0, LengthUnit.Inch));  // Shear Area b axis.
                        propList.Add("AZ", stt.Quantity.FromL2(0.0, LengthUnit.Inch));  // Shear Area d axis.
                        break;
                    }
                case SectionShape.DOUBLEANGLE:
                    {
                        // The double angle shows the centroid offset CY and RVV but no area AX.
                        propList.Add("AY", stt.Quantity.FromL2(0.0, LengthUnit.Inch));  // Shear area b axis.
                        propList.Add("AZ", stt.Quantity.FromL2(0.0, LengthUnit.Inch));  // Shear area d axis.
                        propList.Add("IX", stt.Quantity.FromL4(0.0, LengthUnit.Inch));  // Moment of Inertia about local.
                        propList.Add("IY", stt.Quantity.FromL4(0.0, LengthUnit.Inch));  // Moment of Inertia about axis.
                        propList.Add("IZ", stt.Quantity.FromL4(0.0, LengthUnit.Inch));  // Moment of Inertia about local.
                        propList.Add("CY", stt.Quantity.FromL(0.0, LengthUnit.Inch)); // Distance to Centroidal Y Axis.
                        propList.Add("RVV", stt.Quantity.FromL(0.0, LengthUnit.Inch)); // Minimum Radius of Gyration.
                        break;
                    }
                case SectionShape.TEE:
                    {
                        propList.Add("AX", stt.Quantity.FromL2(0.0, LengthUnit.Inch)); // Area..
                        propList.Add("AY", stt.Quantity.FromL2(0.0, LengthUnit.Inch)); // Shear Area b axis.
                        propList.Add("AZ", stt.Quantity.FromL2(0.0, LengthUnit.Inch)); // Shear Area d axis.
                        propList.Add("IX", stt.Quantity.FromL4(0.0, LengthUnit.Inch)); // Moment of Inertia about local.
                        propList.Add("IY", stt.Quantity.FromL4(0.0, LengthUnit.Inch)); // Moment of Inertia about axis.
                        propList.Add("IZ", stt.Quantity.FromL4(0.0, LengthUnit.Inch)); // Moment of Inertia about local.
                        propList.Add("CY", stt.Quantity.FromL(0.0, LengthUnit.Inch)); // Distance to Centroidal Y Axis.
                        break;
                    }
                case SectionShape.PIPE:
                    {
                        // The pipe shows only the two shear areas.
                        propList.Add("AY", stt.Quantity.FromL2(0.0, LengthUnit.Inch)); // Shear Area b axis.
                        propList.Add("AZ", stt.Quantity.FromL2(0.0, LengthUnit.Inch)); // Shear Area d axis.
                        break;
                    }
            }

            return PropertySet.New(propList);
        }

        /// <summary>
        /// Gets the section for the passed <paramref name="shape"/> and <paramref name="geometryProperties"/>.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="geometryProperties">The geometry properties.</param>
        /// <returns></returns>
        public ISection GetSection(SectionShape shape, IPropertySet geometryProperties)
        {
            // A prismatic section is named after its shape, for example WIDEFLANGE.
            ISection section = new PrismaticSection();
            section.SectionName = shape.ToString();

            ISectionProfile profile;
            IPropertySet calculatedProperties;
            this.CreateSection(shape, geometryProperties, out profile, out calculatedProperties);
            // The caller's geometry is kept unchanged, the calculated values become the elastic
            // set, and there is no plastic set. For a shape that CreateSection does not handle,
            // such as UNKNOWN, the profile and the calculated values are null.
            section.Property = new SectionProperty(geometryProperties, calculatedProperties, null);
            section.Profile = profile;
            return section;
        }

        /// <summary>
        /// Gets the generic dimensions.
        /// </summary>
        /// <returns></returns>
        public IPropertySet GetGenericDimensions()
        {
            PropertyList propList = new PropertyList();
            // All four generic dimensions start at zero. GetProfile_Generic reads only YD, falling
            // back to the area or a fixed size.
            propList.Add("YD", stt.Quantity.FromL(0.0, LengthUnit.Inch));
            propList.Add("ZD", stt.Quantity.FromL(0.0, LengthUnit.Inch));
            propList.Add("YB", stt.Quantity.FromL(0.0, LengthUnit.Inch));
            propList.Add("ZB", stt.Quantity.FromL(0.0, LengthUnit.Inch));
            return PropertySet.New(propList);
        }

        /// <summary>
        /// Gets the generic properties.
        /// </summary>
        /// <returns></returns>
        public IPropertySet GetGenericProperties()
        {
            PropertyList propList = new PropertyList();
            // Zero placeholders for the same six values the wide flange prismatic set uses.
            propList.Add("AX", stt.Quantity.FromL2(0.0, LengthUnit.Inch)); // Area..
            propList.Add("AY", stt.Quantity.FromL2(0.0, LengthUnit.Inch)); // Shear Area b axis.
            propList.Add("AZ", stt.Quantity.FromL2(0.0, LengthUnit.Inch)); // Shear Area d axis.
            propList.Add("IX", stt.Quantity.FromL4(0.0, LengthUnit.Inch)); // Moment of Inertia about local.
            propList.Add("IY", stt.Quantity.FromL4(0.0, LengthUnit.Inch)); // Moment of Inertia about axis.
            propList.Add("IZ", stt.Quantity.FromL4(0.0, LengthUnit.Inch)); // Moment of Inertia about local.
            return PropertySet.New(propList);
        }

        /// <summary>
        /// Gets the section.
        /// </summary>
        /// <param name="geometryProperties">The geometry properties.</param>
        /// <returns></returns>
        public ISection GetSection(IPropertySet geometryProperties)
        {
            IGenericSection section = new GenericSection();
            // A generic section has no shape; its profile is tagged UNKNOWN.
            section.SectionName = "GENERIC";

            // A null geometry set leaves the profile null.
            if (geometryProperties != null)
            {
                section.Profile = new SectionProfile(SectionShape.UNKNOWN, this.GetProfile_Generic(geometryProperties));
            }

            // The property is still created around the geometry, which may be null, with no
            // elastic or plastic set and no calculation.
            section.Property = new SectionProperty(geometryProperties, null, null);
            return section;
        }

        /// <summary>
        /// Gets section profile and (elastic) properties with properties in <see cref="IPropertySet"/>
        /// and shape of the section as parameters.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="geometryProperties">The geometry properties.</param>
        /// <param name="profile">The profile.</param>
        /// <param name="properties">The elastic properties.</param>
        private void CreateSection(SectionShape shape, IPropertySet geometryProperties, out ISectionProfile profile, out IPropertySet properties)
        {
            // Both outputs start null and stay null when the shape has no case or the builder
            // gives no boundary, so callers must allow a null profile and null values.
            properties = null;
            profile = null;
            List<SectionBoundary> boundary = null;
            SectionProperties props = null;

            switch (shape)
            {
                case SectionShape.WIDEFLANGE:
                    {
                        // The wide flange builds two boundaries: one with plates for the drawn
                        // profile, and one with plate sizes set to zero for the calculated values.
                        // Cover plates therefore show in the profile but not in the elastic values
                        // returned here. For specifications ST, T and D the two boundaries are the
                        // same, because the builder returns before it reads the composite flag.
                        GetProfile_WideFlange(geometryProperties, true, out boundary, out props);
                        List<SectionBoundary> boundaryTemp;
                        GetProfile_WideFlange(geometryProperties, false, out boundaryTemp, out props);

                        if (boundary == null)
                        {
                            return;
                        }

                        SectionPropertiesCalculator calculator = new SectionPropertiesCalculator(boundary, props);
                        SectionPropertiesCalculator calculatorTemp = new SectionPropertiesCalculator(boundaryTemp, props);
                        // Values come from the calculator over the boundary without plates, while
                        // the profile takes the boundaries of the plated calculator.
                        properties = GetProperties(calculatorTemp.Properties);
                        profile = new SectionProfile(shape, calculator.Boundaries);
                        return;
                    }
                case SectionShape.CHANNEL:
                    {
                        // The hot-rolled shapes below give both a boundary and shape-based
                        // properties, and then share the calculator step after the switch.
                        GetProfile_Channel(geometryProperties, out boundary, out props);
                        break;
                    }
                case SectionShape.ANGLE:
                    {
                        GetProfile_Angle(geometryProperties, out boundary, out props);
                        break;
                    }
                case SectionShape.DOUBLEANGLE:
                    {
                        GetProfile_DoubleAngle(geometryProperties, out boundary, out props);
                        break;
                    }
                case SectionShape.TEE:
                    {
                        GetProfile_Tee(geometryProperties, out boundary, out props);
                        break;
                    }
                case SectionShape.PIPE:
                    {
                        GetProfile_Pipe(geometryProperties, out boundary, out props);
                        break;
                    }
                case SectionShape.TUBE:
                    {
                        GetProfile_Tube(geometryProperties, out boundary, out props);
                        break;
                    }
                case SectionShape.CIRCLE:
                    {
                        GetProfile_Circle(geometryProperties, out boundary, out props);
                        break;
                    }
                case SectionShape.RECTANGLE:
                    {
                        GetProfile_Rectangle(geometryProperties, out boundary, out props);
                        break;
                    }
                case SectionShape.TRAPEZOIDAL:
                    {
                        GetProfile_Trapezoidal(geometryProperties, out boundary, out props);
                        break;
                    }
                // Cold-formed builders give only a boundary. props stays null and is passed to the
                // calculator as null.
                case SectionShape.CF_ANGLE:
                    {
                        boundary = GetProfile_CF_Angle(geometryProperties);
                        break;
                    }
                case SectionShape.CF_ANGLELIPS:
                    {
                        boundary = GetProfile_CF_AngleLips(geometryProperties);
                        break;
                    }
                case SectionShape.CF_CHANNELLIPS:
                    {
                        boundary = GetProfile_CF_ChannelLips(geometryProperties);
                        break;
                    }
                case SectionShape.CF_CHANNEL:
                    {
                        boundary = GetProfile_CF_Channel(geometryProperties);
                        break;
                    }
                case SectionShape.CF_HAT:
                    {
                        boundary = GetProfile_CF_Hat(geometryProperties);
                        break;
                    }
                case SectionShape.CF_ZLIPS:
                    {
                        boundary = GetProfile_CF_ZeeLips(geometryProperties);
                        break;
                    }
                case SectionShape.CF_Z:
                    {
                        boundary = GetProfile_CF_Zee(geometryProperties);
                        break;
                    }
                case SectionShape.CF_TUBE:
                    {
                        boundary = GetProfile_CF_Tube(geometryProperties);
                        break;
                    }
            }

            // A shape without a case leaves boundary null, and both outputs stay null.
            if (boundary == null)
            {
                return;
            }

            // The calculator's values are converted to unit quantities by GetProperties, and its
            // boundaries form the profile under the same shape.
            SectionPropertiesCalculator calc = new SectionPropertiesCalculator(boundary, props);
            properties = GetProperties(calc.Properties);
            profile = new SectionProfile(shape, calc.Boundaries);
        }

        /// <summary>
        /// Gets the <see cref="IPropertySet"/> with the passed <see cref="ISectionProperties"/>.
        /// </summary>
        /// <param name="properties">The properties.</param>
        /// <returns></returns>
        private IPropertySet GetProperties(ISectionProperties properties)
        {
            // Raw numbers are tagged with the current global length unit: areas as length squared,
            // inertias as length to the fourth power, and centroid offsets and RVV as lengths.
            // They must therefore have been computed in that unit. CZ is taken from Z and CY from
            // Y.
            PropertyList propList = new PropertyList();
            propList.Add("AX", stt.Quantity.FromL2(properties.AX, stt.GlobalUnitSystem.Length.Unit));
            propList.Add("AY", stt.Quantity.FromL2(properties.AY, stt.GlobalUnitSystem.Length.Unit));
            propList.Add("AZ", stt.Quantity.FromL2(properties.AZ, stt.GlobalUnitSystem.Length.Unit));
            propList.Add("IX", stt.Quantity.FromL4(properties.IX, stt.GlobalUnitSystem.Length.Unit));
            propList.Add("IY", stt.Quantity.FromL4(properties.IY, stt.GlobalUnitSystem.Length.Unit));
            propList.Add("IZ", stt.Quantity.FromL4(properties.IZ, stt.GlobalUnitSystem.Length.Unit));
            propList.Add("CZ", stt.Quantity.FromL(properties.Z, stt.GlobalUnitSystem.Length.Unit));
            propList.Add("CY", stt.Quantity.FromL(properties.Y, stt.GlobalUnitSystem.Length.Unit));
            propList.Add("RVV", stt.Quantity.FromL(properties.RVV, stt.GlobalUnitSystem.Length.Unit)); // Radius of Gyration.
            // TAN_ALPHA is stored as a plain number without a unit.
            propList.Add("TAN_ALPHA", properties.TanAlpha);
            return PropertySet.New(propList);
        }

        /// <summary>
        /// Gets profile and elastic properties with passed <paramref name="geometryProperties"/> for wide flange section.
        /// </summary>
        /// <param name="geometryProperties">The geometry properties.</param>
        /// <param name="composite">if set to <c>true</c> the plates are included in the boundary.</param>
        /// <param name="boundary">The boundary.</param>
        /// <param name="properties">The elastic properties.</param>
        private void GetProfile_WideFlange(IPropertySet geometryProperties, bool composite, out List<SectionBoundary> boundary, out SectionProperties properties)
        {
            double D = UnitsTools.GetValue(geometryProperties, "D");
            double TW = UnitsTools.GetValue(geometryProperties, "TW");
            // The flange width accepts BF, W, WF or B, so both database columns and prismatic
            // inputs can supply it.
            double WF = UnitsTools.GetValue(geometryProperties, "BF", "W", "WF", "B");
            double TF = UnitsTools.GetValue(geometryProperties, "TF");
            double WF1 = UnitsTools.GetValue(geometryProperties, "WF1");
            double TF1 = UnitsTools.GetValue(geometryProperties, "TF1");
            double K = UnitsTools.GetValue(geometryProperties, "K");
            double K1 = UnitsTools.GetValue(geometryProperties, "K1");
            double tfTop = 0.0;
            double wfTop = 0.0;
            double tgWeb = 0.0;
            double tfBot = 0.0;
            double wfBot = 0.0;
            double tgWebBot = 0.0;

            // With IS_CF true, the top plate sizes come from CF_BRIGHT, CF_BLEFT and CF_THICKNESS.
            // With IS_BSP also true, the bottom plate comes from the BSP keys. IS_BSP is not read
            // when IS_CF is false.
            if (geometryProperties.TryGet<bool>("IS_CF", out object objval) && (bool)objval)
            {
                tfTop = UnitsTools.GetValue(geometryProperties, "CF_BRIGHT");
                wfTop = UnitsTools.GetValue(geometryProperties, "CF_BLEFT");
                tgWeb = UnitsTools.GetValue(geometryProperties, "CF_THICKNESS");

                if (geometryProperties.TryGet<bool>("IS_BSP", out objval) && (bool)objval)
                {
                    tfBot = UnitsTools.GetValue(geometryProperties, "BSP_BRIGHT");
                    wfBot = UnitsTools.GetValue(geometryProperties, "BSP_BLEFT");
                    tgWebBot = UnitsTools.GetValue(geometryProperties, "BSP_THICKNESS");
                }
            }

            // A zero second flange means it equals the first: WF1 = WF and TF1 = TF, which gives a
            // symmetric section.
            if (WF1 == 0.0)
            {
                WF1 = WF;
            }

            if (TF1 == 0.0)
            {
                TF1 = TF;
            }

            // A Specification entry picks a variant. ST, T and D return here with their own
            // boundary. CM, TC, BC and TB only set plate sizes, overriding any values from IS_CF,
            // and fall through to the plated builder. Any other value also falls through.
            if (geometryProperties.TryGet<string>("Specification", out object specification))
            {
                if (specification is string spec)
                {
                    switch (spec)
                    {
                        case "ST":
                            {
                                // ST is the bare section with any second flange and the K values
                                // applied.
                                boundary = SectionBoundaries.WideFlange(D, WF, TF, TW, WF1, TF1, K, K1);
                                properties = PropertiesByShape.WideFlange(D, WF, TF, TW, WF1, TF1);
                                return;
                            }
                        case "T":
                            {
                                // The tee variant is cut from the member at half depth, D / 2.0.
                                // Its properties are still those of the full wide flange.
                                boundary = SectionBoundaries.WideFlangeTee(D / 2.0, WF, TF, TW, K, K1);
                                properties = PropertiesByShape.WideFlange(D, WF, TF, TW, WF1, TF1);
                                return;
                            }
                        case "D":
                            {
                                // D places two members SP apart. The properties are those of a
                                // single member.
                                double SP = UnitsTools.GetValue(geometryProperties, "SP");
                                boundary = SectionBoundaries.DoubleWideFlange(D, WF, TF, TW, WF1, TF1, K, K1, SP);
                                properties = PropertiesByShape.WideFlange(D, WF, TF, TW, WF1, TF1);
                                return;
                            }
                        case "CM":
                            {
                                // The plate width is split evenly to both sides: CW = 10 gives
                                // tfTop = wfTop = 5, with thickness CT.
                                tfTop = UnitsTools.GetValue(geometryProperties, "CW") / 2.0;
                                wfTop = tfTop;
                                tgWeb = UnitsTools.GetValue(geometryProperties, "CT");
                                break;
                            }
                        case "TC":
                            {
                                // TC sets only the top plate, from WP and TH, split the same way.
                                tfTop = UnitsTools.GetValue(geometryProperties, "WP") / 2.0;
                                wfTop = tfTop;
                                tgWeb = UnitsTools.GetValue(geometryProperties, "TH");
                                break;
                            }
                        case "BC":
                            {
                                // BC sets only the bottom plate. The top stays as set by IS_CF, or
                                // at zero.
                                tfBot = UnitsTools.GetValue(geometryProperties, "WP") / 2.0;
                                wfBot = tfBot;
                                tgWebBot = UnitsTools.GetValue(geometryProperties, "TH");
                                break;
                            }
                        case "TB":
                            {
                                // TB sets both plates: the top from WP and TH, and the bottom from
                                // BW and BT, each width halved.
                                tfTop = UnitsTools.GetValue(geometryProperties, "WP") / 2.0;
                                wfTop = tfTop;
                                tgWeb = UnitsTools.GetValue(geometryProperties, "TH");
                                tfBot = UnitsTools.GetValue(geometryProperties, "BW") / 2.0;
                                wfBot = tfBot;
                                tgWebBot = UnitsTools.GetValue(geometryProperties, "BT");
                                break;
                            }
                    }
                }
            }

            // The plated boundary is used only when composite is true. Otherwise all six plate
            // sizes are passed as zero, which gives the bare section.
            if (composite)
            {
                boundary = SectionBoundaries.CoverPlateWideFlange(D, WF, TF, TW, WF1, TF1, K, K1, tfTop, wfTop, tgWeb, tfBot, wfBot, tgWebBot);
            }
            else
            {
                boundary = SectionBoundaries.CoverPlateWideFlange(D, WF, TF, TW, WF1, TF1, K, K1, 0, 0, 0, 0, 0, 0);
            }

            // The shape-based properties ignore the plates in both cases.
            properties = PropertiesByShape.WideFlange(D, WF, TF, TW, WF1, TF1);
        }

        /// <summary>
        /// Gets profile and elastic properties with passed <paramref name="geometryProperties"/> for channel section.
        /// </summary>
        /// <param name="geometryProperties">The geometry properties.</param>
        /// <param name="boundary">The boundary.</param>
        /// <param name="properties">The elastic properties.</param>
        private void GetProfile_Channel(IPropertySet geometryProperties, out List<SectionBoundary> boundary, out SectionProperties properties)
        {
            double D = UnitsTools.GetValue(geometryProperties, "D");
            // The flange width accepts BF or WF.
            double WF = UnitsTools.GetValue(geometryProperties, "BF", "WF");
            double TW = UnitsTools.GetValue(geometryProperties, "TW");
            double TF = UnitsTools.GetValue(geometryProperties, "TF");

            // ST or no specification gives one channel. D and FR give two channels SP apart,
            // differing only in the flag passed to DoubleChannel. Any other value falls through to
            // the single channel at the end.
            if (geometryProperties.TryGet<string>("Specification", out object specification))
            {
                if (specification is string spec)
                {
                    switch (spec)
                    {
                        case "ST":
                            {
                                boundary = SectionBoundaries.Channel(D, WF, TF, TW);
                                properties = PropertiesByShape.Channel(D, WF, TF, TW);
                                return;
                            }
                        case "D":
                            {
                                double SP = UnitsTools.GetValue(geometryProperties, "SP");
                                boundary = SectionBoundaries.DoubleChannel(D, WF, TF, TW, SP, true);
                                properties = PropertiesByShape.Channel(D, WF, TF, TW);
                                return;
                            }
                        case "FR":
                            {
                                double SP = UnitsTools.GetValue(geometryProperties, "SP");
                                boundary = SectionBoundaries.DoubleChannel(D, WF, TF, TW, SP, false);
                                properties = PropertiesByShape.Channel(D, WF, TF, TW);
                                return;
                            }
                    }
                }
            }

            // Default for a missing or unmatched specification: a single channel.
            boundary = SectionBoundaries.Channel(D, WF, TF, TW);
            properties = PropertiesByShape.Channel(D, WF, TF, TW);
        }

        /// <summary>
        /// Gets profile and elastic properties with passed <paramref name="geometryProperties"/> for angle section.
        /// </summary>
        /// <param name="geometryProperties">The geometry properties.</param>
        /// <param name="boundary">The boundary.</param>
        /// <param name="properties">The elastic properties.</param>
        private void GetProfile_Angle(IPropertySet geometryProperties, out List<SectionBoundary> boundary, out SectionProperties properties)
        {
            double D = UnitsTools.GetValue(geometryProperties, "D");
            // The leg width accepts B or WF, and the thickness accepts T or TF.
            double WF = UnitsTools.GetValue(geometryProperties, "B", "WF");
            double TF = UnitsTools.GetValue(geometryProperties, "T", "TF");

            if (geometryProperties.TryGet<string>("Specification", out object specification))
            {
                if (specification is string spec)
                {
                    // ST and RA both draw one angle, differing only in the flag passed to Angle.
                    // SD passes WF before D to the boundary but D before WF to the properties,
                    // while LD passes D first to both. SA draws the star arrangement and takes
                    // double-angle properties with zero spacing.
                    switch (spec)
                    {
                        case "ST":
                            {
                                boundary = SectionBoundaries.Angle(D, WF, TF, false);
                                properties = PropertiesByShape.Angle(D, WF, TF);
                                return;
                            }
                        case "RA":
                            {
                                boundary = SectionBoundaries.Angle(D, WF, TF, true);
                                properties = PropertiesByShape.Angle(D, WF, TF);
                                return;
                            }
                        case "SD":
                            {
                                double sp = UnitsTools.GetValue(geometryProperties, "SP");
                                boundary = SectionBoundaries.DoubleAngle(WF, D, TF, sp);
                                properties = PropertiesByShape.DoubleAngle(D, WF, TF, sp);
                                return;
                            }
                        case "LD":
                            {
                                double sp = UnitsTools.GetValue(geometryProperties, "SP");
                                boundary = SectionBoundaries.DoubleAngle(D, WF, TF, sp);
                                properties = PropertiesByShape.DoubleAngle(D, WF, TF, sp);
                                return;
                            }
                        case "SA":
                            {
                                boundary = SectionBoundaries.StarAngle(D, WF, TF);
                                properties = PropertiesByShape.DoubleAngle(D, WF, TF, 0.0);
                                return;
                            }
                    }
                }
            }

            // Default for a missing or unmatched specification: a single angle without the flag.
            boundary = SectionBoundaries.Angle(D, WF, TF, false);
            properties = PropertiesByShape.Angle(D, WF, TF);
        }

        /// <summary>
        /// Gets profile and elastic properties with passed <paramref name="geometryProperties"/> for double angle section.
        /// </summary>
        /// <param name="geometryProperties">The geometry properties.</param>
        /// <param name="boundary">The boundary.</param>
        /// <param name="properties">The elastic properties.</param>
        private void GetProfile_DoubleAngle(IPropertySet geometryProperties, out List<SectionBoundary> boundary, out SectionProperties properties)
        {
            double D = UnitsTools.GetValue(geometryProperties, "D");
            double WF = UnitsTools.GetValue(geometryProperties, "B", "WF");
            double TF = UnitsTools.GetValue(geometryProperties, "T", "TF");
            double SP = UnitsTools.GetValue(geometryProperties, "SP");
            // The double angle shape always uses SP, read as a geometry value rather than through
            // a specification.
            boundary = SectionBoundaries.DoubleAngle(D, WF, TF, SP);
            properties = PropertiesByShape.DoubleAngle(D, WF, TF, SP);
        }

        /// <summary>
        /// Gets profile and elastic properties with passed <paramref name="geometryProperties"/> for tee section.
        /// </summary>
        /// <param name="geometryProperties">The geometry properties.</param>
        /// <param name="boundary">The boundary.</param>
        /// <param name="properties">The elastic properties.</param>
        private void GetProfile_Tee(IPropertySet geometryProperties, out List<SectionBoundary> boundary, out SectionProperties properties)
        {
            // Alternative keys let the same builder read tee tables and prismatic input: depth
            // from YD or D, width from ZD, WF or BF, and stem width from ZB or TW.
            double YD = UnitsTools.GetValue(geometryProperties, "YD", "D");
            double YB = UnitsTools.GetValue(geometryProperties, "YB");
            double ZD = UnitsTools.GetValue(geometryProperties, "ZD", "WF", "BF");
            double ZB = UnitsTools.GetValue(geometryProperties, "ZB", "TW");
            double TF = UnitsTools.GetValue(geometryProperties, "TF");

            // When YB is not given, derive it from the depth and the flange thickness.
            if ((YB == 0) && (YD > 0) && (TF > 0))
            {
                // Example: YD = 10 and TF = 1 give YB = 9.
                YB = YD - TF;
            }

            // The boundary and the properties both take the same four values.
            boundary = SectionBoundaries.Tee(YD, ZD, YB, ZB);
            properties = PropertiesByShape.Tee(YD, ZD, YB, ZB);
        }

        /// <summary>
        /// Gets profile and elastic properties with passed <paramref name="geometryProperties"/> for pipe section.
        /// </summary>
        /// <param name="geometryProperties">The geometry properties.</param>
        /// <param name="boundary">The boundary.</param>
        /// <param name="properties">The elastic properties.</param>
        private void GetProfile_Pipe(IPropertySet geometryProperties, out List<SectionBoundary> boundary, out SectionProperties properties)
        {
            double OD = UnitsTools.GetValue(geometryProperties, "OD");
            // The wall thickness accepts TW or T.
            double TW = UnitsTools.GetValue(geometryProperties, "TW", "T");

            if (TW == 0)
            {
                // The wall thickness falls back to half the diameter difference: OD = 10 and ID =
                // 8 give TW = 1.
                TW = (OD - UnitsTools.GetValue(geometryProperties, "ID")) / 2.0;
            }

            boundary = SectionBoundaries.Pipe(OD, TW);
            properties = PropertiesByShape.Pipe(OD, TW);
        }

        /// <summary>
        /// Gets profile and elastic properties with passed <paramref name="geometryProperties"/> for tube section.
        /// </summary>
        /// <param name="geometryProperties">The geometry properties.</param>
        /// <param name="boundary">The boundary.</param>
        /// <param name="properties">The elastic properties.</param>
        private void GetProfile_Tube(IPropertySet geometryProperties, out List<SectionBoundary> boundary, out SectionProperties properties)
        {
            double D = UnitsTools.GetValue(geometryProperties, "D");
            // The tube reads B or WF for width and T or TF for its single wall thickness.
            double WF = UnitsTools.GetValue(geometryProperties, "B", "WF");
            double TF = UnitsTools.GetValue(geometryProperties, "T", "TF");
            boundary = SectionBoundaries.Tube(D, WF, TF);
            properties = PropertiesByShape.Tube(D, WF, TF);
        }

        /// <summary>
        /// Gets profile and elastic properties with passed <paramref name="geometryProperties"/> for circle section.
        /// </summary>
        /// <param name="geometryProperties">The geometry properties.</param>
        /// <param name="boundary">The boundary.</param>
        /// <param name="properties">The elastic properties.</param>
        private void GetProfile_Circle(IPropertySet geometryProperties, out List<SectionBoundary> boundary, out SectionProperties properties)
        {
            // The diameter comes from YD, as prismatic input gives it, or from OD.
            double D = UnitsTools.GetValue(geometryProperties, "YD", "OD");
            boundary = SectionBoundaries.Circle(D);
            properties = PropertiesByShape.Circle(D);
        }

        /// <summary>
        /// Gets profile and elastic properties with passed <paramref name="geometryProperties"/> for rectangle section.
        /// </summary>
        /// <param name="geometryProperties">The geometry properties.</param>
        /// <param name="boundary">The boundary.</param>
        /// <param name="properties">The elastic properties.</param>
        private void GetProfile_Rectangle(IPropertySet geometryProperties, out List<SectionBoundary> boundary, out SectionProperties properties)
        {
            // The depth accepts YD or D, and the width accepts ZD or B.
            double YD = UnitsTools.GetValue(geometryProperties, "YD", "D");
            double ZD = UnitsTools.GetValue(geometryProperties, "ZD", "B");

            // A zero width makes the section square: YD = 250 with no ZD or B gives ZD = 250.
            if (ZD == 0)
            {
                ZD = YD;
            }

            boundary = SectionBoundaries.Rectangle(YD, ZD);
            properties = PropertiesByShape.Rectangle(YD, ZD);
        }

        /// <summary>
        /// Gets profile and elastic properties with passed <paramref name="geometryProperties"/> for trapezoidal section.
        /// </summary>
        /// <param name="geometryProperties">The geometry properties.</param>
        /// <param name="boundary">The boundary.</param>
        /// <param name="properties">The elastic properties.</param>
        private void GetProfile_Trapezoidal(IPropertySet geometryProperties, out List<SectionBoundary> boundary, out SectionProperties properties)
        {
            // Only the prismatic names are read here, with no alternative keys.
            double YD = UnitsTools.GetValue(geometryProperties, "YD");
            double ZD = UnitsTools.GetValue(geometryProperties, "ZD");
            double ZB = UnitsTools.GetValue(geometryProperties, "ZB");
            boundary = SectionBoundaries.Trapezoidal(YD, ZD, ZB);
            properties = PropertiesByShape.Trapezoidal(YD, ZD, ZB);
        }

        /// <summary>
        /// Gets profile with passed <paramref name="geometryProperties" /> for CF angle section.
        /// </summary>
        /// <param name="geometryProperties">The geometry properties.</param>
        /// <returns></returns>
        private List<SectionBoundary> GetProfile_CF_Angle(IPropertySet geometryProperties)
        {
            // Cold-formed builders read B and T rather than WF and TF, plus the bend radius R, and
            // return a boundary only.
            double D = UnitsTools.GetValue(geometryProperties, "D");
            double WF = UnitsTools.GetValue(geometryProperties, "B");
            double TF = UnitsTools.GetValue(geometryProperties, "T");
            double R = UnitsTools.GetValue(geometryProperties, "R");
            return SectionBoundaries.ColdformedL(D, WF, TF, R);
        }

        /// <summary>
        /// Gets profile with passed <paramref name="geometryProperties" /> for CF angle lips section.
        /// </summary>
        /// <param name="geometryProperties">The geometry properties.</param>
        /// <returns></returns>
        private List<SectionBoundary> GetProfile_CF_AngleLips(IPropertySet geometryProperties)
        {
            double D = UnitsTools.GetValue(geometryProperties, "D");
            double WF = UnitsTools.GetValue(geometryProperties, "B");
            double TF = UnitsTools.GetValue(geometryProperties, "T");
            // The lipped angle adds the lip length LIP to the plain angle's inputs.
            double LIP = UnitsTools.GetValue(geometryProperties, "LIP");
            double R = UnitsTools.GetValue(geometryProperties, "R");
            return SectionBoundaries.ColdformedLippedL(D, WF, TF, LIP, R);
        }

        /// <summary>
        /// Gets profile with passed <paramref name="geometryProperties" /> for CF channel lips section.
        /// </summary>
        /// <param name="geometryProperties">The geometry properties.</param>
        /// <returns></returns>
        private List<SectionBoundary> GetProfile_CF_ChannelLips(IPropertySet geometryProperties)
        {
            double D = UnitsTools.GetValue(geometryProperties, "D");
            double WF = UnitsTools.GetValue(geometryProperties, "B");
            double TF = UnitsTools.GetValue(geometryProperties, "T");
            // The lipped channel reads the same keys as the lipped angle and passes them to the
            // channel builder.
            double LIP = UnitsTools.GetValue(geometryProperties, "LIP");
            double R = UnitsTools.GetValue(geometryProperties, "R");
            return SectionBoundaries.ColdformedLippedC(D, WF, TF, LIP, R);
        }

        /// <summary>
        /// Gets profile with passed <paramref name="geometryProperties" /> for CF channel section.
        /// </summary>
        /// <param name="geometryProperties">The geometry properties.</param>
        /// <returns></returns>
        private List<SectionBoundary> GetProfile_CF_Channel(IPropertySet geometryProperties)
        {
            double D = UnitsTools.GetValue(geometryProperties, "D");
            // The plain cold-formed channel accepts B or W for width.
            double WF = UnitsTools.GetValue(geometryProperties, "B", "W");
            double TF = UnitsTools.GetValue(geometryProperties, "T");
            double R = UnitsTools.GetValue(geometryProperties, "R");
            return SectionBoundaries.ColdformedC(D, WF, TF, R);
        }

        /// <summary>
        /// Gets profile with passed <paramref name="geometryProperties" /> for CF hat section.
        /// </summary>
        /// <param name="geometryProperties">The geometry properties.</param>
        /// <returns></returns>
        private List<SectionBoundary> GetProfile_CF_Hat(IPropertySet geometryProperties)
        {
            double D = UnitsTools.GetValue(geometryProperties, "D");
            double WF = UnitsTools.GetValue(geometryProperties, "B");
            double TF = UnitsTools.GetValue(geometryProperties, "T");
            // The hat's bottom flange width is read from BOTFLGE.
            double BOTTOMFLANGE = UnitsTools.GetValue(geometryProperties, "BOTFLGE");
            double R = UnitsTools.GetValue(geometryProperties, "R");
            return SectionBoundaries.ColdformedHat(D, WF, TF, BOTTOMFLANGE, R);
        }

        /// <summary>
        /// Gets profile with passed <paramref name="geometryProperties" /> for CF Zee lips section.
        /// </summary>
        /// <param name="geometryProperties">The geometry properties.</param>
        /// <returns></returns>
        private List<SectionBoundary> GetProfile_CF_ZeeLips(IPropertySet geometryProperties)
        {
            double D = UnitsTools.GetValue(geometryProperties, "D");
            // WF and WF1 share B and W as alternative keys and differ only in E versus F.
            double WF = UnitsTools.GetValue(geometryProperties, "B", "W", "E");
            double WF1 = UnitsTools.GetValue(geometryProperties, "B", "W", "F");
            double TF = UnitsTools.GetValue(geometryProperties, "T");
            double LIP = UnitsTools.GetValue(geometryProperties, "LIP");
            // The lip angle accepts LIPANGLE or LIP ANGLE.
            double LIPANGLE = UnitsTools.GetValue(geometryProperties, "LIPANGLE", "LIP ANGLE");
            double R = UnitsTools.GetValue(geometryProperties, "R");
            // A zero lip angle is derived from TANTHETA and converted to degrees: TANTHETA = 1
            // gives atan(1) × 180 / π = 45.
            if (LIPANGLE == 0)
            {
                LIPANGLE = Math.Atan(UnitsTools.GetValue(geometryProperties, "TANTHETA")) * 180 / Math.PI;
            }

            return SectionBoundaries.ColdformedLippedZ(D, WF, WF1, TF, LIP, LIPANGLE, R);
        }

        /// <summary>
        /// Gets profile with passed <paramref name="geometryProperties" /> for CF Zee section.
        /// </summary>
        /// <param name="geometryProperties">The geometry properties.</param>
        /// <returns></returns>
        private List<SectionBoundary> GetProfile_CF_Zee(IPropertySet geometryProperties)
        {
            double D = UnitsTools.GetValue(geometryProperties, "D");
            double WF = UnitsTools.GetValue(geometryProperties, "B");
            double TF = UnitsTools.GetValue(geometryProperties, "T");
            double R = UnitsTools.GetValue(geometryProperties, "R");
            // The plain zee has no lips, so only depth, width, thickness and radius are read.
            return SectionBoundaries.ColdformedZ(D, WF, TF, R);
        }

        /// <summary>
        /// Gets profile with passed <paramref name="geometryProperties" /> for CF tube section.
        /// </summary>
        /// <param name="geometryProperties">The geometry properties.</param>
        /// <returns></returns>
        private List<SectionBoundary> GetProfile_CF_Tube(IPropertySet geometryProperties)
        {
            double D = UnitsTools.GetValue(geometryProperties, "D");
            // The cold-formed tube accepts B or W for width.
            double WF = UnitsTools.GetValue(geometryProperties, "B", "W");
            double TF = UnitsTools.GetValue(geometryProperties, "T");
            double R = UnitsTools.GetValue(geometryProperties, "R");

            // When the radius is larger than half the smaller outer size, the square-cornered tube
            // builder is used instead. For example, D = 6, WF = 4 and R = 2.5 exceed 2 and fall
            // back, while R = 1 uses the rounded tube.
            if (R > (Math.Min(D, WF) / 2))
            {
                return SectionBoundaries.Tube(D, WF, TF);
            }

            return SectionBoundaries.ColdformedTube(D, WF, TF, R);
        }

        /// <summary>
        /// Method to read property and get boundary for generic section case.
        /// </summary>
        /// <param name="geometryProperty"></param>
        /// <returns></returns>
        private List<SectionBoundary> GetProfile_Generic(IPropertySet geometryProperty)
        {
            double YD = UnitsTools.GetValue(geometryProperty, "YD");

            // With no depth, the side of a square of equal area is used: AX = 16 gives YD = 4.
            if (YD == 0)
            {
                YD = Math.Sqrt(UnitsTools.GetValue(geometryProperty, "AX"));
            }

            // With neither value, five times GlobalUnitSystem.Length.In is used, so the outline is
            // never drawn at zero size.
            if (YD == 0)
            {
                YD = 5 * stt.GlobalUnitSystem.Length.In;
            }

            // The generic outline depends on this single size only.
            return SectionBoundaries.General(YD);
        }

        /// <summary>
        /// Gets the sections from <paramref name="fileName"/> for external file formats (UPT, APT,..).
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public UPTSections GetSectionsFromExternalFile(string fileName)
        {
            // Read the File.
            ImportExternalFile upt = ImportExternalFile.Instance;
            // Delegates to the shared import reader. No dataset or other state of this factory is
            // used or changed.
            return upt.ReadPropertiesUPTFile(fileName);
        }

        /// <summary>
        /// Field names that GetSectionProperty routes to the geometry set, compared ignoring case.
        /// They include many of the names the profile builders read, so a database row's geometry
        /// can be passed straight to CreateSection.
        /// </summary>
        private static readonly HashSet<string> GeomPropertyIDs = new HashSet<string> { "D", "BF", "TW", "TF", "K", "K1", "B", "T", "OD", "LIP", "LIPANGLE", "LIP ANGLE", "BOTFLGE", "R", "E", "F", "TANTHETA", "W" };
        /// <summary>
        /// Field names that GetSectionProperty routes to the elastic set. Each also appears in the
        /// calculated set from GetProperties, which lets GetUpdatedProperties merge by looping over
        /// the calculated keys.
        /// </summary>
        private static readonly HashSet<string> ElasticPropertyIDs = new HashSet<string> { "AX", "AY", "AZ", "IX", "IY", "IZ", "CY", "CZ", "RVV" };
        private static readonly HashSet<string> PlasticPropertyIDs = new HashSet<string> { "SX", "SY" };
    }
}
