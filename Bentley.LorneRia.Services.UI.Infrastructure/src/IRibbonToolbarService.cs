/*
 * Extends IBaseViewService with an untyped ribbon source, a help action, a title, large and small
 * icon resource managers, and a settable enable callback.
 */
using System;
using System.Resources;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IRibbonToolbarService : IBaseViewService
    {
        object GetSource();
        Action HelpAction { get; }
        string ApplicationTitle { get; }
        ResourceManager IconResourceManagerLarge { get; }
        ResourceManager IconResourceManagerSmall { get; }
        Action<bool> AssignEnableProperty { get; set; }
    }
}
