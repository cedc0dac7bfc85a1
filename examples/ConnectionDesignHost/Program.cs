// The connection-design desktop program's part, for one connection read from a small file: it
// fills the program's catalogue, loads the design component the file names and records what the
// component registers, creates the connection and its editor's view model, sets the inputs the
// editor shows, prints what the editor would show, then designs through the registered builder
// and prints each capacity. Codes whose design component was not shipped get a connection from
// the components' stand-in (stubs/ConnectionDesignComponents) and stop after the editor.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignComponents;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFrameworkVM;
using General.Core;

namespace ConnectionDesignHost
{
    internal static class Program
    {
        /// <summary>
        /// Exit codes: 1 for wrong usage, 0 when no design component is present, and otherwise
        /// Design's code (0 pass, 2 no run, 3 fail).
        /// </summary>
        private static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("usage: ConnectionDesignHost.exe case.txt");
                return 1;
            }
            // Text from '#' onwards is dropped and lines without '=' are skipped; keys and values
            // are trimmed, and repeated keys such as "load" are all kept in file order.
            var lines = File.ReadAllLines(args[0])
                .Select(line => line.Split('#')[0].Split(new[] { '=' }, 2))
                .Where(pair => pair.Length == 2)
                .Select(pair => new KeyValuePair<string, string>(pair[0].Trim(), pair[1].Trim())).ToList();
            // Returns the first value for a key, or null when the key is absent.
            Func<string, string> value = key => lines.Where(l => l.Key == key).Select(l => l.Value).FirstOrDefault();

            if (value("units") != null)
            {
                // Three enum names are expected: the unit system, the length unit and the force
                // unit; the other units are fixed, and an unknown name throws from Enum.Parse.
                string[] units = value("units").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                BaseUnitSystem.Set("ConnectionDesignHost", (UnitSystems)Enum.Parse(typeof(UnitSystems), units[0]), new UnitSystemSpec
                {
                    Length = (LengthUnit)Enum.Parse(typeof(LengthUnit), units[1]),
                    Force = (ForceUnit)Enum.Parse(typeof(ForceUnit), units[2]),
                    Angle = AngleUnit.Degrees,
                    Mass = MassUnit.Kilograms,
                    Time = TimeUnit.Seconds,
                    TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius,
                    TemperatureChange = TemperatureChangeUnit.Celsius
                });
            }
            // The catalogue receives every line but only uses keys that match one of its list
            // properties.
            var database = new Catalogue(lines);
            Console.WriteLine("Code: " + value("code"));

            Registerer registry = null;
            Registerer.ConnectionEntry entry = null;
            IConnection connection;
            if (value("component") != null)
            {
                var component = (IConnectionDesignComponent)Activator.CreateInstance(Type.GetType(value("component"), true));
                registry = new Registerer();
                component.RegisterTypes(registry);
                Console.WriteLine("Component: " + component.Name + " registers " + string.Join(", ", registry.Connections.Select(c => c.Connection.Name)));
                // First throws if the component registers no connection with the file's
                // "connection" name.
                entry = registry.Connections.First(c => c.Connection.Name == value("connection"));
                // The registered connection type must have a constructor taking a Guid and the
                // catalogue.
                connection = (IConnection)Activator.CreateInstance(entry.Connection, Guid.NewGuid(), database);
            }
            else
            {
                // Without a component, the space-separated "hidden" numbers are passed to
                // ConnectionFactory.Create, closed over the type named by "interface".
                int[] hidden = (value("hidden") ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
                MethodInfo create = typeof(ConnectionFactory).GetMethod("Create").MakeGenericMethod(Type.GetType(value("interface"), true));
                connection = (IConnection)create.Invoke(null, new object[] { hidden });
            }
            var rows = lines.Where(l => l.Key == "load").Select(l => l.Value).ToList();
            if (value("viewmodel") == null)
            {
                SetConnection((CDFConnection)connection, lines, rows);
            }
            else
            {
                var viewModel = (IConnectionViewModel)Activator.CreateInstance(Type.GetType(value("viewmodel"), true), connection, database);
                viewModel.Optimize = value("optimize") == "true";
                IRegion[] regions = viewModel.Assemble();
                // The zones are flattened, parents before children, and only zones carrying Data
                // are kept for setting inputs.
                List<object> zones = regions.SelectMany(r => AllZones(r.Zones)).Where(z => z.Data != null).Select(z => (object)z.Data).ToList();

                // Inputs are applied in file order, and visibility is read again for each one, so
                // an earlier input can hide or reveal a later one.
                foreach (KeyValuePair<string, string> line in lines.Where(l => l.Key.StartsWith("input.")))
                {
                    SetInput(zones, line.Key.Substring(6), line.Value);
                }
                if (rows.Count > 0)
                {
                    SetLoads(zones, rows);
                }
                PrintEditor(regions);
            }

            if (entry == null)
            {
                Console.WriteLine("No design component is present for " + value("code") + ": the connection holds the file's values and nothing designs it.");
                return 0;
            }
            // Cases[i] is the Description cell of the i-th load row, or null when the row has
            // none, which lets a load ID be shown by the row it came from.
            return Design(entry, (CDFConnection)connection, (ITextProvider)Activator.CreateInstance(registry.TextProviders.First()), value("report") == "true",
                rows.Select(row => Cells(row).Where(cell => cell[0].Trim() == "Description").Select(cell => cell[1].Trim()).FirstOrDefault()).ToArray());
        }

