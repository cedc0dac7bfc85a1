using System.Collections.Generic;
using Bentley.LorneRia.Constructs.RibbonToolbar;

namespace Bentley.LorneRia.DesktopControls.RibbonToolbar
{
    /// <summary>
    /// The items of a group from one panel start to the next, with the gap before them.
    /// </summary>
    internal class RibbonGroupedItems : List<RibbonBaseItem>
    {
        public GapType GapType { get; set; }
    }
}
