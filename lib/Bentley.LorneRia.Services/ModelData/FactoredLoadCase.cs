using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A load case taken into a combination with a factor.
    /// </summary>
    public partial class FactoredLoadCase : ObjectItem
    {
        public FactoredLoadCase()
        {
            Factor = 1.0;
        }

        public LoadCase LoadCase { get; set; }

        public double Factor { get; set; }


        /// <summary>
        /// The direction of a notional load case of a combination.
        /// </summary>
        public NotionalLoadDirection Direction { get; set; }

        /// <summary>
        /// True when the case is a component the combination adds by SRSS.
        /// </summary>
        public bool SRSSComponent { get; set; }
    }
}
