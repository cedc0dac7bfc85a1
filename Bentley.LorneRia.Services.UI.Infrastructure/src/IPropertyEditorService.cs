/*
 * Property editor service: looks up an editor by name, reports the active one, brackets edits in
 * transactions, and exposes a settable Invalidate.
 */
using System;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IPropertyEditorService
    {
        object Editor(string PropertyEditorName);
        string ActiveEditorName { get;}
        void BeginTransaction();
        void EndTransaction();
        Action<bool> Invalidate { get; set; }
    }
}
