namespace Bentley.LorneRia.DesktopControls.Dxf
{
    /// <summary>
    /// Where the drawing's y axis points: QuadrantI up (drawing units), QuadrantIV down (screen
    /// units, the drawer flips y). Nothing leaves the dimension texts as given.
    /// </summary>
    public enum GraphQuadrant
    {
        Nothing,
        QuadrantI,
        QuadrantIV
    }
}
