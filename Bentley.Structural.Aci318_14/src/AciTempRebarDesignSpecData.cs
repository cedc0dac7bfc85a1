/*
 * Builds the Aci scratch data used while choosing rebar layouts, nested from frame to span to
 * cross section to rebar spec. Each level's constructor calls a static helper that walks its
 * design spec by index and builds one child per entry. A frame entry therefore holds one span
 * entry per span, and each span entry holds one entry per section spec. Each section entry holds
 * one entry per rebar design spec. Rebar entries start at layer index 0 with one layer.
 */
using Bentley.Structural.ConcreteDesignCore;
using System.Collections.Generic;

namespace Bentley.Structural.Aci318_14
{
    internal class AciTempRebarDesignSpecData : TempRebarDesignSpecData
    {
        public AciTempRebarDesignSpecData
        (
        int maxBarIndex, //index of largest bar type available
        int maxNumLayers, //max num layers
        int currentIndex = 0, //which layer's design are we choosing (starts at 0)
        int currentNumLayers = 1 //How many layers at the same bar type and spacing are we designing
        )
            : base(maxBarIndex, maxNumLayers, currentIndex, currentNumLayers)
        {
        }
    }

    internal class AciTempCrossSectionDesignSpecData : TempCrossSectionDesignSpecData
    {
        /// <summary>
        /// The rebar list comes from a static helper because base constructor arguments must be
        /// ready before the instance exists.
        /// </summary>
        public AciTempCrossSectionDesignSpecData(ICrossSectionDesignSpec crossSectionDesignSpec)
            : base(NewRebarSpecData(crossSectionDesignSpec))
        {
        }

        public static List<TempRebarDesignSpecData> NewRebarSpecData(ICrossSectionDesignSpec crossSectionDesignSpec)
        {
            var RebarSpecDataList = new List<TempRebarDesignSpecData>();

            var rebarDesignSpecs = crossSectionDesignSpec.RebarDesignSpecs();

            for (var i = 0; i < rebarDesignSpecs.Count; ++i)
            {
                var rebarDesignSpec = rebarDesignSpecs[i];
                // maxBarIndex is the last bar type index, so 4 bar types give 3 and a spec with no
                // bar types gives -1. currentIndex and the layer count keep their defaults of 0
                // and 1.
                var tempRebarDesignSpecData = new AciTempRebarDesignSpecData(rebarDesignSpec.BarTypeCount - 1, rebarDesignSpec.MaxNumLayers);
                RebarSpecDataList.Add(tempRebarDesignSpecData);
            }

            return RebarSpecDataList;
        }

        public AciTempRebarDesignSpecData RebarDesignSpecData(int index) => SC.Cast(base.RebarDesignSpecData(index));
    }

    internal class AciTempSpanDesignSpecData : TempSpanDesignSpecData
    {
        public AciTempSpanDesignSpecData(AciSpanDesignSpec spanDesignSpec)
            : base(NewSectionSpecData(spanDesignSpec))
        { }

        /// <summary>
        /// Builds one section entry per spec index, from 0 to SpecCount - 1, in order.
        /// </summary>
        public static List<TempCrossSectionDesignSpecData> NewSectionSpecData(AciSpanDesignSpec spanDesignSpec)
        {
            var sectionSpecDataList = new List<TempCrossSectionDesignSpecData>();
            for (var i = 0; i < spanDesignSpec.SpecCount; ++i)
            {
                var secDataTemp = new AciTempCrossSectionDesignSpecData(spanDesignSpec.SectionDesignSpec(i));
                sectionSpecDataList.Add(secDataTemp);
            }

            return sectionSpecDataList;
        }
    }

    internal class AciTempFrameDesignSpecData : TempFrameDesignSpecData
    {
        public AciTempFrameDesignSpecData(AciFrameDesignSpec frameDesignSpec)
            : base(NewSpanSpecData(frameDesignSpec))
        { }

        /// <summary>
        /// Builds one span entry per span index, in frame order.
        /// </summary>
        public static List<TempSpanDesignSpecData> NewSpanSpecData(AciFrameDesignSpec frameDesignSpec)
        {
            var tempSpanDesignDataList = new List<TempSpanDesignSpecData>();
            for (var i = 0; i < frameDesignSpec.SpanCount; ++i)
            {
                var tempSpanDesignData = new AciTempSpanDesignSpecData(frameDesignSpec.SpanDesignSpecAt(i));
                tempSpanDesignDataList.Add(tempSpanDesignData);
            }

            return tempSpanDesignDataList;
        }
    }
}
