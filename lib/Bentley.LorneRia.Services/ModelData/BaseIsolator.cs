using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A base isolator of the catalogue: its type and its properties.
    /// </summary>
    public partial class BaseIsolator : ObjectItem
    {
        public string Name { get; set; }

        public string Type { get; set; }

        public IPropertySet Properties { get; set; }
    }
}
