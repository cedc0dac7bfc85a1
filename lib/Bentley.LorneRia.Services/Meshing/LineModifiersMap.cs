/*
 * Collection of the maps from physical reference lines to meshed segments.
 */
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.Meshing
{
    public class LineModifiersMap : ObjectCollection<LineModifierMap>
    {
    }
}
