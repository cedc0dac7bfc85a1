namespace Bentley.LorneRia.DesktopControls.Dxf
{
    /// <summary>
    /// The part of the DXF file the writer is filling.
    /// </summary>
    public enum DxfFileSection
    {
        General,
        Entities,
        Dimensions,
        Blocks
    }
}
