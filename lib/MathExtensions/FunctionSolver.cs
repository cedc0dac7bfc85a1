namespace MathExtensions
{
    /// <summary>
    /// Function solvers of the library. Its callers import it with <c>using static</c> and call
    /// none of its members (the root solvers they use are in <see cref="Solvers"/>), so it holds none.
    /// </summary>
    public static class FunctionSolver
    {
    }
}
