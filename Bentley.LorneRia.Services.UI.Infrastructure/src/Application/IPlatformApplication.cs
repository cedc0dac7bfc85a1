/*
 * Declares the host application contract: callers hand it registries to fill with modules and
 * services, open, create and save models by file name, and assign product, language, config path
 * and named parameters. Its other members expose application state for reading.
 */
using Bentley.LorneRia.Constructs.RibbonToolbar;
using System;

namespace Bentley.LorneRia.Services.UI.Infrastructure.Application
{
    public interface IPlatformApplication
    {
        void RegisterModules(IModuleRegistry registry);
        void RegisterServices(IServiceRegistry registry);
        void OpenFile(string fileName);
        void OpenFile(string fileName, bool isUIActive);
        void NewModel(bool discardChanges);
        void SaveModel(string fileName);
        void AssignProductInfo(int? productId, string version, string trialKey);
        void AssignLanguage(string language);
        void SetConfigFilePath(string configFilePath);
        void SetParameter(string name, object value);

        ILicenseService LicenseService{ get; }
        string Title { get; }
        ApplicationData ApplicationData { get; }
        LayoutMode LayoutMode { get; }
        CustomColors RibbonColors { get; }
        /// <summary>
        /// The only settable property, so a caller can install an Action taking a bool.
        /// </summary>
        Action<bool> PostMessageRecoveryFileSaved { get; set; }
    }
}
