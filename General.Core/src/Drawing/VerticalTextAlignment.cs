namespace General.Core.Drawing
{
    /// <summary>
    /// Alineamiento vertical del texto
    /// </summary>
    public enum VerticalTextAlignment
    {
        /// <summary>
        /// Bottom is 0, so an unset alignment is Bottom.
        /// </summary>
        Bottom,
        Center,
        Top,
        // M7: the DXF drawer's text base line and the top and bottom edges of an ellipse
        Baseline,
        EdgeTop,
        EdgeBottom
    }
}
