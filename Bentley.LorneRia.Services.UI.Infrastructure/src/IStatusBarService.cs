/*
 * Extends IBaseViewService with three ControlArrayStructure sources: left, center and right.
 */
using Bentley.LorneRia.Constructs.ControlArray;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IStatusBarService : IBaseViewService
    {
        ControlArrayStructure GetLeftSource();
        ControlArrayStructure GetRightSource();
        ControlArrayStructure GetCenterSource();
   }
}
