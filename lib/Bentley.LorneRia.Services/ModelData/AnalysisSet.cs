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
    }
}
