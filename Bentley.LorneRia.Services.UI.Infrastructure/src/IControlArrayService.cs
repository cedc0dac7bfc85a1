/*
 * Describes a control array to build: its panel or toolbar type, whether it is generated, a
 * resource manager, its source object, its collapsable button style, and a settable Invalidate
 * action.
 */
using System;
using System.Resources;
using Bentley.LorneRia.Constructs.ControlArray;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IControlArrayService
    {
        ControlArrayType Type { get; }
        bool IsGenerated { get; }
        ResourceManager ResourceManager { get; }
        object GetSource();
        Action Invalidate { get; set; }
        CollapsableButtonStyle CollapsableButtonStyle { get; }
    }
}
