using System;
using System.IO;
using System.Reflection;
using Bentley.iTwinServicesAddIn.AssemblyResolver;
using Xunit;

namespace Foundation.Tests.Parts
{
    public class AssemblyResolverTests
    {
        [Fact]
        public void ResolverLoadsAnAssemblyFromTheAssembliesFolderBesideTheCaller()
        {
            string folder = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Assemblies");
            Directory.CreateDirectory(folder);
            string source = typeof(CommonAssembliesResolver).Assembly.Location;
            string name = "ResolverProbe" + Guid.NewGuid().ToString("N");
            File.Copy(source, Path.Combine(folder, name + ".dll"), true);

            CommonAssembliesResolver.ParentAssembly = ParentAssembly.ApiImplementation;
            Assembly found = CommonAssembliesResolver.AssemblyResolve(null, new ResolveEventArgs(name + ", Version=1.0.0.0"));
            Assembly missing = CommonAssembliesResolver.AssemblyResolve(null, new ResolveEventArgs("NoSuchAssembly"));

            Assert.NotNull(found);
            Assert.Null(missing);
        }
    }
}
