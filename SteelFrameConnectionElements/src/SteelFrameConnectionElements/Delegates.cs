using SteelFrameConnectionElements;

namespace SteelFrameConnectionElements
{
    /// <summary>
    /// A yes/no answer a joint gives for one of its connectors (whether it is continuous).
    /// </summary>
    public delegate bool TOnGetBooleanForIndex(ConnectorPosition Index);
}
