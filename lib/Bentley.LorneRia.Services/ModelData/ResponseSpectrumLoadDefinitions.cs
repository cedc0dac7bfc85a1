/*
 * Collects response spectrum definitions and adds nothing to the base collection.
 */
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class ResponseSpectrumLoadDefinitions : ObjectCollection<ResponseSpectrumLoadDefinition>
    {
    }
}
