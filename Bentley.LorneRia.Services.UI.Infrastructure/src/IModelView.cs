/*
 * Model view contract with one ModelImageFocus event.
 */
using System;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IModelView
    {
        event EventHandler ModelImageFocus;
    }
}
