/*
 * Base view service holding a settable Invalidate action for refreshing its view.
 */
using System;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IBaseViewService
    {
        Action Invalidate { get; set; }
    }
}
