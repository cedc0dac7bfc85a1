using System;
using System.Collections.Generic;
using System.IO;
namespace Bentley.LorneRia.StaadImportExport
{
    /// <summary>
    /// This function creates the service required to generate STD file.
    /// This will be instantiated only while import process via ITWIN, for each instance call.
    /// </summary>
    class CreateStdServiceProvider
	{
        /// <summary>
        /// This creates a StaadExport class and StaadHandler  and coordinates to create 
        /// Std file.
        /// as part of service creations
        /// </summary>
        /// <param FirstParam="container">This is an instance of StdIExportDataContainer which contains the 
        /// config, catalog, modelgeneral data,models, etc which is used to
        /// create std files.</param>
        /// <seealso cref="StaadExport" />
        /// <seealso cref="StaadHandler"/>
		public bool Run(StdExportDataContainer container)
		{
			// The list is created outside the try so the finally block can still write whatever
			// was collected if PerformExport throws.
			List<string> errors = new List<string>();
			try
			{
                StaadExport export = new StaadExport();
				StaadHandler handler = new StaadHandler();
				bool returnValue = export.PerformExport(handler,
															container.Configuration,
															container.ModelGeneralData,
															container.Catalog,
															container.MeshedModelData,
															container.StdpModel,
															container.CatalogManager.SpcService, 
															container.CatalogManager.SproDbService, 
															errors);
				return returnValue;
			}
			catch 
			{
				// The exception itself is not recorded; only messages already added to errors
				// reach the log.
				return false;
			}
			finally
			{
				// The error log is written only when there are errors, and it overwrites any
				// earlier one. For example, "model.std" gives "model.ERROR.Log".
				if (errors.Count > 0)
				{
					using (StreamWriter writer = new StreamWriter(Path.ChangeExtension(container.Configuration.StaadFile, @"ERROR.Log"), false))
					{
						writer.Write(String.Join("\n", errors));
					}
				}
			}
		}        
    }
}
