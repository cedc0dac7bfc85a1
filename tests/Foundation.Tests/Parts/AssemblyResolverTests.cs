using System;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using Bentley.iTwinServicesAddIn.AssemblyResolver;
using Xunit;

namespace Foundation.Tests.Parts
{
    public class AssemblyResolverTests
    {
        /// <summary>
        /// Attached to AppDomain.AssemblyResolve as 028 attaches it, the resolver is called by the
        /// runtime and finds a library in Assemblies/ beside the add-in (the folder the runner
        /// loaded 064 from).
        /// </summary>
        [Fact]
        public void ResolverAttachedToTheDomainLoadsAnAssemblyFromTheAssembliesFolder()
        {
            string folder = Path.Combine(Path.GetDirectoryName(typeof(CommonAssembliesResolver).Assembly.Location), "Assemblies");
            Directory.CreateDirectory(folder);
            var name = new AssemblyName("ResolverProbe" + Guid.NewGuid().ToString("N"));
            AssemblyBuilder builder = AppDomain.CurrentDomain.DefineDynamicAssembly(name, AssemblyBuilderAccess.Save, folder);
            builder.DefineDynamicModule(name.Name, name.Name + ".dll");
            builder.Save(name.Name + ".dll");

            CommonAssembliesResolver.ParentAssembly = ParentAssembly.LocalServer;
            AppDomain.CurrentDomain.AssemblyResolve += CommonAssembliesResolver.AssemblyResolve;
            try
            {
                Assert.Equal(name.Name, Assembly.Load(name.Name).GetName().Name);
                Assert.Throws<FileNotFoundException>(() => Assembly.Load("NoSuchAssembly"));
            }
            finally
            {
                AppDomain.CurrentDomain.AssemblyResolve -= CommonAssembliesResolver.AssemblyResolve;
            }
        }
    }
}
