namespace General.Core
{
    public interface IEquationNode
    {
        /// <summary>
        /// Obtiene el tipo de nodo que representa
        /// </summary>
        EEquationNodeType Type { get; }

        /// <summary>
        /// Obtiene el raiz del arbol
        /// </summary>
        string Symbol { get; }

        /// <summary>
        /// Each node has at most two children, so the equation tree is binary.
        /// </summary>
        IEquationNode LeftNode { get; }

        IEquationNode RightNode { get; }

        string Text { get; }


    }
	
}
