/*
 * Builds an ACI frame design spec from a list of span specs, and returns each span spec by index,
 * cast back to the ACI type.
 */
using System.Collections.Generic;

using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    internal class AciFrameDesignSpec : FrameDesignSpec
                                                 , IAciFrameDesignSpec
    {
        private AciFrameDesignSpec()
        {
        }

        public AciFrameDesignSpec(IList<AciSpanDesignSpec> spanDesignSpecs)
        {
            foreach (var spanDesignSpec in spanDesignSpecs)
            {
                AddSpanDesignSpec(spanDesignSpec);
            }

            // FinishedBuilding runs only after the loop, once every span spec in the list has been
            // added.
            FinishedBuilding();
        }

        public AciSpanDesignSpec SpanDesignSpecAt(int spanIndex)
        {
            return (AciSpanDesignSpec)base.SpanDesignSpecAt(spanIndex);
        }
    }
    
}
