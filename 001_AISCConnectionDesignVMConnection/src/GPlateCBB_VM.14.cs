using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
    }
}
