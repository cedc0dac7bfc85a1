using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A wind load definition: its code and parameters, the pressure per height, and the factors of the element groups it is exposed on.
    /// </summary>
    public partial class WindLoadDefinition : ObjectItem
    {
        public WindLoadDefinition()
        {
            Height = new List<Quantity>();
            Int = new List<Quantity>();
            Factors = new List<double>();
            Groups = new List<int>();
        }

        public string Name { get; set; }

        public WindLoadCodeType Code { get; set; }

        public List<Quantity> Height { get; set; }

        /// <summary>
        /// The wind pressure at each height.
        /// </summary>
        public List<Quantity> Int { get; set; }

        public List<double> Factors { get; set; }

        /// <summary>
        /// The IDs of the element groups, one per factor.
        /// </summary>
        public List<int> Groups { get; set; }

        public IPropertySet Properties { get; set; }
    }
}
