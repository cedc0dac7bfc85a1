/*
 * Exports a model into a STAAD file through an OpenSTAAD handler, either updating an existing file
 * or creating a new one. A runner is chosen first, using a message-server variant when IPC is
 * enabled. When updating, the existing model is opened, backed up and read before the writer runs.
 * The writer runs between queued actions that switch handler updates off and on, a save is queued
 * after it, and runner.Run executes the queue. Exceptions are turned into messages in the caller's
 * list and the method returns false.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;
using Bentley.LorneRia;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services.Database;
using Bentley.LorneRia.Services.DatabaseSPro;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Services.Meshing;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.FileImportMessaging;
using Bentley.LorneRia.Constructs;

namespace Bentley.LorneRia.StaadImportExport
{
    public class StaadExport
    {
        /// <summary>
        /// Any exception from FileInfo, such as one raised by a malformed path, is reported as a
        /// missing file, which leads toward the new-model branch rather than an error.
        /// </summary>
        private bool FileExists(string staadfile)
        {
            try
            {
               return (new FileInfo(staadfile)).Exists;
            }
            catch
            {
                return false;
            }

        }

        public StaadExport()
        {
        }

        public bool PerformExport(
                    StaadHandler openstaadhandler,
                    ImportExportConfiguration config,
                    ModelGeneralData modelGeneralData,
                    Catalog catalog,
                    MeshedModelData modelData,
                    StdpModel stdpModel,
                    Bentley.LorneRia.Services.Database.IModelCatalogService spcService,
                    Bentley.LorneRia.Services.DatabaseSPro.IModelCatalogService sproDbService,
                    List<string> errorMessages)
        {
            // Stays null unless IPC is enabled, which is why the outer finally checks it before
            // ending the process.
            ServerMessaging serverMessaging = null;
            ProcessRunner runner;
            if (config.EnableIpc) {
                serverMessaging = new ServerMessaging();
                serverMessaging.ConnectToWCFService();
                // Only the existence result is passed to the runner; later branching reads
                // runner.ReadPreviousFile instead of checking the file again.
                runner=new ProcessRunnerIPC(FileExists(config.StaadFile), serverMessaging, errorMessages);
            } else {
                runner=new ProcessRunner(FileExists(config.StaadFile),errorMessages);
            }

            try{
                runner.ShowMessage(Import.MESSAGE_StartedExporting);

             	// Read the existing analytical model from STAAD
                var staadReader = new StaadReader ( openstaadhandler, runner); 
                // Both objects are built before the handler is initialized, and nothing is read
                // from STAAD until staadReader.Run is called below.
                var staadWriter = new StaadWriter(openstaadhandler, staadReader, modelGeneralData, catalog,
	                                              modelData, stdpModel, spcService, sproDbService, errorMessages, runner,
	                                              config.ConfigFile, config.UseSProDatabase, config.Stxfile);
 
                try
                {
                    // An initialization failure returns false without adding a message; SaveLog
                    // still runs, but CloseStaadModel does not because its try has not been
                    // entered.
                    if (!openstaadhandler.Initialize()) return false;

                    int loadresult;
                    if (runner.ReadPreviousFile) { // if we are updating existing file
                        runner.ShowMessage(Import.MESSAGE_OPENING_INITIAL_STD_MODEL);
                        int ret = openstaadhandler.OpenStaadModel(config.StaadFile, out loadresult);
                        // A nonzero open result is only recorded, and the export continues.
                        if (ret != 0)
                            errorMessages.Add(OpenStaadException.GetMessage(ret));
                        // The backup is named after the Stx file, not the STAAD file, and
                        // overwrites an earlier backup.
                        if (File.Exists(config.StaadFile)) //save initial STD file as a backup for Delta report
                            File.Copy(config.StaadFile, Path.ChangeExtension(config.Stxfile, ".STD.bak"), true);

                        // The UID file is looked for next to the STAAD file under the same base
                        // name.
                        String uidInit = Path.ChangeExtension(config.StaadFile, ".UID");
                        if (File.Exists(uidInit)) 
                            File.Copy(uidInit, Path.ChangeExtension(config.Stxfile, ".UID.bak"), true);
                    }
                    else {
                        runner.ShowMessage(Import.MESSAGE_CREATING_NEW_STD_MODEL);
                        // The exception is caught by the outer catch, so the caller sees its
                        // message and a false result.
                        if (!openstaadhandler.NewStaadModel(config.StaadFile, out loadresult)) 
                            throw new OpenStaadException(loadresult);
                    }

                    try
                    {
                        // Starts at 1 mm and, when a mesh merge tolerance is set, drops just below
                        // it: a 0.5 mm setting gives min(1, 0.5 − 0.01) = 0.49 mm, while a 5 mm
                        // setting keeps 1 mm.
                        double mergenodes = 1.0 * GlobalUnitSystem.Length.mm;
                        object v;
                        if (((NamedPropertiesTable)modelGeneralData)["MeshOptions"].TryGet<Quantity>("MergeNodesTolerance", out v))
                            mergenodes = Math.Min(mergenodes, ((Quantity)v).ToDouble() - 0.01 * mergenodes);

                        staadReader.SetTolerance(mergenodes);

                        if (runner.ReadPreviousFile) {
                            staadReader.Run();
                            // The disable action is queued before the writer runs and the enable
                            // action after it, so the runner executes them around whatever was
                            // queued in between.
                            Action disableHandlerUpdatesAction = () => {
                                openstaadhandler.GeometrySetUpdateMode(1); // disable geometry/physical updates
                                openstaadhandler.LoadSetUpdateMode(1); // disable loads updates
                            };
                            runner.AddAction(disableHandlerUpdatesAction);
                        }
                        try {
                            staadWriter.Run();
                        }
                        finally {
                           if (runner.ReadPreviousFile) {
                                Action enableHandlerUpdatesAction = () => {
                                    openstaadhandler.GeometrySetUpdateMode(0); // enable geometry/physical updates
                                    openstaadhandler.LoadSetUpdateMode(0); // enable loads updates
                                };
                                runner.AddAction(enableHandlerUpdatesAction);
                            }
                        }
                        // save the .std file after all geometry and loads added
                        runner.AddProgressAction(openstaadhandler.SaveStaadModel, Import.MESSAGE_SAVING_ANALYTICAL_MODEL);

                        // The runner's result, which covers the queued save, becomes the export
                        // result; the handler is closed after this returns.
                        return runner.Run();
                    }
                    finally {
                        // close the OpenSTAAD.dll
                        openstaadhandler.CloseStaadModel();
                    }
                }

                finally {
                    // Save Error ,warning and information messages in the TDE to a log file for debugging
                    openstaadhandler.SaveLog(config.StaadFile);
                }
            }
            catch (Exception ex)
            {
                // Only the outer message and one level of inner message are kept.
                string msg = ex.Message;
                if (ex.InnerException != null)
                    msg += "\n" + ex.InnerException.Message;
                errorMessages.Add(msg);
                return false;
            }
            finally {
                // Runs on every exit path, including the early false return after a failed
                // initialization.
                if (serverMessaging!=null) serverMessaging.EndProcess();
            }
        }
    }
}
