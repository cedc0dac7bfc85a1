using System;
using System.Linq;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.Meshing;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Services.Persistence;
using Bentley.Structural.Units;
using MeshOptions = Bentley.LorneRia.Meshing.MeshOptions;
using ModelIntersectionMap = Bentley.LorneRia.Meshing.ModelIntersectionMap;

namespace ModelHost
{
    /// <summary>
    /// Does the desktop program's part before it starts the export program (096), which it hands a
    /// project file and the meshed model of its model:
    ///   export STDP STXA   saves the project file (with the merge tolerance of the mesh options in
    ///                      its general data), meshes the model with the plates kept whole and puts
    ///                      its loads on (as `transfer`), and saves the meshed model: each of the
    ///                      meshed model's and the map's collections, listed by name in the table
    ///                      the meshed model reader looks for
    /// </summary>
    public static class ExportSteps
    {
        /// <summary>
        /// The exit code of the step, or -1 when args[1] names none.
        /// </summary>
        public static int Run(string[] args, HostCatalog catalog, HostModel model)
        {
            if (args.Length < 4 || args[1] != "export")
            {
                return -1;
            }
            var options = new MeshOptions { SurfaceActive = false };
            var generalData = new ModelGeneralData(new ModelPropertiesConversor(null), null);
            var meshOptions = new PropertyList();
            meshOptions.Add("MergeNodesTolerance", Quantity.FromL(options.Tolerance, GlobalUnitSystem.Length.Unit));
            generalData["MeshOptions"] = PropertySet.New(meshOptions);
            System.IO.File.Delete(args[2]);
            ProjectFile.Save(args[2], catalog, model, generalData);

            var input = MeshingSteps.InputModel(catalog, model);
            var map = new ModelIntersectionMap(MeshingSteps.Intersect(input, options.Tolerance), options);
            var meshed = MeshingSteps.Mesh(input, options, map);
            MeshingSteps.Transfer(input, meshed, options.Tolerance);
            SaveMeshedModel(args[3], meshed);
            Console.WriteLine("Project file {0}, meshed model {1}: {2} nodes, {3} beams, {4} shells", args[2], args[3],
                meshed.Model.Nodes.Count, meshed.Model.Members.Count, meshed.Model.Surfaces.Count);
            return 0;
        }

        public static void SaveMeshedModel(string file, MeshedModelData meshed)
        {
            System.IO.File.Delete(file);
            var collections = meshed.Model.Collections.Concat(meshed.MeshModelMap.Collections).ToList();
            var directory = new Table(MeshedModelReader.DirectoryName, MeshedModelReader.DirectoryGuid);
            var name = directory.AddColumn<string>("Name");
            var reference = directory.AddColumn<string>("Guid");
            foreach (var collection in collections)
            {
                var row = directory.Append();
                name[row] = collection.CollectionName;
                reference[row] = collection.Guid.ToString("D");
            }
            var service = new PersistenceService(new SQLitePersistenceStorage(), file);
            service.OpenOrCreateDatabase();
            service.ConnectDatabase();
            try
            {
                service.BeginTransaction();
                service.Save(RawDataHandler.ExtractFrom(directory, null));
                foreach (var collection in collections)
                {
                    service.Save(collection.RawData);
                }
                service.CommitTransaction();
            }
            finally
            {
                service.DisconnectDatabase();
                service.CloseDatabase();
            }
        }
    }
}
