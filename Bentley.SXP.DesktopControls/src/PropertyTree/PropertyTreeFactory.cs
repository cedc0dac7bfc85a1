using System.Resources;
using Bentley.LorneRia.Constructs.PropertyTree;

namespace Bentley.LorneRia.DesktopControls.PropertyTree
{
    public class PropertyTreeFactory
    {
        /// <summary>
        /// Loads the given structure into the property tree control.
        /// </summary>
        /// <param name="control">the property tree control to assing data and properties.</param>
        /// <param name="structure">the data intended to load on property tree control. </param>
        /// <param name="resourceManager">the resource manager to load strings stated in structure parameter.</param>
        public void Run(Bentley.LorneRia.DesktopControls.PropertyTree.PropertyTree control, PropertyTreeStructure structure, ResourceManager resourceManager = null)
        {
            TreeNodesConstructor constructor = new TreeNodesConstructor(resourceManager);
            // The collection is assigned before the null check, so a null structure leaves the
            // control with an empty tree.
            control.Collection = new PropertyCollection(constructor.Construct(structure, control.NotifieChanged));

            if (structure == null)
            {
                return;
            }

            // In fixed widths mode only the editor width is taken. Otherwise the label share comes
            // from the ratio of the structure's two widths.
            if (control.ConsiderFixedWidths)
            {
                control.EditorFixedWidth = structure.EditorWidth;
            }
            else
            {
                control.DivisionPercent = structure.LabelWidth / structure.PropertyColumnWidth;
            }

            control.RequestControlSource = structure.RequestControlSource;
        }
    }
}
