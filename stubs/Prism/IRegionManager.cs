// Stand-in for Prism's IRegionManager (Microsoft.Practices.Prism.Regions), which is not served: the
// shell's regions a module may place its views in; the modules here only keep it.
namespace Microsoft.Practices.Prism.Regions
{
    public interface IRegionManager
    {
    }
}
