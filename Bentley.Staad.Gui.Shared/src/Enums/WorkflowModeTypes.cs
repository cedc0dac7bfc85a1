/*
 * Has no explicit values, so the members are numbered from 0 (AnalyticalModeling) to 13
 * (ChineseSteelDesign). Inserting a member shifts every later value.
 */
namespace Bentley.Staad.Gui.Shared.Enums
{
    #region Public enums
    public enum WorkflowModeTypes
    {
        AnalyticalModeling,
        PhysicalModeling,
        BuildingPlanner,
        Piping,
        BridgeDeck,
        PostProcessing,
        FoundationDesign,
        ConnectionDesign,
        ConcreteDesign,
        AdvancedConcreteDesign,
        AdvancedSlabDesign,
        Earthquake,
        SteelAutoDrafter,
        ChineseSteelDesign
    }
    #endregion
}
