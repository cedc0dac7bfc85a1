namespace General.Core
{
    /// <summary>
    /// Callback de solicitud del símbolo o variable.
    /// </summary>
    /// <param name="Sender">Objeto que realiza la consulta</param>
    /// <param name="Symbol">Símbolo de la unidad</param>
    /// <returns></returns>
    public delegate string GetEquationUnitsDelegate(object Sender, string Symbol);
}
