using System;
using System.IO;
using Bentley.LorneRia.Import;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Database;
using Bentley.Structural.Geometry;

namespace ModelHost
{
    /// <summary>
    /// Does the desktop program's part for the frame-model import (095):
    ///   import FILE      reads another program's binary model into the model of a new project (its
    ///                    sections and materials going to that project's catalogue), through the
    ///                    shell's PlatformService, with the loads and a detailed log (FILE.log);
    ///                    prints the imported model and the log
    /// Sections and materials are left out: the import looks them up in the catalogue, which can't be
    /// connected here (a Windows service).
    /// </summary>
    public static class ImportSteps
    {
        /// <summary>
        /// The exit code of the step (1 when the import fails), or -1 when args[1] is not "import".
        /// </summary>
        public static int Run(string[] args, HostCatalog catalog, HostModel model)
        {
            if (args.Length < 3 || args[1] != "import")
            {
                return -1;
            }
            var project = new HostCatalog();
            var imported = new HostModel("Imported model", project.Info);
            var log = args[2] + ".log";
            var data = new MultiframeImportData(new MultiframeImportConfiguration(args[2], log, true, false, true),
                Target(project, imported), new ModelCatalogService(), new ModellingSteps.HostMessaging(), new HostProgress());
            var service = new PlatformService();
            service.SubscribeServiceProvider(new MultiframeServiceProvider());
            try
            {
                service.Run(new object[] { data });
            }
            catch (Exception e) when (e is MultiframeImportException || e is FileNotFoundException)
            {
                Console.WriteLine("{0} {1}", e.Message, e.InnerException?.Message);
                return 1;
            }
            Console.Write(Program.Describe(imported));
            Console.WriteLine("Log {0}:", log);
            Console.Write(File.ReadAllText(log));
            return 0;
        }

        /// <summary>
        /// The collections the import fills: the new model's, and the catalogue's sections and materials.
        /// </summary>
        public static MultiframeModel Target(HostCatalog catalog, HostModel model)
        {
            return new MultiframeModel
            {
                Nodes = model.Nodes,
                Members = model.Members,
                Surfaces = model.Surfaces,
                SurfaceOpenings = model.SurfaceOpenings,
                Sections = catalog.Sections,
                Materials = catalog.Materials,
                LoadCases = model.LoadCases,
                LoadGroups = model.LoadGroups,
            };
        }
    }

    /// <summary>
    /// The shell's progress bar: keeps the values a task sets and tells of cancelling.
    /// </summary>
    public class HostProgress : Bentley.LorneRia.Constructs.IProgress
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public double Progress { get; set; }
        public TaskType Type { get; set; }
        public string ErrorMessage { get; set; }
        public string SuccessfulMessage { get; set; }
        public bool IsCancelled { get; private set; }
        public event ProccessCanceledDelegate OnCancel;
        public Action CancellationFinished { get; set; }
        public Action NotifyDeactive { get; set; }
        public Action NotifyDescriptionHasChanged { get; set; }
        public Action NotifyFinished { get; set; }
        public Action NotifyHasError { get; set; }
        public Action NotifyProgressHasChanged { get; set; }
        public Action NotifyStartActivate { get; set; }
        public Action NotifyTitleHasChanged { get; set; }
        public Action NotifyTypeHasChanged { get; set; }

        public void Activate()
        {
            NotifyStartActivate?.Invoke();
        }

        public void Deactivate()
        {
            NotifyDeactive?.Invoke();
        }

        public void Cancel()
        {
            IsCancelled = true;
            OnCancel?.Invoke();
            CancellationFinished?.Invoke();
        }
    }
}