        private static IEnumerable<IZone> AllZones(IEnumerable<IZone> Zones)
        {
            // Depth-first: each zone comes before its children, and a null Children collection
            // ends that branch.
            return Zones.SelectMany(zone => new[] { zone }.Concat(zone.Children == null ? new IZone[0] : AllZones(zone.Children.Items)));
        }

        /// <summary>
        /// The editor's rows of a zone: its [Property] properties with their visibility ([PropertyVisible] of the same id).
        /// </summary>
        private static IEnumerable<Tuple<PropertyInfo, PropertyAttribute, bool>> Rows(object Zone)
        {
            PropertyInfo[] properties = Zone.GetType().GetProperties();
            foreach (PropertyInfo property in properties)
            {
                var row = property.GetCustomAttribute<PropertyAttribute>();
                if (row == null)
                {
                    continue;
                }
                // A row with no matching [PropertyVisible] property counts as visible; otherwise
                // that property's bool value is read.
                PropertyInfo visible = properties.FirstOrDefault(p => p.GetCustomAttribute<PropertyVisibleAttribute>()?.ID == row.ID);
                yield return Tuple.Create(property, row, visible == null || (bool)visible.GetValue(Zone));
            }
        }

        /// <summary>
        /// The first zone with a row of this name takes the value; a hidden row is reported and
        /// left unchanged.
        /// </summary>
        private static void SetInput(List<object> Zones, string Name, string Text)
        {
            foreach (object zone in Zones)
            {
                var row = Rows(zone).FirstOrDefault(r => r.Item1.Name == Name);
                if (row == null)
                {
                    continue;
                }
                if (!row.Item3)
                {
                    Console.WriteLine("Input " + Name + " is hidden: not set");
                    return;
                }
                row.Item1.SetValue(zone, Convert(Text, row.Item1.PropertyType, zone, Name));
                return;
            }
            Console.WriteLine("Input " + Name + " is not in the editor");
        }

        /// <summary>
        /// Each row is "Column=value; Column=value ..." by the record's property names.
        /// </summary>
        private static void SetLoads(List<object> Zones, List<string> Rows)
        {
            // Loads go into the first zone that has an array-typed row, replacing the whole array
            // with one new record per row; when no zone has one, nothing happens.
            foreach (object zone in Zones)
            {
                var row = Program.Rows(zone).FirstOrDefault(r => r.Item1.PropertyType.IsArray);
                if (row == null)
                {
                    continue;
                }
                Type recordType = row.Item1.PropertyType.GetElementType();
                Array records = Array.CreateInstance(recordType, Rows.Count);
                for (int i = 0; i < Rows.Count; i++)
                {
                    object record = Activator.CreateInstance(recordType);
                    foreach (string[] cell in Cells(Rows[i]))
                    {
                        PropertyInfo column = recordType.GetProperty(cell[0].Trim());
                        if (column == null)
                        {
                            // An unknown column name stops the program, not just the row.
                            throw new ArgumentException("The loads worksheet has no column " + cell[0].Trim());
                        }
                        column.SetValue(record, Convert(cell[1].Trim(), column.PropertyType, record, column.Name));
                    }
                    records.SetValue(record, i);
                }
                row.Item1.SetValue(zone, records);
                return;
            }
        }

