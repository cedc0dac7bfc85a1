/*
 * Reflects over the public static string properties of the cloud-analysis resource class, expects
 * 76 of them, each resolving to non-empty text (a failure names the key), and spot-checks one
 * label.
 */
using System.Linq;
using System.Reflection;
using Bentley.Staad.CloudServices.Shared.Resource;
using Xunit;

namespace Gui.Tests.CloudServicesShared
{
    public class CloudAnalysisResourceTests
    {
        [Fact]
        public void EveryResourceKeyResolves()
        {
            var keys = typeof(CloudAnalysisResource).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToList();

            Assert.Equal(76, keys.Count);
            Assert.All(keys, p => Assert.False(string.IsNullOrEmpty((string)p.GetValue(null)), p.Name));
            Assert.Equal("Cloud Engine", CloudAnalysisResource.CloudEngine_Label);
        }
    }
}
