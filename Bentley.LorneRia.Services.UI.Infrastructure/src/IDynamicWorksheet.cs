/*
 * Worksheet extension adding heading groups, column configurations and a settable comments
 * configuration to the base worksheet contract.
 */
using Bentley.LorneRia.Constructs.Worksheet;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IDynamicWorksheet: IWorksheet
    {
        HeadingGroupData[] Headings { get; }
        ColumnConfiguration[] Columns { get; }
        CommentsConfiguration Comments { get; set; }
    }
}
