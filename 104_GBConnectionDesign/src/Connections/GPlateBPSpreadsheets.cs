using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Spreadsheets;
using SteelConnectionElements;
using Material_Library_GB;
using Section_Library_CN;
using System.Windows.Controls;
using ConnectionDesignFramework.Report.Standard;
using Code_UI;
using Code_UI.MaterialLibrary;

namespace GBConnectionDesign.Connections
{
    [Connection("Bentley.GB.GPlateBP", "GBP", "GPlateBP.html", "｛5406D6F4-F00D-4147-9288-129CA8F73598｝")]
    [GBConnection("Gusset", "ColumnToBase", "Gusset")]
    [Model(typeof(IModelJointColumnBase), typeof(IModelJointDesignColumnBaseGB))]
    [Design(typeof(GussetBasePlateBracesJoint), typeof(DesignParametersGB))]
    public partial class GPlateBP : SteelConnection, IGPlateBP, IConnection
    {
        private readonly IConnectionDatabase mDatabase;
        /// <summary>
        /// Copies this connection's load table onto another connection of the same kind. Only Loads
        /// is copied, so other tables on Target are left as they are. A null Target throws.
        /// </summary>
        private void CopySpreadsheetsTo(IGPlateBP Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }
    }
}
