namespace MathExtensions.Solvers
{
    /// <summary>
    /// The function y = f(x) whose root a solver looks for.
    /// </summary>
    public delegate double DonGetFunctionY(double x);
}
