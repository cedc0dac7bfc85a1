using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The load cases of a model; the cases generated from each kind of definition are found by
    /// their LoadCaseObjType.
    /// </summary>
    public class LoadCases : ObjectCollection<LoadCase>
    {
        public IEnumerable<LoadCase> SeismicLoadCases => this.Where(x => x.IsSeismicType());

        public IEnumerable<LoadCase> ResponseSpectrumLoadCases => OfKind(LoadCaseObjType.ResponseSpectrum);

        public IEnumerable<LoadCase> TimeHistoryLoadCases => OfKind(LoadCaseObjType.TimeHistory);

        public IEnumerable<LoadCase> WindDefinitionLoadCases => OfKind(LoadCaseObjType.WindLoad);

        public IEnumerable<LoadCase> WindDynamicLoadCases => OfKind(LoadCaseObjType.WindLoadDynamicProfile);

        public IEnumerable<LoadCase> SnowDefinitionLoadCases => OfKind(LoadCaseObjType.SnowLoad);

        private IEnumerable<LoadCase> OfKind(LoadCaseObjType kind)
        {
            return this.Where(x => x.LoadCaseObjType == kind);
        }
    }
}
