/*
 * Reads a line-based input file of variables, formulas and values, then prints each formula's
 * result and each value shown by its DataType, once under the SI and once under the English unit
 * system. Inputs.Read fills three lists in file order, and Calculate resolves variable names from
 * those lists, so the file must be read before either pass. The inputs are then written to an XML
 * file and read back, and the reread counts and formula order are compared with the originals.
 * Last, the Connect client is initialized and queried, with a login window shown only when it is
 * loaded but nobody is signed in.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Bentley.LorneRia.Services.ConnectIntegration;
using General.Core;

namespace CoreHost
{
    /// <summary>
    /// A variable of the input file.
    /// </summary>
    public class Variable
    {
        public string Name;
        public double Value;
    }

    /// <summary>
    /// What the input file holds; it is also the object written to XML and read back.
    /// </summary>
    public class Inputs
    {
        public List<Variable> Variables = new List<Variable>();
        public List<string> Formulas = new List<string>();
        public List<string> Values = new List<string>();

        public static Inputs Read(string path)
        {
            var inputs = new Inputs();
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                // Only a line whose first non-blank character is '#' is a comment; a '#' later in
                // a line stays part of the key or text.
                if (line.Length == 0 || line.StartsWith("#")) continue;
                // The count of 2 splits at the first '=' only, so "formula = a=b" keeps "a=b" as
                // the text.
                string[] kv = line.Split(new[] { '=' }, 2);
                string key = kv[0].Trim(), text = kv[1].Trim();
                // For "let x = 2.5" the key is "let x", giving Name "x" and Value 2.5; the
                // invariant culture makes the dot the decimal separator on every machine.
                if (key.StartsWith("let "))
                    inputs.Variables.Add(new Variable { Name = key.Substring(4).Trim(), Value = double.Parse(text, CultureInfo.InvariantCulture) });
                else if (key == "formula")
                    inputs.Formulas.Add(text);
                else if (key == "value")
                    inputs.Values.Add(text);
                else
                    throw new InvalidDataException("unknown key " + key);
            }
            return inputs;
        }
    }

    /// <summary>
    /// Does the desktop program's part for the general core and the sign-in client: it sets the unit
    /// system, calculates formulas, shows values by DataType, keeps an object in XML and asks the
    /// Connect client for its state.
    /// </summary>
    public static class Program
    {
        private const string OWNER = "CoreHost";

        private static string Calculate(string formula, Inputs inputs)
        {
            try
            {
                // A new calculator is built per formula, and its callback looks up the shared
                // variable list whenever a name is asked for.
                var calculator = new CEquationCalculator();
                // First takes the earliest variable with the name, so a repeated let keeps its
                // first value; an unknown name makes First throw, and the catch below turns that
                // into an error string.
                calculator.OnGetVariableValue = name => inputs.Variables.First(v => v.Name == name).Value;
                ICalculator result = calculator.Assemble(new EquationParser().Parse(formula).Root);
                // Logic formulas print their evaluated result as is; others print the number with
                // up to six significant digits, so 1/3 gives "0.333333".
                return result.Type == EEquationType.Logic ? result.Evaluate().ToString() : result.Calculate().ToString("G6", CultureInfo.InvariantCulture);
            }
            catch (Exception exception)
            {
                // The inner message, when present, is added in parentheses so a wrapped cause
                // still shows on the output line.
                string inner = exception.InnerException == null ? string.Empty : " (" + exception.InnerException.Message + ")";
                return "error: " + exception.Message + inner;
            }
        }

        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: CoreHost <input file> [xml file]");
                return 2;
            }
            // Errors while reading the input file, such as an unknown key, are not caught and end
            // the program.
            Inputs inputs = Inputs.Read(args[0]);

            // The unit system is set before each pass prints anything, so every formula and value
            // appears once per system.
            foreach (UnitSystems system in new[] { UnitSystems.SI, UnitSystems.English })
            {
                BaseUnitSystem.Set(OWNER, system);
                Console.WriteLine("== " + system);
                foreach (string formula in inputs.Formulas)
                    Console.WriteLine("  " + formula + " = " + Calculate(formula, inputs));
                foreach (string value in inputs.Values)
                {
                    // A value line holds a DataType member name and a number separated by spaces;
                    // tokens after the second are ignored.
                    string[] parts = value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    // Enum.Parse matches the name case-sensitively and throws for an unknown one,
                    // which is not caught here.
                    var dataType = (DataType)Enum.Parse(typeof(DataType), parts[0]);
                    double number = double.Parse(parts[1], CultureInfo.InvariantCulture);
                    Console.WriteLine("  " + parts[0] + " " + parts[1] + " -> " + number.ToSmartString(dataType, " [", "]"));
                }
            }

            // Without a second argument the XML goes to a fixed file in the temporary folder,
            // replaced on every run.
            string xml = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "CoreHost.xml");
            XMLFileSerializer.Serialize(xml, inputs);
            // Formulas are compared item by item and in order; variables and values are checked by
            // count only.
            Inputs back = XMLFileSerializer.Deserialize<Inputs>(xml);
            Console.WriteLine("== XML " + xml + ": " + back.Variables.Count + " variables, " + back.Formulas.Count + " formulas, "
                + back.Values.Count + " values read back, " + (back.Formulas.SequenceEqual(inputs.Formulas) ? "same" : "different") + " formulas");

            Console.WriteLine("== Connect client");
            var connect = new ConnectClientService(() => Console.WriteLine("  event: signed in"), () => Console.WriteLine("  event: signed out"));
            connect.Initialize();
            PrintStatus(connect);
            if (connect.Loaded() && !connect.IsLoggedIn)
            {
                Console.WriteLine("  login window: " + connect.ShowLoginWindow(IntPtr.Zero));
                PrintStatus(connect);
            }
            ConnectUserData user = connect.GetUserInformation();
            Console.WriteLine("  user: '" + user.FullName + "' <" + user.Email + "> " + user.Organization + " " + user.PortalUrl);
            // IsLoggedIn is read again, so a sign-in made through the window above also leads to a
            // logout and a final status.
            if (connect.IsLoggedIn)
            {
                Console.WriteLine("  logged out: " + connect.LoggedOut());
                PrintStatus(connect);
            }
            return 0;
        }

        /// <summary>
        /// Prints the loaded and logged-in flags, then every message the client holds with its
        /// type.
        /// </summary>
        private static void PrintStatus(ConnectClientService connect)
        {
            Console.WriteLine("  loaded " + connect.Loaded() + ", logged in " + connect.IsLoggedIn);
            foreach (var message in connect.Messages)
                Console.WriteLine("  " + message.Type + ": " + message.Text);
        }
    }
}
