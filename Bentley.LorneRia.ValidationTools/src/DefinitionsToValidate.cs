/*
 * Carries the lists of load definitions handed to DefinitionsValidator.Run as one input, plus the
 * status that Run writes back once its checks finish.
 */
using System.Collections.Generic;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.ValidationTools
{
    public class DefinitionsToValidate
    {
        public DefinitionsToValidate(IReadOnlyList<TimeHistoryLoadDefinition> timeHistory,
            IReadOnlyList<StaticSeismicLoadDefinition> seismic, IReadOnlyList<ResponseSpectrumLoadDefinition> responseSpectrum,
            IReadOnlyList<WindLoadDefinition> wind)
        {
            TimeHistory = timeHistory;
            Seismic = seismic;
            ResponseSpectrum = responseSpectrum;
            Wind = wind;
        }

        public IReadOnlyList<TimeHistoryLoadDefinition> TimeHistory { get; private set; }
        public IReadOnlyList<StaticSeismicLoadDefinition> Seismic { get; private set; }
        public IReadOnlyList<ResponseSpectrumLoadDefinition> ResponseSpectrum { get; private set; }
        public IReadOnlyList<WindLoadDefinition> Wind { get; private set; }

        /// <summary>
        /// A public setter lets Run store the combined result here; before any run it holds the
        /// enum's default value, and each run overwrites it.
        /// </summary>
        public ValidationStatus Status { get; set; }
    }
}
