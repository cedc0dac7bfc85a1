/*
 * Four Run overloads, with or without an action name, for bool-returning or void delegates, each
 * taking ActionFlags and an optional tag.
 */
using System;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IUIAction
    {
        void Run(string actionName, Func<bool> BoolAction, ActionFlags Options, string tag = null);
        void Run(string actionName, Action MethodAction, ActionFlags Options, string tag = null);
        void Run(Func<bool> BoolAction, ActionFlags Options, string tag = null);
        void Run(Action MethodAction, ActionFlags Options, string tag = null);
    }
}
