/*
 * Checks how ApplicationThemeHandler reads the saved theme from a user settings INI file. The
 * UserSettingsIni environment variable points it at a temporary file for each test instance, and
 * Dispose clears the variable and deletes the file.
 */
using System;
using System.IO;
using Bentley.Staad.SharedUtilities.Managed;
using Bentley.Staad.Theme;
using Xunit;

namespace Gui.Tests.Theme
{
    public class ApplicationThemeHandlerTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps each test's settings file apart from the others and from
        /// real user settings.
        /// </summary>
        private readonly string _ini = Path.Combine(Path.GetTempPath(), "w1theme_" + Guid.NewGuid().ToString("N") + ".ini");

        public ApplicationThemeHandlerTests()
        {
            Environment.SetEnvironmentVariable("UserSettingsIni", _ini);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("UserSettingsIni", null);
            File.Delete(_ini);
        }

        [Fact]
        public void TheSavedThemeIsReadByNameOrNumberElseColorful()
        {
            // With no theme saved yet, the handler falls back to Colorful.
            Assert.Equal(ApplicationTheme.Colorful, ApplicationThemeHandler.GetThemeColor());

            UserSettingsConfig.ApplicationTheme = "Green";
            Assert.Equal(ApplicationTheme.Green, ApplicationThemeHandler.GetThemeColor());
            // A number is read as the enum's value, so "3" gives Purple.
            UserSettingsConfig.ApplicationTheme = "3";
            Assert.Equal(ApplicationTheme.Purple, ApplicationThemeHandler.GetThemeColor());
            // The name is matched with case.
            UserSettingsConfig.ApplicationTheme = "blue";
            Assert.Equal(ApplicationTheme.Colorful, ApplicationThemeHandler.GetThemeColor());
        }
    }
}
