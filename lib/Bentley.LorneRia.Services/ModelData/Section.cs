using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A section of the catalogue: its name, its kind (Type) and the properties that identify it in its database; its profile comes from the catalogue service.
    /// </summary>
    public partial class Section : ObjectItem
    {
        public string Name { get; set; }

        public SectionType Type { get; set; }

        public IPropertySet Properties { get; set; }
    }
}
