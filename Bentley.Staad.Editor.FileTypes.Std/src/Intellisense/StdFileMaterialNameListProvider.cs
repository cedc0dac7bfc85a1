/*
 * Offers the material names defined in the parsed document as completion items when the nearest
 * command above the caret line is ConstantsCommand or PmemberConstantsCommand.
 * PopulateIntellisense reads the parse data of ActiveEditorView's document and finds every
 * DefineMaterialCommand node. It collects their IsotropicCommand and _2DorthotropicCommand
 * children and takes the second whitespace-separated token of each child's line as the name. The
 * names are grouped under the keys "ISO" and "ORTHO", then added to the session as items. Filter
 * tabs are added only when both groups exist. ActiveEditorView must be assigned before any call,
 * because it is dereferenced without a null check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ActiproSoftware.Text;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;
using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;
using Bentley.Staad.Editor.FileTypes.Std.Data;
using Bentley.Staad.Editor.FileTypes.Std.Text.Parsing;

namespace Bentley.Staad.Editor.FileTypes.Std.Intellisense
{
    public static class StdFileMaterialNameListProvider
    {
        public static StdFileTypeModule OwnerModule { get; set; }
        public static StdFileDataManager DataManager { private get; set; }
        /// <summary>
        /// The setter is public but the getter is private. Callers inject the view here, and only
        /// this class reads it.
        /// </summary>
        public static IEditorView ActiveEditorView { private get; set; }

        /// <summary>
        /// Returns false when no material name can be offered, so the caller knows the session
        /// received nothing from this provider.
        /// </summary>
        public static bool PopulateIntellisense(ICompletionSession intellisenseSession,
            ITextSnapshotReader textSnapshotReader, StdFileIntellisenseInfo.Intellisense intellisense)
        {
            var materialNameList = PopulateMaterialNameList(textSnapshotReader);
            if (materialNameList == null)
            {
                return false;
            }

            AddCompletionItemsToSession(intellisenseSession, materialNameList);
            // The map holds at most the two keys "ISO" and "ORTHO", so filter tabs appear only
            // when both material kinds are present. With a single kind there is nothing to switch
            // between.
            if (materialNameList.Keys.Count > 1)
            {
                AddCompletionFiltersToSession(intellisenseSession, materialNameList);
            }
            return true;
        }

        /// <summary>
        /// Returns null rather than an empty map for every "nothing to offer" case, which
        /// PopulateIntellisense treats as failure.
        /// </summary>
        private static Dictionary<string, List<string>> PopulateMaterialNameList(ITextSnapshotReader textSnapshotReader)
        {
            var stdFileData = ActiveEditorView.SyntaxEditor.Document.ParseData as StdFileData;
            if (stdFileData == null)
            {
                return null;
            }

            // Uses the last command before the caret line, so names are also offered on
            // continuation lines that follow the constants command.
            var lastCommandTreeNode = stdFileData.CommandTree.GetLastCommandDataTreeNodeBeforeLine(textSnapshotReader.Position.Line);
            if (lastCommandTreeNode == null)
            {
                return null;
            }

            if (!StdFileCommand.CompareCommandName(StdFileCommandNames.ConstantsCommand,
                    lastCommandTreeNode.CommandName) && !StdFileCommand.CompareCommandName(StdFileCommandNames.PmemberConstantsCommand,
                        lastCommandTreeNode.CommandName))
            {
                return null;
            }

            // Without any material definition there are no names to list, so the method stops
            // early.
            var materialDefinitionList = stdFileData.CommandTree.GetAllCommandDataTreeNodesByName(StdFileCommandNames.DefineMaterialCommand.ToString());
            if (materialDefinitionList.Count <= 0)
            {
                return null;
            }

            var isotropicMaterialList = GetIsotropicMaterialList(materialDefinitionList);
            var orthotropicMaterialList = GetOrthotropicMaterialList(materialDefinitionList);

            var completionItemListMap = new Dictionary<string, List<string>>();

            if (isotropicMaterialList.Count > 0)
            {
                var materialNameList = GetMaterialNameList(isotropicMaterialList);
                completionItemListMap.Add("ISO", materialNameList);
            }

            if (orthotropicMaterialList.Count > 0)
            {
                var materialNameList = GetMaterialNameList(orthotropicMaterialList);
                completionItemListMap.Add("ORTHO", materialNameList);
            }

            // This holds exactly when neither group was added, that is, when the map is empty.
            if (isotropicMaterialList.Count <= 0 && orthotropicMaterialList.Count <= 0)
            {
                return null;
            }

            return completionItemListMap;
        }

        private static List<StdFileDataTreeNode> GetIsotropicMaterialList(List<StdFileDataTreeNode> materialDefinitionList)
        {
            var isotropicMaterialList = new List<StdFileDataTreeNode>();
            foreach (var materialDefinition in materialDefinitionList)
            {
                // OfType skips children that are not data tree nodes, and the command name is
                // matched ignoring case. A definition may contribute several isotropic entries.
                var isoList = materialDefinition.Children.OfType<StdFileDataTreeNode>().Where(
                    item => string.Equals(item.CommandName,
                        StdFileCommandNames.IsotropicCommand.ToString(),
                        StringComparison.InvariantCultureIgnoreCase)).ToList();

                if (isoList.Count > 0)
                {
                    isotropicMaterialList.AddRange(isoList);
                }
            }

            return isotropicMaterialList;
        }

        private static List<StdFileDataTreeNode> GetOrthotropicMaterialList(List<StdFileDataTreeNode> materialDefinitionList)
        {
            var orthotropicMaterialList = new List<StdFileDataTreeNode>();
            foreach (var materialDefinition in materialDefinitionList)
            {
                // Same matching as the isotropic case, but against the 2D orthotropic command
                // name.
                var orthoList = materialDefinition.Children.OfType<StdFileDataTreeNode>().Where(
                    item => string.Equals(item.CommandName,
                        StdFileCommandNames._2DorthotropicCommand.ToString(),
                        StringComparison.InvariantCultureIgnoreCase)).ToList();

                if (orthoList.Count > 0)
                {
                    orthotropicMaterialList.AddRange(orthoList);
                }
            }

            return orthotropicMaterialList;
        }

        private static List<string> GetMaterialNameList(IEnumerable<StdFileDataTreeNode> materialNodeList)
        {
            List<string> materialNameList = new List<string>();
            foreach (var materialNode in materialNodeList)
            {
                // Only the first line of the node is read, which is where the name is expected to
                // follow the keyword.
                string lineText = materialNode.GetDataLineText(materialNode.StartPosition.Line);
                materialNameList.Add(GetMaterialName(lineText));
            }

            return materialNameList;
        }

        private static string GetMaterialName(string lineText)
        {
            // A null separator array splits on any whitespace and drops empty entries. For
            // example, "ISOTROPIC  STEEL" gives ["ISOTROPIC", "STEEL"], and "STEEL" is returned.
            string[] lineComponents = lineText.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (lineComponents.Length < 2)
            {
                // A line holding only the keyword yields an empty string, and that empty name is
                // still added as a completion item.
                return string.Empty;
            }
            return lineComponents[1];
        }

        private static void AddCompletionItemsToSession(ICompletionSession intellisenseSession, Dictionary<string, List<string>> materialNameList)
        {
            foreach (var key in materialNameList.Keys)
            {
                foreach (var materialName in materialNameList[key])
                {
                    intellisenseSession.Items.Add(CreateCompletionItem(key, materialName));
                }
            }
        }

        private static void AddCompletionFiltersToSession(ICompletionSession intellisenseSession, Dictionary<string, List<string>> materialNameList)
        {
            // Checks for an existing "All" filter so it is not added twice. That filter includes
            // every item with non-null text, and with FilterOnly mode it shows the whole list.
            if (!intellisenseSession.Filters.Contains("All"))
            {
                intellisenseSession.Filters.Add(new CompletionFilter("All", delegate (ICompletionSession mysession, ICompletionItem item)
                {
                    return ((item.Text != null) ? CompletionFilterResult.Include : CompletionFilterResult.Default);
                })
                {
                    DisplayMode = CompletionFilterDisplayMode.FilterOnly,
                    Content = "All"
                });
            }

            foreach (var key in materialNameList.Keys)
            {
                // Each filter delegate captures this local copy and compares items against its own
                // key.
                var matTypeTmp = key;
                if (!intellisenseSession.Filters.Contains(key))
                {
                    intellisenseSession.Filters.Add(new CompletionFilter(key, delegate (ICompletionSession mysession, ICompletionItem item)
                        {
                            if (item == null)
                            {
                                return CompletionFilterResult.Default;
                            }

                            var itemTag = item.Tag as StdFileCompletionItemTag;
                            // Items without a StdFileCompletionItemTag pass every type filter.
                            // Tagged items pass only when FilterName equals the key, ignoring
                            // case. For example, an item tagged "ISO" appears under the ISO filter
                            // but not under ORTHO.
                            return (itemTag == null ||
                                    string.Equals(itemTag.FilterName, matTypeTmp,
                                        StringComparison.OrdinalIgnoreCase))
                                ? CompletionFilterResult.Include
                                : CompletionFilterResult.Default;
                        })
                        {
                            DisplayMode = CompletionFilterDisplayMode.FilteredFilterable,
                            Content = key
                        });
                }
            }
        }

        /// <summary>
        /// The key stored in the tag is the FilterName the type filters test against.
        /// AutoCompletePreText makes accepting the item insert the material name.
        /// </summary>
        private static CompletionItem CreateCompletionItem(string key, string materialName)
        {
            var completionItem = new CompletionItem(materialName,
                new CommonImageSourceProvider(CommonImageKind.File), null)
            {
                AutoCompletePreText = materialName,
                Tag = new StdFileCompletionItemTag(key, string.Empty)
            };
            return completionItem;
        }

    }
}
