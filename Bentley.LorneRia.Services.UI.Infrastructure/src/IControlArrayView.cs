/*
 * View side of a control array: holds a data context and input bindings, and builds itself for a
 * given array type.
 */
using System.Windows.Input;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IControlArrayView
    {
        object Context { get; set; }
        InputBindingCollection InputBindingsItems { get; }
        void BuildControlArray(ControlArrayType type);
    }
}
