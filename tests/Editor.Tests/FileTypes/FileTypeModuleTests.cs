/*
 * Loads each editor file-type module the way the program does and checks the settings and language
 * each one hands back. The error and log modules share one set of font and colour settings over
 * plain text, and the text module gives no settings. The ANL and STD languages are checked by the
 * foreground colours their classification providers resolve.
 */
using ActiproSoftware.Text.Implementation;
using Bentley.Staad.Editor.FileTypes.Anl;
using Bentley.Staad.Editor.FileTypes.Err;
using Bentley.Staad.Editor.FileTypes.Log;
using Bentley.Staad.Editor.FileTypes.Std;
using Bentley.Staad.Editor.FileTypes.Txt;
using Bentley.Staad.Editor.Shared.FileTypes;
using Editor.Tests.Std;
using Xunit;

namespace Editor.Tests.FileTypes
{
    /// <summary>
    /// The file-type modules as the editor program loads them: created, initialized and with their
    /// language services loaded (the taggers' colours through the WPF stand-ins).
    /// </summary>
    public class FileTypeModuleTests
    {
        /// <summary>
        /// The test assembly's location is passed as the module folder, with null as the second
        /// argument, and the language services are loaded before the module is returned.
        /// </summary>
        private static IFileTypeModule Load(IFileTypeModule module)
        {
            module.InitializeModule(typeof(FileTypeModuleTests).Assembly.Location, null);
            module.LoadLanguageServices();
            return module;
        }

        [Fact]
        public void ModulesLoadAndGiveTheirSettingsAndLanguage()
        {
            foreach (var module in new[] { Load(new ErrFileTypeModule()), Load(new LogFileTypeModule()) })
            {
                var settings = module.GetFileTypeSettings();
                // Each module's settings name the same file type as the module's extension.
                Assert.Equal(module.GetFileTypeExtension(), settings.FileType);
                Assert.Equal("Courier New", settings.FontSettings.FontFamily);
                Assert.Equal(11.0, settings.FontSettings.FontSize);
                Assert.Equal("White", settings.GeneralSettings.BackgroundColor);
                Assert.Equal("#FFDDD9C2", settings.GeneralSettings.LineHighlightColor);
                Assert.Same(SyntaxLanguage.PlainText, module.GetLanguage());
            }

            var txt = Load(new TxtFileTypeModule());
            Assert.Null(txt.GetFileTypeSettings());
            Assert.Same(SyntaxLanguage.PlainText, txt.GetLanguage());

            // The analysis output's colours: "Blue" by name, the note's as #AARRGGBB.
            var anl = (AnlFileLanguage)Load(new AnlFileTypeModule()).GetLanguage();
            Assert.Equal("ANL", anl.Key);
            Assert.Equal("#FF0000FF", anl.ClassificationTypeProvider.GetHighlightingStyleFromClassificationType("Warning").Foreground.ToString());
            Assert.Equal("#FF07C9B4", anl.ClassificationTypeProvider.GetHighlightingStyleFromClassificationType("Note").Foreground.ToString());

            // The input file's command keywords in red.
            var std = (StdFileLanguage)StdLanguage.Module.GetLanguage();
            Assert.Equal(".STD", StdLanguage.Module.GetFileTypeSettings().FileType);
            // The keyword colour is read from HighlightingStyleRegistry using the provider's
            // Keyword type instead of a name string.
            Assert.Equal("#FFFF0000", std.ClassificationTypeProvider.HighlightingStyleRegistry[std.ClassificationTypeProvider.Keyword].Foreground.ToString());
        }
    }
}
