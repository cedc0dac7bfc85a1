/*
 * Moves keyboard focus and the grid's selected property between the fields of a RadPropertyGrid.
 * On construction it copies the grid's displayed items, which mix PropertyDefinition entries with
 * other entries, and takes the item container generator of the grid's first
 * VirtualizingStackPanel. Indexes found in that copy are passed to the generator, so the two are
 * assumed to line up one to one. Each MoveTo method scans the copy for the nearest
 * PropertyDefinition in its direction and hands its index to Move, which focuses the editor inside
 * that row and sets SelectedPropertyDefinition. Because the copy is taken once, a selector
 * reflects the grid as it was when built.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Data.PropertyGrid;

namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
    /// <summary>
    /// Selects the next/prev/first/last field dependent of the selected property.
    /// </summary>
    class FieldViewSelector
    {
        private readonly RadPropertyGrid mParentControl;
        private readonly IList<object> mItems;
        private readonly ItemContainerGenerator mContainerGenerator;

        /// <summary>
        /// Walks to the first PropertyGridPresenter below the grid, reads the ContentPresenter it
        /// holds and copies that presenter's content into a list. First throws if no presenter is
        /// in the visual tree yet, so the grid must be loaded before a selector is built.
        /// </summary>
        private IList<object> CreateFieldList()
        {
            var presenter = mParentControl.ChildrenOfType<PropertyGridPresenter>().First();
            var panel = presenter.Content as ContentPresenter;
            return (panel.Content as IEnumerable<object>).ToList();
        }

        /// <summary>
        /// Uses the first VirtualizingStackPanel found, so the index of a row here must match its
        /// position in mItems.
        /// </summary>
        private ItemContainerGenerator CreateContainerGenerator()
        {
            var lPanel = mParentControl.ChildrenOfType<VirtualizingStackPanel>().First();
            return lPanel.ItemContainerGenerator.GetItemContainerGeneratorForPanel(lPanel);
        }

        private void Move(int Index)
        {
            // Returns null when the row has no generated container, for example when
            // virtualization has not realized it; nothing moves and the selection stays.
            var lContainer = mContainerGenerator.ContainerFromIndex(Index);
            if (lContainer == null)
            {
                return;
            }

            var lSelectedContainer = lContainer.ChildrenOfType<PropertyGridField>().FirstOrDefault();
            if (lSelectedContainer != null)
            {
                // The focus target depends on the field's editor. A TextBoxCustom gets its own
                // focus call, and a Grid gets its first TextBox or else its first CheckBox. Any
                // other content falls back to the surrounding ScrollViewer.
                if (lSelectedContainer.Content is TextBoxCustom)
                {
                    ((lSelectedContainer.Content) as TextBoxCustom).TextEditorFocus();
                }
                else if (lSelectedContainer.Content is Grid)
                {
                    var lGrid = lSelectedContainer.Content as FrameworkElement;
                    var lTextBox = lGrid.ChildrenOfType<TextBox>().FirstOrDefault();
                    if (lTextBox != null)
                    {
                        lTextBox.Focus();
                    }
                    else
                    {
                        var lCheckBox = lGrid.ChildrenOfType<CheckBox>().FirstOrDefault();
                        if (lCheckBox != null)
                        {
                            lCheckBox.Focus();
                        }
                    }
                }
                else
                {
                    var lScrollViewer = lSelectedContainer.ParentOfType<ScrollViewer>();
                    if (lScrollViewer != null)
                    {
                        lScrollViewer.Focus();
                    }
                }
                // Selection is updated even when no focus target was found; a DataContext that is
                // not a PropertyDefinition sets it to null.
                mParentControl.SelectedPropertyDefinition = lSelectedContainer.DataContext as PropertyDefinition;
            }
        }

        public FieldViewSelector(RadPropertyGrid Parent)
        {
            mParentControl = Parent;
            mItems = CreateFieldList();
            mContainerGenerator = CreateContainerGenerator();
        }

        public bool MoveToFirst()
        {
            // lIndex advances with i, so on a hit it equals the first PropertyDefinition's index;
            // for [header, def, def] it stops at 1. An empty list, or one without definitions,
            // returns false and moves nothing.
            var lIndex = 0;
            var lFoundFirstField = false;
            for (var i = lIndex; i < mItems.Count; i++)
            {
                if (mItems[i] is PropertyDefinition)
                {
                    lFoundFirstField = true;
                    break;
                }

                lIndex++;
            }
            if (lFoundFirstField)
            {
                Move(System.Math.Min(mItems.Count - 1, lIndex));
            }

            return lFoundFirstField;
        }

        public bool MoveToLast()
        {
            // Mirror of MoveToFirst, scanning backwards; for [def, def, header] lIndex ends at 1.
            var lIndex = mItems.Count - 1;
            var lFoundLastField = false;
            for (var i = lIndex; i >= 0; i--)
            {
                if (mItems[i] is PropertyDefinition)
                {
                    lFoundLastField = true;
                    break;
                }

                lIndex--;
            }
            if (lFoundLastField)
            {
                Move(lIndex);
            }

            return lFoundLastField;
        }

        public void MoveToNext(out bool IsSelectedLast)
        {
            // Defaults to true, so a selection not found in the copied items reports "last"
            // without moving anything.
            IsSelectedLast = true;
            var lSelectedIndex = mItems.IndexOf(mParentControl.SelectedPropertyDefinition);
            if (lSelectedIndex == -1)
            {
                return;
            }
            var lIndex = lSelectedIndex;
            // lIndex steps with i, so it ends at the next definition: selected at 2, a
            // non-definition at 3 and a definition at 4 gives 4.
            for (var i = lSelectedIndex + 1; i < mItems.Count; i++)
            {
                if (mItems[i] is PropertyDefinition)
                {
                    lIndex++;
                    IsSelectedLast = false;
                    break;
                }

                lIndex++;
            }

            if (IsSelectedLast)
            {
                // At the last field the grid itself takes focus, and Move then refocuses the
                // current row, so the caret stays on that field while the caller is told it was
                // passed.
                mParentControl.Focus();
                Move(lSelectedIndex);
                return;
            }

            Move(lIndex);
        }

        public void MoveToPrevious(out bool IsSelectedFirst)
        {
            // Unlike MoveToNext, a selection not found in the copied items reports false here, so
            // no "before first" callback follows.
            IsSelectedFirst = false;
            var lSelectedIndex= mItems.IndexOf(mParentControl.SelectedPropertyDefinition);
            if (lSelectedIndex == -1)
            {
                return;
            }
            IsSelectedFirst = true;
            var lIndex = lSelectedIndex;
            for (var i = lSelectedIndex - 1; i >= 0; i--)
            {
                if (mItems[i] is PropertyDefinition)
                {
                    lIndex--;
                    IsSelectedFirst = false;
                    break;
                }

                lIndex--;
            }

            // At the first field nothing is moved; the caller decides where focus goes.
            if (IsSelectedFirst)
            {
                return;
            }

            Move(lIndex);
        }
    }
}
