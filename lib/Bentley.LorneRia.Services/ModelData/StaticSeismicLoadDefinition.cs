using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A static seismic load definition: its code, its parameters (Properties) and its torsion.
    /// </summary>
    public partial class StaticSeismicLoadDefinition : ObjectItem
    {
        public string Name { get; set; }

        public SeismicCodeType CodeType { get; set; }

        public bool IncludeAccidentalLoad { get; set; }

        public double AccidentalTorsionMoment { get; set; }

        public double NaturalTorsionMoment { get; set; }

        public IPropertySet Properties { get; set; }
    }
}
