/*
 * Base for per-file-type editor settings. The protected constructor creates the general, font,
 * syntax color and smart edit groups, then calls SetDefaultSettings, which forwards to the
 * overridable OnSetDefaultSettings hook. Subclasses set FileType and fill their defaults in that
 * hook; the base hook does nothing.
 */
namespace Bentley.Staad.Editor.Shared.FileTypes.Data
{
    public class FileTypeSettings
    {
        protected FileTypeSettings()
        {
            GeneralSettings = new FileTypeGeneralSettings();
            FontSettings = new FileTypeFontSettings();
            SyntaxColorSettings = new FileTypeSyntaxColorSettings();
            SmartSettings = new SmartEditSettings();
            // The four groups must exist before this call, because an override of
            // OnSetDefaultSettings runs here, before any subclass constructor body, and can rely
            // only on what the base constructor has already set.
            SetDefaultSettings();
        }
        
        public string FileType { get; protected set; }

        public FileTypeGeneralSettings GeneralSettings { get; private set; }
        
        public FileTypeFontSettings FontSettings { get; private set; }

        public FileTypeSyntaxColorSettings SyntaxColorSettings { get; private set; }

        public SmartEditSettings SmartSettings { get; private set; }

        /// <summary>
        /// Calling this again reruns the hook on the same group objects; they are not recreated, so
        /// any value the hook does not set keeps its current value.
        /// </summary>
        public void SetDefaultSettings()
        {
            OnSetDefaultSettings();
        }

        protected virtual void OnSetDefaultSettings()
        {
             
        }
    }
}
