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
        Top
    }
}
