/*
 * One region of the status bar, set as StatusBarStructure's left, center or right items, with its
 * controls described by a control array structure.
 */
using Bentley.LorneRia.Constructs.ControlArray;

namespace Bentley.LorneRia.Constructs.StatusBar
{
    public class StatusBarItem
    {
        public StatusBarItem(ControlArrayStructure itemStructure)
        {
            ItemStructure = itemStructure;
        }

        public ControlArrayStructure ItemStructure { get; private set; }
    }
}
