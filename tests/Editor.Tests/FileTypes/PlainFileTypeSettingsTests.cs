using Bentley.Staad.Editor.FileTypes.Err;
using Bentley.Staad.Editor.FileTypes.Log;
using Bentley.Staad.Editor.Shared.FileTypes.Data;
using Xunit;

namespace Editor.Tests.FileTypes
{
    /// <summary>
    /// The modules themselves name WPF's FixedDocument and can't be loaded under Mono; their
    /// settings classes are what GetFileTypeSettings hands the editor.
    /// </summary>
    public class PlainFileTypeSettingsTests
    {
        [Fact]
        public void ErrAndLogDefaultsAreSetOnConstruction()
        {
            foreach (FileTypeSettings settings in new FileTypeSettings[] { new ErrFileTypeSettings(), new LogFileTypeSettings() })
            {
                Assert.Equal("Courier New", settings.FontSettings.FontFamily);
                Assert.Equal(11.0, settings.FontSettings.FontSize);
                Assert.Equal("White", settings.GeneralSettings.BackgroundColor);
                Assert.Equal("#FFDDD9C2", settings.GeneralSettings.LineHighlightColor);
            }

            Assert.Equal(".ERR", new ErrFileTypeSettings().FileType);
            Assert.Equal(".LOG", new LogFileTypeSettings().FileType);
        }
    }
}
