/*
 * Replaces the grid's default command provider to add field-to-field keyboard navigation. A
 * KeyDown handler registered on the grid moves to the next or previous field through a fresh
 * FieldViewSelector. When no field lies beyond, it invokes the matching callback so the owner can
 * move focus out of the grid.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Data.PropertyGrid;

namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
    public class PropertyEditorCommandProvider : PropertyGridCommandProvider
    {
        private bool IsHitKeyInCommand;

        public Action OnMoveDownAfterLastField{ set; get; }
        public Action OnMoveUpAfterFirstField { set; get; }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            // Only keys from the element kinds that FieldViewSelector focuses are handled; keys
            // from other editors are left alone.
            if (!(e.OriginalSource is CheckBox) && !(e.OriginalSource is TextBox) && !(e.OriginalSource is ScrollViewer))
            {
                return;
            }
            if (IsHitKeyInCommand)
            {
                IsHitKeyInCommand = false;
                return;
            }
            // Return advances like Down, so confirming an entry moves on to the next field.
            if (e.Key == Key.Down || e.Key == Key.Return)
            {
                var lVewSelector = new FieldViewSelector(PropertyGrid);
                lVewSelector.MoveToNext(out var IsSelectedLast);
                if (IsSelectedLast)
                {
                    MoveDownToAfterLastField();
                }
            }
            if (e.Key == Key.Up)
            {
                var lViewSelector = new FieldViewSelector(PropertyGrid);
                lViewSelector.MoveToPrevious(out var lSelectedFirst);
                if (lSelectedFirst)
                {
                    MoveUpToAfterFirstField();
                }
            }
            IsHitKeyInCommand = false;
        }

        private void MoveDownToAfterLastField()
        {
            if (OnMoveDownAfterLastField != null)
            {
                OnMoveDownAfterLastField();
            }
        }

        private void MoveUpToAfterFirstField()
        {
            if (OnMoveUpAfterFirstField != null)
            {
                OnMoveUpAfterFirstField();
            }
        }

        public PropertyEditorCommandProvider(RadPropertyGrid PropertyGrid) : base(PropertyGrid)
        { 
            // handledEventsToo is true, so KeyDown still arrives after an editor has marked it
            // handled.
            PropertyGrid.AddHandler(UIElement.KeyDownEvent, new KeyEventHandler(OnKeyDown), true);
        }
    }
}
