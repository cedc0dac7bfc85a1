namespace Bentley.LorneRia.Constructs.ControlArray
{
    /// <summary>
    /// How a control array service shows the button that collapses its panel.
    /// </summary>
    public enum CollapsableButtonStyle
    {
        None,
        Collapsable
    }
}
