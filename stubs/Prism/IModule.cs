// Stand-in for Prism's IModule (Microsoft.Practices.Prism.Modularity), which is not served: a module
// the shell builds from its container and initializes once it is loaded.
namespace Microsoft.Practices.Prism.Modularity
{
    public interface IModule
    {
        void Initialize();
    }
}
