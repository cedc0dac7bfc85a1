/*
 * Callback that supplies the heading group data for a worksheet.
 */
using Bentley.LorneRia.Constructs.Worksheet;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public delegate HeadingGroupData[] CollectHeadingGroupDataDelegate();
}
