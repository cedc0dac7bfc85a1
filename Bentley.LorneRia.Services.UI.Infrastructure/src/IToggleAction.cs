/*
 * A settable boolean with a read-only Enabled flag beside it.
 */
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IToggleAction
    {
        bool Value { get; set; }
        bool Enabled { get; }
    }
}
