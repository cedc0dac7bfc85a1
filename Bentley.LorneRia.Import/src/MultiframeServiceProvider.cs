/*
 * Runs a Multiframe import as a service. Run creates the importer, times PerformImport with
 * wall-clock DateTime.Now, stores its result in data.Success and then writes the log together with
 * the importer's error messages. The log is written whether the import returns true or false; only
 * an exception from PerformImport skips it.
 */
using System;

namespace Bentley.LorneRia.Import
{
    public class MultiframeServiceProvider : Services.IServiceProvider
    {
		private readonly Guid m_mfGuid;

		public MultiframeServiceProvider()
		{
			// Every instance reports the same fixed GUID.
			m_mfGuid = new Guid("9682FDC9-4821-40EC-8ED4-B34DC6495235");
		}

		public void Run(MultiframeImportData data)
		{
			MultiframeImport multiframeImport = new MultiframeImport();
			DateTime start = System.DateTime.Now;
			data.Success = multiframeImport.PerformImport(data.Configuration, data.Model, data.SpcService, data.Message, data.Progress);
			TimeSpan ts = System.DateTime.Now - start;
			MultiframeImportLogDetails logDetails = new MultiframeImportLogDetails();
			logDetails.PrintSxModelDetails(data.Model, data.Configuration.SxLogFile, data.Configuration.DetailedLog, multiframeImport.ErrorMessages, ts);
		}

		public Guid Guid
		{
			get { return m_mfGuid; }
		}

		public string Name
		{
			get { return "Multiframe Import"; }
		}

		public Type TargetType
		{
			get { return typeof(MultiframeImportData); }
		}

		public object GetService(Type serviceType)
		{
			// No services are offered; every requested type yields null.
			return null;
		}
	}
}
