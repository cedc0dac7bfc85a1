/*
 * Holds a settable ICommand and two settable text strings for a user signing button.
 */
using System.Windows.Input;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IUserSigningService
    {
        ICommand UserSigningButtonCommand { get; set; }
        string UserSigningText1 { get; set; }
        string UserSigningText2 { get; set; }
    }
}
