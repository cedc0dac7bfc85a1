using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A combination of factored load cases and load groups, added as LoadCombinationType says.
    /// </summary>
    public partial class LoadCombination : ObjectItem, ILoadCondition
    {
        public LoadCombination()
        {
            SRSSFactor = 1.0;
            LoadCases = new FactoredLoadCases();
            LoadGroups = new FactoredLoadGroups();
            NotionalLoadCases = new FactoredLoadCases();
            NotionalLoadGroups = new FactoredLoadGroups();
        }

        public string Name { get; set; }

        public string Description { get; set; }

        public int STAAD_Id { get; set; }

        public LoadCombinationType LoadCombinationType { get; set; }

        public double SRSSFactor { get; set; }

        public FactoredLoadCases LoadCases { get; }

        public FactoredLoadGroups LoadGroups { get; }

        public FactoredLoadCases NotionalLoadCases { get; }

        public FactoredLoadGroups NotionalLoadGroups { get; }


        /// <summary>
        /// The name shown for it: its name, or its ID when it has none.
        /// </summary>
        public string DisplayName => string.IsNullOrEmpty(Name) ? ID.ToString() : Name;
    }
}
