/*
 * Callback computing a default value for the column described by its argument.
 */
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public delegate object ColumnDefaultValueDelegate(object dataColumnInfo);
}
