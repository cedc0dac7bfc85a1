/*
 * Exposes an equation type together with a numeric Calculate and a boolean Evaluate.
 */
namespace General.Core
{

	public interface ICalculator
	{
        EEquationType Type { get; }
        double Calculate();
        bool Evaluate();
    }
}
