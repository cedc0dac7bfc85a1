using System;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using Bentley.iTwinServicesAddIn.Api_1_1;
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

        /// <summary>
        /// 063's CreateServer loads the implementation from the install folder and runs its factory;
        /// a library the factory uses, beside the implementation, loads only then and is still found
        /// there.
        /// </summary>
        [Fact]
        public void ServerCreatedThroughTheApiFindsTheImplementationDependenciesInTheInstallFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "itsai-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var dependencyName = new AssemblyName("ServerDependency" + Guid.NewGuid().ToString("N"));
            AssemblyBuilder dependency = AppDomain.CurrentDomain.DefineDynamicAssembly(dependencyName, AssemblyBuilderAccess.Save, folder);
            TypeBuilder marker = dependency.DefineDynamicModule(dependencyName.Name, dependencyName.Name + ".dll").DefineType("Marker", TypeAttributes.Public);
            marker.CreateType();
            dependency.Save(dependencyName.Name + ".dll");

            // The implementation's factory takes Marker's type handle and, standing in for the server,
            // returns none.
            var implementationName = new AssemblyName("Bentley.iTwinServicesAddIn");
            AssemblyBuilder implementation = AppDomain.CurrentDomain.DefineDynamicAssembly(implementationName, AssemblyBuilderAccess.Save, folder);
            TypeBuilder server = implementation.DefineDynamicModule(implementationName.Name, "Bentley.iTwinServicesAddIn.dll").DefineType("Bentley.iTwinServicesAddIn.LocalServer", TypeAttributes.Public);
            ILGenerator il = server.DefineMethod("CreateInstance", MethodAttributes.Public | MethodAttributes.Static, typeof(ILocalServer), Type.EmptyTypes).GetILGenerator();
            il.Emit(OpCodes.Ldtoken, marker);
            il.Emit(OpCodes.Pop);
            il.Emit(OpCodes.Ldnull);
            il.Emit(OpCodes.Ret);
            server.CreateType();
            implementation.Save("Bentley.iTwinServicesAddIn.dll");

            Environment.SetEnvironmentVariable("ITSAI_DEPENDENCY_DIR", folder);
            try
            {
                Assert.Null(EntryPoint.CreateServer());
                Assert.Contains(AppDomain.CurrentDomain.GetAssemblies(), assembly => !assembly.IsDynamic && assembly.GetName().Name == dependencyName.Name);
            }
            finally
            {
                Environment.SetEnvironmentVariable("ITSAI_DEPENDENCY_DIR", null);
            }
        }
    }
}
