/*
 * Writes a structural model to an ISM repository and reads it back, choosing the mode from the
 * arguments. A factory builds the model for each write, either the sample frame or a tank wall
 * built from the tank arguments. In hub mode the repository is created once and HubExchange takes
 * over. Otherwise the repository is created, then updated, then read through no filter and through
 * several filter classes loaded from the program folder, each read printing the objects it kept.
 * Finally the entry-point variable is cleared and one more repository is created, which shows how
 * a write fares without it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Bentley.iTwinServicesAddIn.DataModels;
using Bentley.Structural.Ism.Api_9_0;
using ELLATRO;
using ELLATRO.RCDC.Interface.DataHelper;
using ELLATRO.RCDC.Interface.Shared;

namespace ExchangeHost
{
    /// <summary>
    /// Does the design program's part for the model exchange: points the ISM API at its runtime,
    /// writes the concrete design program's sample model (or a tank wall with its shear links)
    /// into a repository (create, then update), and reads the repository back through each filter,
    /// printing the objects kept per type; or pushes the sample model to the hub (see HubExchange).
    /// </summary>
    internal static class Program
    {
        private const string ENTRY_POINT_VARIABLE = "ISM_ENTRYPOINT_PATH_9_0";

        private static int Main(string[] args)
        {
            // Accepted forms: one argument; eight with "tank" second, e.g. "r.ism tank 10 4 0.3 2
            // 3 15"; or four with "hub" second.
            if (args.Length != 1 && !(args.Length == 8 && args[1] == "tank") && !(args.Length == 4 && args[1] == "hub"))
            {
                Console.WriteLine("Usage: ExchangeHost <repository file> [tank <length> <height> <thickness> <link zone start> <link zone length> <links>]");
                Console.WriteLine("       ExchangeHost <repository file> hub <project id> <iModel id>");
                return 1;
            }
            string repository = Path.GetFullPath(args[0]);
            // The sample frame, or a tank wall with its shear links.
            Func<OperationType, RModel> model = operation => SampleModel(operation);
            if (args.Length == 8)
            {
                // Arguments 2 to 6 are read with the invariant culture, so "0.3" parses alike in
                // every locale; args[7] is the link count.
                double[] wall = args.Skip(2).Take(5).Select(a => double.Parse(a, CultureInfo.InvariantCulture)).ToArray();
                model = operation => TankWall.Model(wall[0], wall[1], wall[2], wall[3], wall[4], int.Parse(args[7], CultureInfo.InvariantCulture));
            }
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // The variable is set before any write or read so the ISM API finds the entry point
            // beside the program.
            Environment.SetEnvironmentVariable(ENTRY_POINT_VARIABLE, Path.Combine(folder, "Bentley.Structural.Ism.EntryPoint.dll"));

            // The offset saved with the project (X;Y;Z;rotation), and the one the services add-in holds now.
            ItwinModelInfo.ModelOffset = "1000;2000;0;0";
            // The same offset as the saved string, held as numbers for the writer.
            var offset = new ModelOffset { X = 1000, Y = 2000, Z = 0, Rotation = 0 };
            if (args.Length == 4)
            {
                // The model pushed to file first, then to the hub.
                Write(OperationType.CreateRepo, repository, offset, model);
                // Hub mode ends here with HubExchange's exit code, so no filtered reads run.
                return HubExchange.Run(repository, Guid.Parse(args[2]), Guid.Parse(args[3]));
            }
            // Create and then update go to the same file, each with a freshly built model.
            Write(OperationType.CreateRepo, repository, offset, model);
            Write(OperationType.UpdateRepo, repository, offset, model);

            IIsmApi api = IsmEntryPoint.GetIsmApi();
            Read(api, repository, "no filter", null, null, null);
            // The last argument is handed to the filter class as its initializer text.
            Read(api, repository, "020, substructure \"Level 1\"", "Staad.Interop.ISM.Filter.dll", "Staad.Interop.ISM.Filter.StaadISMModelFilter", "Level 1");
            Read(api, repository, "110, Update", "CalvitorIsmFilters.dll", "CalvitorIsmFilters.FdnFilter", "Update");
            // e.g. frame.ism gives frame.omissions.log for the filter to write into.
            string omissions = Path.ChangeExtension(repository, ".omissions.log");
            // This initializer is a list of key=value pairs split by "|", with the path quoted.
            Read(api, repository, "004", "Bentley.LorneRia.Services.ISM.dll", "Bentley.LorneRia.Services.ISM.IsmStandardFilter",
                "OmissionPath=\"" + omissions + "\"|ConsiderLoads=true|SyncMembersAlignment=true|SyncSteelConnections=false|SyncResults=true|UnusedObjects=false");
            // DefaultIfEmpty prints "(nothing omitted)" when the log has no lines.
            Console.WriteLine("  omission log: " + string.Join(", ", File.ReadAllLines(omissions).DefaultIfEmpty("(nothing omitted)")));
            // The same filter again with the UnusedObjects key left out, so the two outputs can be
            // compared.
            Read(api, repository, "004 without UnusedObjects", "Bentley.LorneRia.Services.ISM.dll", "Bentley.LorneRia.Services.ISM.IsmStandardFilter",
                "OmissionPath=\"" + omissions + "\"|ConsiderLoads=true|SyncMembersAlignment=true|SyncSteelConnections=false|SyncResults=true");

            // Setting the variable to null removes it from the process environment.
            Environment.SetEnvironmentVariable(ENTRY_POINT_VARIABLE, null);
            // A separate ".unset" file keeps the repository read above unchanged.
            Write(OperationType.CreateRepo, repository + ".unset", offset, model);
            return 0;
        }

        private static RModel SampleModel(OperationType operation)
        {
            RModel model = new ClsDataConverter(operation).RModel;
            // The design program's other lists: no rebars designed, no objects of an earlier export.
            model.Rebars = new List<RRebar>();
            model.ISMRemoveObjects = new List<string[]>();
            return model;
        }

        private static void Write(OperationType operation, string repository, ModelOffset offset, Func<OperationType, RModel> model)
        {
            var writer = new ClsISMDataWriter
            {
                OperationType = operation,
                RModel = model(operation),
                ModelOffset = offset,
                UseChangeManagementUi = false,
                CommitMessage = operation + " from the design program",
            };
            // The result's first element tells whether ISM is installed and the second whether the
            // write succeeded.
            bool[] result = writer.WriteData(repository);
            Console.WriteLine(operation + " " + Path.GetFileName(repository) + ": ISM installed " + result[0] + ", written " + result[1]);
        }

        private static void Read(IIsmApi api, string repository, string title, string filter, string filterClass, string initializer)
        {
            Console.WriteLine("Read through " + title + ":");
            try
            {
                // Filter assemblies are looked up in the program folder; a null filter passes null
                // and reads unfiltered.
                string filterPath = filter == null ? null : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, filter);
                IIsmModel model = api.ReadRepository(repository, filterPath, filterClass, initializer);
                if (model.GetObjects().Count == 0)
                {
                    Console.WriteLine("  (nothing kept)");
                }
                // Objects are grouped by ISM type, each group listing its ids.
                foreach (IGrouping<IsmObjectType, IIsmObject> kept in model.GetObjects().GroupBy(o => o.IsmType))
                {
                    Console.WriteLine("  " + kept.Key + ": " + kept.Count() + " (" + string.Join(", ", kept.Select(o => o.Id)) + ")");
                }
                foreach (IIsmStraightPerpendicularRebar link in model.GetStraightPerpendicularRebars())
                {
                    Console.WriteLine("  link " + link.Id + " from " + Point(link.LayoutPath.StartPoint) + " to " + Point(link.LayoutPath.EndPoint));
                }
                // Only the first curve member's defined properties are printed.
                IIsmCurveMember member = model.GetCurveMembers().FirstOrDefault();
                if (member != null)
                {
                    Console.WriteLine("  " + member.Id + " properties: " + string.Join(", ", member.DefinedProperties()));
                }
            }
            catch (Exception ex)
            {
                // Any failure of this read prints its type and message and returns, so the later
                // reads still run.
                Console.WriteLine("  " + ex.GetType().Name + ": " + ex.Message);
            }
        }

        private static string Point(IIsmPoint3D point)
        {
            // Invariant culture with up to four decimals, e.g. 1.23456 prints as 1.2346 and 2 as
            // 2.
            return FormattableString.Invariant($"({point.X:0.####}, {point.Y:0.####}, {point.Z:0.####})");
        }
    }
}
