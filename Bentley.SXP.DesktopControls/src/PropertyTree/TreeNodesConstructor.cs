/*
 * Converts a PropertyTreeStructure into a TreeNodes<PropertyDefinition> hierarchy for the property
 * tree control. Each structure item becomes a PropertyDefinition. Group and empty items get no
 * editor, and every other item gets a PropertyDataEditor configured by PropertyDataEditorFactory.
 * The walk is depth-first: each added node's returned index becomes the parent of its children.
 * Construct stores the change notifier before building, because every editor created during the
 * walk is handed that notifier.
 */
using System;
using System.Resources;
using System.Windows;
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Constructs.PropertyTree;
using ListItemType = Bentley.LorneRia.Constructs.PropertyTree.ListItemType;
using General.Core;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.DesktopControls.PropertyDataEditor;
using PropertyTreeStructure = Bentley.LorneRia.Constructs.PropertyTree.PropertyTreeStructure;

namespace Bentley.LorneRia.DesktopControls.PropertyTree
{
    internal class TreeNodesConstructor
    {
        /// <summary>
        /// Loaded on the first editor creation and then shared by every editor this instance
        /// builds.
        /// </summary>
        private ResourceDictionary m_controlArrayStyles;
        private ResourceManager m_resourceManager;
        /// <summary>
        /// Set by Construct before the tree is built. CreatePropertyDefinition passes it to each
        /// new editor.
        /// </summary>
        private Action m_propertyNotifier;
        
        private TextAlignment ConvertToTextAligment(TextJustification value)
        {
            switch (value)
            {
                case TextJustification.Left:
                    return TextAlignment.Left;
                case TextJustification.Center:
                    return TextAlignment.Center;
                case TextJustification.Right:
                    return TextAlignment.Right;
                default:
                    // Unrecognised justification values fall back to left alignment instead of
                    // throwing.
                    return TextAlignment.Left;
            }
        }
        
        private void CreateControlArrayStyleDictionary()
        {
            if (m_controlArrayStyles == null)
            {
                m_controlArrayStyles = new DesktopControls.ControlArray.ControlArrayStylesLoader().Load();
            }
        }
        
        /// <summary>
        /// Builds one value editor. Item-type specific settings are applied before the factory's
        /// Build call, which then fills in the editor from the item.
        /// </summary>
        private IDataEditorHandler CreateDataEditor(PropertyBaseItem item, double multiLinesItemHeight, Action PropertyNotifier)
        {
            CreateControlArrayStyleDictionary();

            PropertyDataEditor.PropertyDataEditor propertyValueControl = new PropertyDataEditor.PropertyDataEditor();
            if (item is PropertyListDataItem)
            {
                // The multi-line item height is applied to list items whose list type is neither a
                // drop-down list nor a drop-down combo, and to list-box items, but only inside
                // this list-item check and only when the height is positive.
                if ((item as PropertyListDataItem).ListItemType != ListItemType.DropDownList
                    && (item as PropertyListDataItem).ListItemType != ListItemType.DropDownCombo
                    || item is PropertyListBoxDataItem)
                {
                    if (multiLinesItemHeight > 0)
                    {
                        propertyValueControl.AssignItemHeight(multiLinesItemHeight);
                    }
                }
            }

            // Only string items flagged as multi-line switch the editor into multi-line mode.
            if (item is PropertyStringDataItem)
            {
                if ((item as PropertyStringDataItem).IsMultiline)
                {
                    propertyValueControl.AssignMultiLine(true);
                }
            }

            // The style dictionary was made non-null by CreateControlArrayStyleDictionary at the
            // start of this method.
            propertyValueControl.controlArrayView.ItemStyle = m_controlArrayStyles;
            
            PropertyDataEditor.PropertyDataEditorFactory propDataEditorFactory = new PropertyDataEditor.PropertyDataEditorFactory();
            propDataEditorFactory.Build(propertyValueControl, item, multiLinesItemHeight, PropertyNotifier, m_resourceManager);

            return propertyValueControl;
        }
        
        private PropertyDefinition CreatePropertyDefinition(PropertyBaseItem item, double multiLinesItemHeight)
        {
            PropertyDefinition propDef;
            
            // Group and empty items get a null editor, so PropertyDefinition.HasDataEditor is
            // false for them and DrawingNodesStructure lays them out label-only.
            if (item is PropertyEmptyDataItem || item is PropertyGroupItem)
            {
                propDef = new PropertyDefinition(
                                        item.Id,
                                        item.Property,
                                        null,
                                        item.IsVisible,
                                        item.IsEnabled,
                                        item.HelpFile);
            }
            else
            {
                propDef = new PropertyDefinition(
                                        item.Id,
                                        item.Property,
                                        CreateDataEditor(item, multiLinesItemHeight, m_propertyNotifier),
                                        item.IsVisible,
                                        item.IsEnabled,
                                        item.HelpFile);
            }
            

            propDef.LabelAligment = ConvertToTextAligment(item.PropertyJustification);

            return propDef;
        }

        /// <summary>
        /// Recursively adds a node and all its descendants under parentIndex, using the index
        /// returned by Add as the parent of the next level.
        /// </summary>
        private void AddTreeNodeChild(TreeNodes<PropertyDefinition> source, int parentIndex, PropertyTreeNode node, double multiLinesItemHeight)
        {
            int nodeIndex = source.Add(parentIndex, CreatePropertyDefinition(node.Item, multiLinesItemHeight));
            if (node.HasChildren)
            {
                foreach (var child in node.Children)
                {
                    AddTreeNodeChild(source, nodeIndex, child, multiLinesItemHeight);
                }
            }
        }
        
        /// <summary>
        /// Top-level items are added without a parent, and their children go through
        /// AddTreeNodeChild. The structure's multi-line height is passed down to every level.
        /// </summary>
        private TreeNodes<PropertyDefinition> CreateTreeNodes(PropertyTreeStructure structure)
        {
            var nodes = new TreeNodes<PropertyDefinition>();
            foreach (var node in structure.Items)
            {
                int nodeIndex = nodes.Add(CreatePropertyDefinition(node.Item, structure.MultiLinesItemHeight));
                if (node.HasChildren)
                {
                    foreach (var child in node.Children)
                    {
                        AddTreeNodeChild(nodes, nodeIndex, child, structure.MultiLinesItemHeight);
                    }
                }
            }

            return nodes;
        }

        public TreeNodesConstructor(ResourceManager resourceManager)
        {
            m_resourceManager = resourceManager;
        }

        public TreeNodes<PropertyDefinition> Construct(PropertyTreeStructure structure, Action propertyNotifier)
        {
            // A null structure yields an empty tree, and the stored notifier is left unchanged.
            if (structure == null)
            {
                return new TreeNodes<PropertyDefinition>();
            }
            
            // Must be assigned before CreateTreeNodes, because editor creation reads this field.
            m_propertyNotifier = propertyNotifier;
            return CreateTreeNodes(structure);
        }
    }
}
