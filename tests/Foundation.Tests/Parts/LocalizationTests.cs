/*
 * Checks that resource properties from two localization assemblies return their English text.
 */
using Xunit;

namespace Foundation.Tests.Parts
{
    public class LocalizationTests
    {
        [Fact]
        public void ConnectionTagKeyReadsBackAsItsText()
        {
            Assert.Equal("Delete", ConnectionTagLink.Localization.ConnectionTagLinkRes.CON_TAG_DELETE);
        }

        [Fact]
        public void ScriptEditorKeyReadsBackAsItsText()
        {
            Assert.Equal("App Name", Bentley.Staad.ScriptEditor.Localization.ScriptEditorStringResources.Label_AppName);
        }
    }
}
