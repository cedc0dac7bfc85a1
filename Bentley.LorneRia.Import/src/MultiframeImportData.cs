/*
 * Bundles the configuration, target model and services that one import run needs. Success starts
 * false and is replaced by the import's result in MultiframeServiceProvider.Run; the other
 * properties can only be set through the constructor.
 */
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Database;

namespace Bentley.LorneRia.Import
{
	public class MultiframeImportData
	{
		public MultiframeImportData(MultiframeImportConfiguration config, MultiframeModel model, IModelCatalogService spcService, IMessaging messaging, IProgress progress)
		{
			Success = false;
			Configuration = config;
			Model = model;
			SpcService = spcService;
			Message = messaging;
			Progress = progress;
		}

		internal MultiframeImportConfiguration Configuration { get; private set; }

		internal MultiframeModel Model { get; private set; }

		internal IModelCatalogService SpcService { get; private set; }

		internal IMessaging Message { get; private set; }

		internal IProgress Progress { get; private set; }

		internal bool Success { get; set; }
	}
}
