namespace Bentley.LorneRia.OnboardingPage
    {
    /// <summary>
    /// The corner of the panel quarter a feature's control lies in; the pointer arrow and the
    /// description are drawn towards the panel's middle from it.
    /// </summary>
    public enum ControlAlignment
        {
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
        }
    }
