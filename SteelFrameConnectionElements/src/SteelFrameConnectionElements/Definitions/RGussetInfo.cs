using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// The gusset of a braced joint: how the uniform force method's moment is taken and the joint's callbacks.
    /// </summary>
    public class RGussetInfo
    {
        public UFMMomentAppliedToInterface MomentProvidedBy { get; set; }

        public UpdateDataDelegate OnAdjustGeometry { get; set; }

        public TOnGetBooleanForIndex OnIsContinuous { get; set; }

        public UpdateDataDelegate OnUpdateData { get; set; }
    }
}
