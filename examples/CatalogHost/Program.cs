/*
 * Builds a section database from the text file named by the first argument, then starts a model
 * catalogue service over four database files in a temp folder. It prints each section named in the
 * remaining arguments as the service creates it, and ends with one prismatic wide flange made from
 * the service's listed dimensions. Names are looked up through the standard sections browser: the
 * first category and that category's first country are fixed once, and then each name is searched
 * table by table. Print and its helpers format every property set and outline in invariant
 * culture.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.DatabaseSPro;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.Units;
using General.Core;

namespace CatalogHost
{
    /// <summary>
    /// Does the desktop program's part for the section database (055) and its catalogue service (090):
    /// builds a section database from a text file (in the folder DirectoryConfig.StaadSectionDatabase,
    /// under the file name SectionDatabaseInfo.xml gives; see SectionFile), starts
    /// 090's ModelCatalogService on it and prints each named section as the service makes it (its
    /// table found through the standard sections browser), with its outline; then a prismatic wide
    /// flange of the same depth through the prismatic path.
    /// Usage: CatalogHost.exe SECTIONS_FILE NAME...
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Returns 2 when no sections file is given. Otherwise it returns the number of requested
        /// names that no table holds; the prismatic section at the end never changes that count.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: CatalogHost.exe SECTIONS_FILE NAME...");
                return 2;
            }
            BaseUnitSystem.Set("CatalogHost", UnitSystems.Metric);
            // The database is built before the service is created. The returned path is only
            // printed and is not passed to the service.
            string database = SectionFile.Build(args[0]);
            Console.WriteLine("Built {0}", database);

            // The folder name is fixed under the user's temp path, so every run hands the service
            // the same four file paths. CreateDirectory does nothing when the folder already
            // exists.
            var folder = Path.Combine(Path.GetTempPath(), "CatalogHost");
            Directory.CreateDirectory(folder);
            var service = new ModelCatalogService(Path.Combine(folder, "PrismaticSections.db"), Path.Combine(folder, "GenericSections.db"),
                                                  Path.Combine(folder, "CustomMaterials.db"), Path.Combine(folder, "GenericMaterials.db"));
            service.Initialize();
            var browser = service.StandardSections;
            // Only the first category, and the first country within it, are used. First throws
            // InvalidOperationException on an empty list, which ends the run before any name is
            // looked up.
            string category = browser.Categories().First();
            string country = browser.Countries(category).First();
            Console.WriteLine("{0} / {1}: database '{2}', tables {3}", category, country, browser.Database(category, country),
                              string.Join(", ", browser.Tables()));

            int failures = 0;
            foreach (string name in args.Skip(1))
            {
                // Tables are searched in the browser's order, and the first one whose section list
                // contains the name wins, so a name present in two tables is made from the earlier
                // one. Tables() and Sections(t) are queried again for every name.
                string table = browser.Tables().FirstOrDefault(t => browser.Sections(t).Contains(name));
                if (table == null)
                {
                    Console.WriteLine("{0}: not in the database", name);
                    failures++;
                    continue;
                }
                // The property set carries the category, country and table the lookup used, plus
                // the section name.
                var properties = new PropertyList();
                properties.Add("SectionCategory", category);
                properties.Add("Country", country);
                properties.Add("Table", table);
                properties.Add("SectionName", name);
                Print(name + " (" + table + ")", service.CreateStandardSection(PropertySet.New(properties)));
            }

            // Each dimension the service lists for the wide-flange shape is copied with its listed
            // value, so the prismatic section is made from exactly those values.
            var prismatic = new PropertyList();
            prismatic.Add("Shape", SectionShape.Worded_Wide_Flange_W);
            foreach (var dimension in service.PrismaticSections.Dimensions(SectionShape.Worded_Wide_Flange_W))
            {
                prismatic.Add(dimension.Key, dimension.Value);
            }
            Print("Prismatic wide flange (default dimensions)", service.CreatePrismaticSection(PropertySet.New(prismatic)));
            return failures;
        }

        /// <summary>
        /// Prints the title, then the input and other properties on one line each, then one line
        /// per boundary with its outer point count and the points. Each coordinate is shown with at
        /// most three decimals, so 12.34567 prints as 12.346 and 5 prints as 5.
        /// </summary>
        private static void Print(string title, ISectionProfile profile)
        {
            Console.WriteLine(title);
            Console.WriteLine("  input: {0}", Text(profile.InputProperties));
            Console.WriteLine("  other: {0}", Text(profile.OtherProperties));
            foreach (var boundary in profile.Boundaries)
            {
                Console.WriteLine("  outline: {0} points, {1}", boundary.OuterBoundary.Count,
                                  string.Join(" ", boundary.OuterBoundary.Select(p => string.Format(CultureInfo.InvariantCulture, "({0:0.###},{1:0.###})", p.X, p.Y))));
            }
        }

        private static string Text(IPropertySet properties)
        {
            // Joins each key=value pair with a comma and space; an empty set gives an empty
            // string.
            return string.Join(", ", properties.Select(p => p.Key + "=" + Value(p.Value)));
        }

        private static string Value(object value)
        {
            // A Quantity uses its own ToString. Any other value goes through invariant culture, so
            // 0.5 prints as 0.5 on every locale and null prints as an empty string.
            return value is Quantity quantity ? quantity.ToString() : Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
