namespace General.Core
{
    /// <summary>
    /// Callback de solicitud del operador de dos componentes
    /// </summary>
    /// <param name="Sender">Objeto que realiza la consulta</param>
    /// <param name="OperatorAssembler"></param>
    /// <returns></returns>
    public delegate string GetEquationOperatorDelegate(object Sender, SOperatorAssembler OperatorAssembler);
}
