namespace General.Core.Drawing
{
    /// <summary>
    /// Identifica el elemento asociado al comando a ser dibujado
    /// </summary>
    public enum Element
    {
        /// <summary>Cuadro</summary>
        Points,
        /// <summary>Línea simple</summary>
        Lines,
        /// <summary>Línea compuesta</summary>
        LineStrip,
        /// <summary>Línea cerrada</summary>
        LineLoop,
        /// <summary>Cota</summary>
        Dim,
        /// <summary>Texto</summary>
        Text,
        /// <summary>Relleno</summary>
        Solid,
        /// <summary>Cículo</summary>
        Circles,
        /// <summary>Flecha</summary>
        Arrow,
        /// <summary>Arco</summary>
        Arcs,
        /// <summary>Flecha de arco</summary>
        ArrowArcs,
        /// <summary>
        /// Círculos con rellenos
        /// </summary>
        SolidCircles
    }
}
