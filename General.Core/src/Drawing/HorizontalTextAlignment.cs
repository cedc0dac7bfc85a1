namespace General.Core.Drawing
{
    /// <summary>
    /// Alineamiento horizontal del texto
    /// </summary>
    public enum HorizontalTextAlignment
    {
        /// <summary>
        /// Left is 0, so an unset alignment is Left.
        /// </summary>
        Left,
        Center,
        Right,
        // M7: the left and right edges of an ellipse (DXF drawer)
        EdgeLeft,
        EdgeRight
    }
}
