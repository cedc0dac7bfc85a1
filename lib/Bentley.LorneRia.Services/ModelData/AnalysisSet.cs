using System.Linq;
using Bentley.LorneRia.Services.AnalysisCommands;
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A set of load cases and combinations analysed together by one analysis with its options.
    /// </summary>
    public partial class AnalysisSet : ObjectItem
    {
        public AnalysisSet()
        {
            IsActive = true;
            LoadCases = new List<LoadCase>();
            LoadCombinations = new List<LoadCombination>();
        }

        public string Name { get; set; }

        public bool IsActive { get; set; }

        public AnalysisType AnalysisType { get; set; }

        public IPropertySet AnalysisOptions { get; set; }

        public List<LoadCase> LoadCases { get; set; }

        public List<LoadCombination> LoadCombinations { get; set; }


        /// <summary>
        /// The order load cases are analysed in: by their number in the analysis input, then by ID.
        /// </summary>
        public static int LoadCaseSelector(LoadCase loadCase)
        {
            return loadCase.STAAD_Id != 0 ? loadCase.STAAD_Id : loadCase.ID;
        }

        /// <summary>
        /// The number of load cases the set analyses for combinations of the given kind: its load
        /// cases, and for combinations with notional loads also the notional cases of its
        /// combinations that it does not already hold.
        /// </summary>
        public int GetLoadCasesCount(CombinationLoadCasesType type)
        {
            var loadCases = new HashSet<LoadCase>(LoadCases.Where(x => x != null));
            if (type == CombinationLoadCasesType.IncludeNotional)
            {
                loadCases.UnionWith(LoadCombinations.Where(x => x != null).SelectMany(x => x.NotionalLoadCases).Select(x => x.LoadCase).Where(x => x != null));
            }
            return loadCases.Count;
        }
    }
}
