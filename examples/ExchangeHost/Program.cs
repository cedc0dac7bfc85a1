using System;
using System.Collections.Generic;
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
    /// writes the concrete design program's sample model into a repository (create, then update),
    /// and reads the repository back through each filter, printing the objects kept per type.
    /// </summary>
    internal static class Program
    {
        private const string ENTRY_POINT_VARIABLE = "ISM_ENTRYPOINT_PATH_9_0";

        private static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("Usage: ExchangeHost <repository file>");
                return 1;
            }
            string repository = Path.GetFullPath(args[0]);
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            Environment.SetEnvironmentVariable(ENTRY_POINT_VARIABLE, Path.Combine(folder, "Bentley.Structural.Ism.EntryPoint.dll"));

            // The offset saved with the project (X;Y;Z;rotation), and the one the services add-in holds now.
            ItwinModelInfo.ModelOffset = "1000;2000;0;0";
            var offset = new ModelOffset { X = 1000, Y = 2000, Z = 0, Rotation = 0 };
            Write(OperationType.CreateRepo, repository, offset);
            Write(OperationType.UpdateRepo, repository, offset);

            IIsmApi api = IsmEntryPoint.GetIsmApi();
            Read(api, repository, "no filter", null, null, null);
            Read(api, repository, "020, substructure \"Level 1\"", "Staad.Interop.ISM.Filter.dll", "Staad.Interop.ISM.Filter.StaadISMModelFilter", "Level 1");
            Read(api, repository, "110, Update", "CalvitorIsmFilters.dll", "CalvitorIsmFilters.FdnFilter", "Update");
            string omissions = Path.ChangeExtension(repository, ".omissions.log");
            Read(api, repository, "004", "Bentley.LorneRia.Services.ISM.dll", "Bentley.LorneRia.Services.ISM.IsmStandardFilter",
                "OmissionPath=\"" + omissions + "\"|ConsiderLoads=true|SyncMembersAlignment=true|SyncSteelConnections=false|SyncResults=true|UnusedObjects=false");
            Console.WriteLine("  omission log: " + string.Join(", ", File.ReadAllLines(omissions).DefaultIfEmpty("(nothing omitted)")));
            Read(api, repository, "004 without UnusedObjects", "Bentley.LorneRia.Services.ISM.dll", "Bentley.LorneRia.Services.ISM.IsmStandardFilter",
                "OmissionPath=\"" + omissions + "\"|ConsiderLoads=true|SyncMembersAlignment=true|SyncSteelConnections=false|SyncResults=true");

            Environment.SetEnvironmentVariable(ENTRY_POINT_VARIABLE, null);
            Write(OperationType.CreateRepo, repository + ".unset", offset);
            return 0;
        }

        private static void Write(OperationType operation, string repository, ModelOffset offset)
        {
            RModel model = new ClsDataConverter(operation).RModel;
            // The design program's other lists: no rebars designed, no objects of an earlier export.
            model.Rebars = new List<RRebar>();
            model.ISMRemoveObjects = new List<string[]>();
            var writer = new ClsISMDataWriter
            {
                OperationType = operation,
                RModel = model,
                ModelOffset = offset,
                UseChangeManagementUi = false,
                CommitMessage = operation + " from the design program",
            };
            bool[] result = writer.WriteData(repository);
            Console.WriteLine(operation + " " + Path.GetFileName(repository) + ": ISM installed " + result[0] + ", written " + result[1]);
        }

        private static void Read(IIsmApi api, string repository, string title, string filter, string filterClass, string initializer)
        {
            Console.WriteLine("Read through " + title + ":");
            try
            {
                string filterPath = filter == null ? null : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, filter);
                IIsmModel model = api.ReadRepository(repository, filterPath, filterClass, initializer);
                if (model.GetObjects().Count == 0)
                {
                    Console.WriteLine("  (nothing kept)");
                }
                foreach (IGrouping<IsmObjectType, IIsmObject> kept in model.GetObjects().GroupBy(o => o.IsmType))
                {
                    Console.WriteLine("  " + kept.Key + ": " + kept.Count() + " (" + string.Join(", ", kept.Select(o => o.Id)) + ")");
                }
                IIsmCurveMember member = model.GetCurveMembers().FirstOrDefault();
                if (member != null)
                {
                    Console.WriteLine("  " + member.Id + " properties: " + string.Join(", ", member.DefinedProperties()));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("  " + ex.GetType().Name + ": " + ex.Message);
            }
        }
    }
}
