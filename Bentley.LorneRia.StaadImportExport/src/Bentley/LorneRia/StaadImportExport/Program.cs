using Bentley.LorneRia.Constructs;
using General.Core;
using Bentley.LorneRia.Services.Geometry;
using Bentley.Structural.Geometry;
using Bentley.LorneRia.Services.ModelData;
using CommandLine;
using System;
using System.IO;
using System.Windows.Forms;

namespace Bentley.LorneRia.StaadImportExport
{
    internal class Program
    {
        /// <summary>
        /// Owner tag under which the vertical axis and base unit system are registered.
        /// </summary>
        public const string OWNER = "StaadImportExport";
        /// <summary>
        /// The entry function from which all calls initiated.
        /// This takes the staad input, secondary input, Options, Catalog file and Config file as input and 
        /// convert it into STD file.
        /// </summary>
        /// <param name="args">the input arguments as passed by the calling program.</param>
        /// <returns>0 if the function has been exited unsuccessfully and 1 if the function has been exited successfully.</returns>
        /// <remarks>If "STAAD_IMPORT_EXPORT_MESSAGE" is defined as secondary environment in machine, 
        /// then this function enters the debug mode by showing a message to attach the process while    
        /// debugging.</remarks>
        private static int Main(string[] args)
		{
			// Any failure, including a bad command line, ends here with exit code 0. The progress
			// log is saved only on the normal path, so nothing is written on failure.
			try
			{
                // Setting this variable to any non-empty value pauses start-up on a message box so
                // a debugger can be attached.
                if (!String.IsNullOrEmpty(Environment.GetEnvironmentVariable("STAAD_IMPORT_EXPORT_MESSAGE")))
                {
                    MessageBox.Show("program start");
                }
                var commandLineHandler = new CommandLineHandler();
				var configuration = commandLineHandler.Parse(args);
                // The progress log sits beside the secondary file, with only its last extension
                // replaced. For example, "C:\w\model.stx" becomes "C:\w\model.AfterSPPM.log".
                LogProgress.CreateLog(Path.ChangeExtension(configuration.SecondaryStxfile, ".AfterSPPM.log"));
                LogProgress.Add("Process",true);
                
                // The axis and unit system are set before the catalog is connected and before the
                // export runs.
                OrthogonalAxis.SetVerticalAxis(OWNER, configuration.VerticalAxis == VerticalAxis.ZUp ? Bentley.GeometryNET.DVector3d.UnitZ : Bentley.GeometryNET.DVector3d.UnitY);
                BaseUnitSystem.Set(OWNER, GetUnitSystem(configuration.UnitSystem), GetUnitSpecification(configuration.UnitSystem));
                LogProgress.Add("Before ConnectCatalog");

                var catalogManager = new CatalogManager();
                // In STAAD.Pro database mode the catalog path is never connected, although the
                // parser still requires it.
                if(configuration.UseSProDatabase)
                {
                    catalogManager.ConnectSProDatabase();
                }
                else
                {
                    catalogManager.ConnectCatalog(configuration.Catalog);
                }
                // The model path must be set before export, because External sections in STAAD.Pro
                // database mode resolve against it.
                catalogManager.SetModelPath(configuration.Stxfile);
                LogProgress.Add("After ConnectCatalog");
                // The error file name must be assigned before Execute so that errors raised during
                // the import land in "<secondary>.err".
                OpenStaadException.FileName = Path.ChangeExtension(configuration.SecondaryStxfile, ".err");

                LogProgress.Add("ImportExportController",true);
                var importExports = new ImportExportController();
                // The exit code is 1 on success and 0 on failure, matching the catch below.
                var returnValue = importExports.Execute(configuration, catalogManager) ? 1 : 0;
                LogProgress.Add("ImportExportController",false);
                LogProgress.Add("Process", false);
                LogProgress.SaveLog();
                return returnValue;
            }
            catch
            {
                return 0;
            }
		}
        /// <summary>
        /// Gets the unit specification which needs to be passed while generating the STAAD file.
        /// </summary>
        /// <param name="baseUnit">Specifies whether the unit specification of the STAAD file needs to be SI or ENGLISH.</param>
        /// <returns>ENGLISH if the baseUnit is English else SI.</returns>
        private static Bentley.Structural.UnitsApi1.UnitSystemSpec GetUnitSpecification(BaseUnit baseUnit)
        {
            // Only English maps to the English specification; every other value falls back to SI.
            // This must stay in step with GetUnitSystem.
            switch (baseUnit)
            {
                case BaseUnit.English:
                    return ImportExportExtensions.DefaultEnglish;
                default:
                    return ImportExportExtensions.DefaultSI;
            }
        }

        /// <summary>
        /// Gets the unit system which needs to be passed while generating the STAAD file.
        /// </summary>
        /// <param name="baseUnit">Specifies whether the unit system of the STAAD file needs to be SI or ENGLISH.</param>
        /// <returns>English if the baseUnit is English else Metric.</returns>
        private static UnitSystems GetUnitSystem(BaseUnit baseUnit)
        {
            // Only English maps to English units; every other value falls back to Metric. This
            // must stay in step with GetUnitSpecification.
            switch (baseUnit)
            {
                case BaseUnit.English:
                    return UnitSystems.English;
                default:
                    return UnitSystems.Metric;
            }
        }
    }
}
