using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A load group taken into a load case or a combination with a factor.
    /// </summary>
    public partial class FactoredLoadGroup : ObjectItem
    {
        public FactoredLoadGroup()
        {
            Factor = 1.0;
        }

        public LoadGroup LoadGroup { get; set; }

        public double Factor { get; set; }


        /// <summary>
        /// The direction of a notional load group of a combination.
        /// </summary>
        public NotionalLoadDirection Direction { get; set; }
    }
}
