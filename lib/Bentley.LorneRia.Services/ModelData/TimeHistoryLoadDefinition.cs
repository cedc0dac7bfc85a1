using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A time-history curve: where its values come from, what it gives, its times and values, and what the analysis saves.
    /// </summary>
    public partial class TimeHistoryLoadDefinition : ObjectItem
    {
        public TimeHistoryLoadDefinition()
        {
            TimePeriod = new List<Quantity>();
            DataValue = new List<Quantity>();
            Interval = QuantityExtensions.Zero(DataType.Time);
            CalculateMassSource = true;
        }

        public string Name { get; set; }

        public TimeHistoryDefinitionDataSource DataSource { get; set; }

        public TimeHistoryCurveType CurveType { get; set; }

        public List<Quantity> TimePeriod { get; set; }

        public List<Quantity> DataValue { get; set; }

        public Quantity Interval { get; set; }

        public bool Save { get; set; }

        public bool CalculateMassSource { get; set; }

        public IPropertySet Properties { get; set; }
    }
}
