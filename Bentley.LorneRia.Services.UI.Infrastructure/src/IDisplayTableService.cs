/*
 * Service returning the display table structure for a name and a numeric value.
 */
using Bentley.LorneRia.Constructs.DisplayTable;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IDisplayTableService
    {
        DisplayTableStructure GetDisplayTable(string name, double value);
    }
}
