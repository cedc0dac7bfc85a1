using System.Windows.Input;

namespace Bentley.LorneRia.Constructs
{
    /// <summary>
    /// Links a control to an action of the program: the control runs Command.
    /// </summary>
    public interface IMethodLinker
    {
        ICommand Command { get; }
    }
}
