/*
 * The factored load cases that make up load combinations.
 */
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class FactoredLoadCases : ObjectCollection<FactoredLoadCase>
    {
    }
}
