namespace General.Core
{
    /// <summary>
    /// Modela una hoja de datos genérica
    /// </summary>
    public interface ISpreadSheetData
    {
        /// <summary>
        /// Nombre dado a la hoja como identificador
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Elimina todos los datos y reestablece como si fuera recién construida
        /// </summary>
        void Clear();

        /// <summary>
        /// Anexa una nueva fila a la hoja
        /// </summary>
        /// <returns>Indice de la fila generada</returns>
        int Append();

        /// <summary>
        /// Elimina la fila que se desea
        /// </summary>
        /// <param name="Index">Índice de la fila</param>
        void RemoveAt(int Index);

        /// <summary>
        /// Retorna la cantidad de filas existentes de la hoja
        /// </summary>
        int Count { get; }

    }
}
