using ConnectionDesignFramework.Collections.Geometrical;
using ConnectionDesignFramework.Collections.Output;
using ConnectionDesignFramework.Collections.Protection;
using ConnectionDesignFramework.DesignModel.Geometry;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using GBConnectionDesign.Connections.Display;
using GBConnectionDesign.Connections.Protection;
using General.DxfDrawing.LineStypes;
using SteelConnectionElements;

namespace GBConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
    {
        /// <summary>
        /// Overrides the SteelConnection reset without calling the base version, so this method
        /// restores defaults solely through AssignDefaultVariablesValue.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }
    }
}