        /// <summary>
        /// A load row's "Column=value" cells.
        /// </summary>
        private static IEnumerable<string[]> Cells(string Row)
        {
            // Cells without '=' are dropped, and only the first '=' splits a cell:
            // "Description=Dead; Fx=10 kN" gives ("Description", "Dead") and (" Fx", "10 kN"),
            // which callers trim.
            return Row.Split(';').Select(c => c.Split(new[] { '=' }, 2)).Where(c => c.Length == 2);
        }

        /// <summary>
        /// A code whose editor was not shipped (GB): the inputs go to the connection's properties by name, each load row
        /// ("Column=value; ...") to a new row of its Loads table.
        /// </summary>
        private static void SetConnection(CDFConnection Connection, List<KeyValuePair<string, string>> Lines, List<string> Rows)
        {
            // Only the exact value "true" turns optimization on.
            Connection.Optimize = Lines.Any(l => l.Key == "optimize" && l.Value == "true");
            foreach (KeyValuePair<string, string> line in Lines.Where(l => l.Key.StartsWith("input.")))
            {
                // An input naming no property makes GetProperty return null, so SetValue throws.
                PropertyInfo input = Connection.GetType().GetProperty(line.Key.Substring(6));
                input.SetValue(Connection, Convert(line.Value, input.PropertyType, Connection, input.Name));
            }
            object table = Connection.GetType().GetProperty("Loads").GetValue(Connection);
            foreach (string row in Rows)
            {
                // Append adds an empty row and returns its index; each cell then writes into that
                // row of the named column.
                int index = (int)table.GetType().GetMethod("Append").Invoke(table, null);
                foreach (string[] cell in Cells(row))
                {
                    object column = table.GetType().GetProperty(cell[0].Trim()).GetValue(table);
                    // Any column that is not a string column is treated as a quantity column, and
                    // its text is parsed as a Quantity.
                    if (column is IStringColumn text) text[index] = cell[1].Trim();
                    else ((IQuantityColumn)column)[index] = (Quantity)Convert(cell[1].Trim(), typeof(Quantity), null, null);
                }
            }
        }

        /// <summary>
        /// A drop-down (an int with a [Name]List) takes a number or the caption it shows.
        /// </summary>
        private static object Convert(string Text, Type Type, object Owner, string Name)
        {
            // The checks run in order; a numeric int falls through to ChangeType, while
            // non-numeric text for an int is looked up as a caption.
            if (Type == typeof(string)) return Text;
            if (Type == typeof(bool)) return bool.Parse(Text);
            if (Type == typeof(double)) return double.Parse(Text, CultureInfo.InvariantCulture);
            if (Type == typeof(Quantity)) return Quantity.Parse(Text, Quantity.ParseOptions.Default, "G", CultureInfo.InvariantCulture);
            if (Type.IsEnum) return Enum.Parse(Type, Text);
            int number;
            if (Type == typeof(int) && !int.TryParse(Text, out number))
            {
                // For example, with the property "Type" and the text "Welded", the list "TypeList"
                // gives the key whose caption is "Welded"; First throws if no caption matches.
                var list = (IEnumerable<IDisplayedKeyValuePair>)Owner.GetType().GetProperty(Name + "List").GetValue(Owner);
                return list.First(item => item.Value == Text).Key;
            }
            return System.Convert.ChangeType(Text, Type, CultureInfo.InvariantCulture);
        }

        private static void PrintEditor(IRegion[] Regions)
        {
            foreach (IRegion region in Regions)
            {
                Console.WriteLine("Region " + region.Title);
                foreach (IZone zone in AllZones(region.Zones))
                {
                    // Inactive zones are listed by title but their rows are not printed; hidden
                    // rows are skipped, and array values print their row count.
                    Console.WriteLine("  Zone " + zone.Title + (zone.IsActive ? string.Empty : " (inactive)"));
                    if (!zone.IsActive || zone.Data == null)
                    {
                        continue;
                    }
                    foreach (var row in Rows(zone.Data).Where(r => r.Item3))
                    {
                        object shown = row.Item1.GetValue(zone.Data);
                        Console.WriteLine("    [" + row.Item2.ID + "] " + row.Item2.Title + " (" + row.Item1.Name + ") = "
                            + (shown is Array ? ((Array)shown).Length + " rows" : System.Convert.ToString(shown, CultureInfo.InvariantCulture)));
                    }
                }
            }
        }

