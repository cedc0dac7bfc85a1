using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A uniaxial element of the catalogue: its type and its properties.
    /// </summary>
    public partial class UniaxialElement : ObjectItem
    {
        public string Name { get; set; }

        public string Type { get; set; }

        public IPropertySet Properties { get; set; }
    }
}
