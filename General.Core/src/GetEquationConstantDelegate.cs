namespace General.Core
{
    /// <summary>
    /// Callback de solicitud del símbolo o variable.
    /// </summary>
    /// <param name="Sender">Objeto que realiza la consulta</param>
    /// <param name="VariableName">Símbolo o variable</param>
    /// <returns></returns>
    public delegate string GetEquationConstantDelegate(object Sender, string VariableName);
}
