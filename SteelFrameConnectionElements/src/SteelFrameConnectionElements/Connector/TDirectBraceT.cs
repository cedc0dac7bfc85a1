using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// A connection part of a gusset or brace joint, as the joint builds it and its design reads it.
    /// </summary>
    public partial class TDirectBraceT : TDirectlyConnectedBrace
    {
    }
}
