namespace General.Core
{
    /// <summary>
    /// Modela los parametros de transformación de unidades que serán utilizadas para calculo o conversión.
    /// </summary>
    public interface IUnitsDescriptor
    {
        /// <summary>
        /// Recupera la unidad de medida de la fuerza.
        /// </summary>
        sbyte Force { get; }
        
        /// <summary>
        /// Recupera la unidad de medida de la longitud.
        /// </summary>
        sbyte Length { get; }

        /// <summary>
        /// Recupera el calculador de transformación de unidades
        /// </summary>
        ICalculator Calculator { get; }
    }
}
