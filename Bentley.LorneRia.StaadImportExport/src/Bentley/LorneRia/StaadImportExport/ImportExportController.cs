/*
 * Runs the operation for the configured mode. Create and update go through DoCreateStd. ReadStdp
 * returns false without doing any work. ReadStd and every other mode throw ArgumentException.
 * DoCreateStd reads the meshed model, then reads the stdp file using the base name of the mesh
 * file, packs both results into a StdExportDataContainer and returns the result of
 * CreateStdServiceProvider.Run.
 */
using System;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Meshing;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.StaadImportExport
{
    internal class ImportExportController
    {
        public bool Execute(ImportExportConfiguration config, CatalogManager catalogManager)
        {
            switch (config.Mode)
            {
                case OperationMode.CreateNewStd:
                case OperationMode.UpdateStdp:
                    {
                        return DoCreateStd(config, catalogManager);
                    }
                case OperationMode.ReadStdp:
                    {
                        return false;
                    }
                default:
                    throw new ArgumentException();
            }
        }

        private bool DoCreateStd(ImportExportConfiguration config, CatalogManager catalogManager)
        {
            // Any exception thrown while reading or running is turned into false, so the caller
            // sees only success or failure.
            try
            {
                var meshingMap = new MeshingMap();
                // The object initializer sets the Manager of the new model's Sections and
                // Materials collections to the same catalog manager.
                var meshedModel = new MeshedModel(catalogManager) { Sections = { Manager = catalogManager }, Materials = { Manager = catalogManager } };
                var meshedModelData = new MeshedModelData(meshedModel, meshingMap);
                MeshedModelReader.Read(new[] { config.SecondaryStxfile }, ref meshedModelData);
                // Only the file name without its extension is passed on, so work\frame.stxm gives
                // "frame" to ReadAll.
                var stxmFileName = System.IO.Path.GetFileNameWithoutExtension(config.SecondaryStxfile);
                var stdpReader = new StdpReader();
                stdpReader.ReadAll(config.Stxfile, stxmFileName, catalogManager);
                var stdpModel = stdpReader.DefaultModel;
                var catalog = stdpReader.Catalog;
                var dataContainer = new StdExportDataContainer(stdpReader.ModelGeneralData, catalog, meshedModelData, stdpModel, config, catalogManager);
                var serviceProvider = new CreateStdServiceProvider();
                return serviceProvider.Run(dataContainer);
            }
            catch (Exception e)
            {
                var message = e.Message;
                return false;
            }
        }
    }
}
