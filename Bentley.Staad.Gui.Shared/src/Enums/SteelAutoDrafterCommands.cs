/*
 * Numbers the Steel AutoDrafter commands explicitly from 0 to 10, so each command's integer id
 * stays fixed when the list is edited.
 */
namespace Bentley.Staad.Gui.Shared.Enums
{
    public enum SteelAutoDrafterCommands
    {
        EditGrids = 0,
        EditDrawingGroups = 1,
        EditDrawingStyles = 2,
        ShowGrids = 3,
        ShowNodeNumber = 4,
        ShowMemberNumber = 5,
        ShowMemberProperty = 6,
        ExpandDrawingList = 7,
        ViewMaterialTakeOffDrawing = 8,
        ViewMaterialTakeOffText = 9,
        Save = 10
    }
}
