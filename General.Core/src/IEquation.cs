namespace General.Core
{
    public interface IEquation
    {
        /// <summary>
        /// Obtiene el nodo raiz del árbol
        /// </summary>
        IEquationNode Root { get; }

        /// <summary>
        /// Names of the variables the equation uses, returned as strings by index.
        /// </summary>
        IVariables Variables { get; }
    }
	
}
