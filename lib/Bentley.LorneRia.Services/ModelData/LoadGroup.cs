using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A load group: loads of one kind (Type) applied together, and the factors of the self weight in each global direction.
    /// </summary>
    public partial class LoadGroup : LoadContainer
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public LoadGroupType Type { get; set; }


        /// <summary>
        /// The name shown for it: its name, or its ID when it has none.
        /// </summary>
        public string DisplayName => string.IsNullOrEmpty(Name) ? ID.ToString() : Name;
    }
}