        /// <summary>
        /// As the program designs a connection (Cases: the load rows' descriptions, by the row the
        /// builder numbers its load cases with): every active input in error stops it; else the
        /// connection fills the joint and design parameters its [Design] names, the registered builder
        /// makes the design, which is optimized when the connection asks for it and reported.
        /// </summary>
        private static int Design(Registerer.ConnectionEntry Entry, CDFConnection Connection, ITextProvider Texts, bool Reported, string[] Cases)
        {
            Type type = typeof(CDFConnection);
            BindingFlags hidden = BindingFlags.Instance | BindingFlags.NonPublic;
            int count = (int)type.GetMethod("GetDataCount", hidden).Invoke(Connection, null);
            bool failed = false;
            // Data ids 1 to count − 1 are checked, and only active ids whose HasError returns a
            // value count as errors.
            for (int id = 1; id < count; id++)
            {
                var error = (int?)type.GetMethod("HasError", hidden).Invoke(Connection, new object[] { id });
                if (Connection.IsActive(id) && error.HasValue)
                {
                    Console.WriteLine("Error in [" + id + "] " + type.GetMethod("VariableName", hidden).Invoke(Connection, new object[] { id }) + ": " + Texts.ErrorMessage(error.Value));
                    failed = true;
                }
            }
            if (failed)
            {
                Console.WriteLine("The design does not run.");
                return 2;
            }

            // The joint and parameters the connection's [Design] names (the registered ones or a kind of them).
            DesignAttribute named = Entry.Connection.GetCustomAttribute<DesignAttribute>();
            var joint = (Joint)Activator.CreateInstance(named?.JointType ?? Entry.Joint);
            object parameters = Activator.CreateInstance(named?.DesignParametersType ?? Entry.DesignParameters);
            // The connection fills the new joint and parameters, and AcquireData later reads them
            // back after optimization.
            Connection.AssingData(joint, parameters);
            // The loads object is the first connection property whose type equals the registered
            // loads type.
            object loads = Entry.Connection.GetProperties().First(p => p.PropertyType == Entry.Loads).GetValue(Connection);
            var results = new Results();
            var configuration = new DesignConfiguration { Optimization = Connection.Optimize, ResultsCollector = results, DesignReporter = Reported ? new Report(Texts) : null };
            // The arguments follow the order in which the registered delegate was declared; a null
            // result means the builder had no load case to design.
            var design = (IDesign)Entry.Design.DynamicInvoke(configuration, loads, joint, parameters);
            if (design == null)
            {
                Console.WriteLine("Nothing to design (no load case).");
                return 2;
            }
            if (Connection.Optimize)
            {
                design.Optimize();
                (design as IOptimizationNotification)?.AfterOptimization?.Invoke();
                Connection.AcquireData(joint, parameters);
                Console.WriteLine("Optimized; the connection read the joint back.");
            }
            // Capacities collected during optimization are discarded, so the printout only shows
            // what Report adds.
            results.Capacities.Clear();
            design.Report();

            Console.WriteLine(("Design " + joint.DesignTag).TrimEnd());
            foreach (RCapacity capacity in results.Capacities.Values)
            {
                // The load case falls back to its number when its index is past the rows or the
                // row had no description.
                Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "  {0} at {1}: ratio {2:0.000} ({3:0.###} / {4:0.###}, load case {5}) {6}",
                    Texts.CapacityName(capacity.CapacityID), Texts.Location(capacity.Location), capacity.Ratio, capacity.Solicitation, capacity.Capacity,
                    Cases.ElementAtOrDefault(capacity.LoadID) ?? capacity.LoadID.ToString(CultureInfo.InvariantCulture), Texts.CapacityDescription(capacity.CapacityID)));
            }
            foreach (int warning in results.Warnings.Distinct())
            {
                Console.WriteLine("  Warning: " + Texts.WarningMessage(warning));
            }
            // The capacity with the highest ratio governs; with no capacities the exit code is 0.
            RCapacity governing = results.Capacities.Values.OrderByDescending(c => c.Ratio).FirstOrDefault();
            if (governing != null)
            {
                Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "Governing: {0}, ratio {1:0.000}, {2}: {3}", Texts.CapacityName(governing.CapacityID),
                    governing.Ratio, Texts.CapacityDescription(governing.CapacityID), governing.Passed ? "passes" : "fails"));
            }
            return governing == null || governing.Passed ? 0 : 3;
        }
    }

    /// <summary>
    /// The program's catalogue from the file's lines "section|material|weld|bolt|anchor = Name
    /// Key=value ...": the constructor takes its arguments by name, the rest are properties.
    /// </summary>
    internal class Catalogue : IConnectionDatabase
    {
        /// <summary>
        /// A key such as "bolt" selects the property "Bolts"; keys with no such property, such as
        /// "code", are skipped. In "bolt = M20 Grade=8.8" the first word becomes Name and "Grade"
        /// becomes 8.8. Constructor arguments are matched by name without regard to case, and a
        /// missing argument throws KeyNotFoundException. The remaining entries are set as
        /// properties, whose lookup does depend on case.
        /// </summary>
        public Catalogue(IEnumerable<KeyValuePair<string, string>> Lines)
        {
            foreach (KeyValuePair<string, string> line in Lines)
            {
                PropertyInfo list = GetType().GetProperty(char.ToUpper(line.Key[0]) + line.Key.Substring(1) + "s");
                if (list == null || list.PropertyType == typeof(string))
                {
                    continue;
                }
                string[] words = line.Value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                var values = words.Skip(1).Select(w => w.Split('=')).ToDictionary(w => w[0], w => w[1], StringComparer.OrdinalIgnoreCase);
                values["Name"] = words[0];
                MethodInfo add = list.PropertyType.GetMethod("Add");
                Type type = add.GetParameters()[0].ParameterType;
                ConstructorInfo constructor = type.GetConstructors().First();
                object article = constructor.Invoke(constructor.GetParameters().Select(p => Value(values[p.Name], p.ParameterType)).ToArray());
                foreach (KeyValuePair<string, string> item in values.Where(v => constructor.GetParameters().All(p => !p.Name.Equals(v.Key, StringComparison.OrdinalIgnoreCase))))
                {
                    PropertyInfo property = type.GetProperty(item.Key);
                    property.SetValue(article, Value(item.Value, property.PropertyType));
                }
                add.Invoke(list.GetValue(this), new[] { article });
            }
        }

        private static object Value(string Text, Type Type)
        {
            // Enums are parsed by name, and everything else is converted with invariant culture.
            return Type.IsEnum ? Enum.Parse(Type, Text) : System.Convert.ChangeType(Text, Type, CultureInfo.InvariantCulture);
        }

        public SectionList Sections { get; } = new SectionList();

        public MaterialList Materials { get; } = new MaterialList();

        public WeldList Welds { get; } = new WeldList();

        public BoltList Bolts { get; } = new BoltList();

        public AnchorList Anchors { get; } = new AnchorList();
    }

    /// <summary>
    /// Records what a design component registers, as the loading program does.
    /// </summary>
    internal class Registerer : IConnectionDesignComponentRegisterer
    {
        public class ConnectionEntry
        {
            public Type Connection, Loads, Joint, DesignParameters;
            /// <summary>
            /// Stored untyped and later called through DynamicInvoke with the configuration, loads,
            /// joint and parameters.
            /// </summary>
            public Delegate Design;
        }

        public List<Type> TextProviders { get; } = new List<Type>();

        public List<ConnectionEntry> Connections { get; } = new List<ConnectionEntry>();

        public List<Delegate> Conversors { get; } = new List<Delegate>();

        public List<Type[]> ViewModels { get; } = new List<Type[]>();

        public void RegisterTextProvider(Type TextProvider)
        {
            TextProviders.Add(TextProvider);
        }

        public void RegisterConnection<TConnection, TLoads, TJoint, TDesignParameters>(Func<DesignConfiguration, TLoads, TJoint, TDesignParameters, IDesign> Design)
            where TConnection : CDFConnection
            where TJoint : Joint
        {
            Connections.Add(new ConnectionEntry { Connection = typeof(TConnection), Loads = typeof(TLoads), Joint = typeof(TJoint), DesignParameters = typeof(TDesignParameters), Design = Design });
        }

        public void RegisterModelJointDataConversor<TModelJoint, TModelJointDesign, TLoads>(Action<TModelJoint, TModelJointDesign, TLoads> Conversor)
        {
            Conversors.Add(Conversor);
        }

        public void RegisterConnectionViewModel<TConnection, TViewModel, TReport>()
        {
            ViewModels.Add(new[] { typeof(TConnection), typeof(TViewModel), typeof(TReport) });
        }
    }

    /// <summary>
    /// The report window's part: the report's text as plain lines, indented by paragraph.
    /// </summary>
    internal class Report : IDesignReporterCallback
    {
        private readonly ITextProvider mTexts;
        /// <summary>
        /// Each open paragraph adds two spaces and each EndParagraph removes two, so after two
        /// nested paragraphs the prefix is "  |     ".
        /// </summary>
        private string mIndent = "  | ";

        public Report(ITextProvider Texts)
        {
            mTexts = Texts;
        }

        public void BeginParagraph(EParagraphType Type, string Text)
        {
            WriteText(Text);
            mIndent += "  ";
        }

        public void EndParagraph()
        {
            mIndent = mIndent.Substring(0, mIndent.Length - 2);
        }

        public void WriteTitle(string Text, ETitleType Type)
        {
            WriteText(Text.ToUpperInvariant());
        }

        public void WriteText(string Text)
        {
            Console.WriteLine(mIndent + Text);
        }

        public void WriteCapacity(RCapacity Capacity, EquationLogEntry[] Equations)
        {
            WriteText(string.Format(CultureInfo.InvariantCulture, "{0}: {1:0.###} / {2:0.###} = {3:0.000}", mTexts.CapacityName(Capacity.CapacityID), Capacity.Solicitation, Capacity.Capacity, Capacity.Ratio));
            foreach (EquationLogEntry equation in Equations)
            {
                WriteText("    " + equation.Text + "   (" + equation.Clause + ")");
            }
        }

        public void WriteCheck(RCheck Check)
        {
            WriteText(string.Format(CultureInfo.InvariantCulture, "{0} = {1:0.###} [{2} .. {3}] {4}", Check.Text, Check.Value, Check.MinValue, Check.MaxValue, Check.Passed ? "ok" : "NOT OK"));
        }

        public void WriteDataTable(string Text, IDataTable Table)
        {
            // Only the table's title is printed, not its contents.
            WriteText(Text);
        }

        public void WriteRatio(string Heading, RCapacity Critical)
        {
            // A null critical capacity is printed as "-".
            WriteText(Heading + ": " + (Critical == null ? "-" : Critical.Ratio.ToString("0.000", CultureInfo.InvariantCulture)));
        }

        public void WriteWarning(int Warning, WarningTypes Type)
        {
            WriteText(Type + ": " + mTexts.WarningMessage(Warning));
        }
    }

    /// <summary>
    /// The design's results: the last value of each capacity (by number and location), warnings.
    /// </summary>
    internal class Results : IDesignResultsCollector
    {
        /// <summary>
        /// Keyed by capacity ID and location, so a later value with the same key replaces the
        /// earlier one; for example, the last load case reported for the same capacity is the one
        /// kept.
        /// </summary>
        public Dictionary<Tuple<int, int>, RCapacity> Capacities { get; } = new Dictionary<Tuple<int, int>, RCapacity>();

        public List<int> Warnings { get; } = new List<int>();

        public void AddCapacity(RCapacity Capacity)
        {
            Capacities[Tuple.Create(Capacity.CapacityID, Capacity.Location)] = Capacity;
        }

        public void AddCheck(RCheck Check)
        {
            // Failed checks are printed as they arrive, and passing checks are ignored.
            if (!Check.Passed)
            {
                Console.WriteLine("  Check failed: " + Check.Text + " = " + Check.Value.ToString(CultureInfo.InvariantCulture));
            }
        }

        public void AddWarning(int Warning, WarningTypes Type, bool Critical)
        {
            // Duplicates are kept here, and Design prints each warning only once.
            Warnings.Add(Warning);
        }

        public void AddNote(string Note)
        {
        }
    }
}
