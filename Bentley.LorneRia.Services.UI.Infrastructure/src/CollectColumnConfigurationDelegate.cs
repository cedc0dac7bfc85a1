/*
 * Callback that supplies a worksheet's column configuration array on demand.
 */
using Bentley.LorneRia.Constructs.Worksheet;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public delegate ColumnConfiguration[] CollectColumnConfigurationDelegate();
}
