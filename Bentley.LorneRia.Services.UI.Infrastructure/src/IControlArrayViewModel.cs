/*
 * View model of a control array, pairing the ControlArrayStructure to show with its view and the
 * vertical alignment of its controls.
 */
using System.Windows;
using Bentley.LorneRia.Constructs.ControlArray;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IControlArrayViewModel
    {
        ControlArrayStructure ControlArray { get; set; }
        IControlArrayView View { get; }
        VerticalAlignment ControlVerticalAlignment { get; set; }
    }
}
