/*
 * The reference lines of a model, kept as one collection.
 */
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class LineModifiers : ObjectCollection<LineModifier>
    {
    }
}
