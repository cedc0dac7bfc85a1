/*
 * ACI frame whose spans are held by the base Frame and recast to IAciSpan on every Spans read; the
 * IFrame.Spans view returns that same ACI list.
 */
using System.Linq;
using System.Collections.Generic;


using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.ConcreteDesignCore;


namespace Bentley.Structural.Aci318_14
{
    internal class AciFrame
        : Frame
        , IAciFrame
    {
        private AciFrame() {}

        public AciFrame(List<AciSpan> spans)
            : base(spans)
        {

        }
        public new IReadOnlyList<IAciSpan> Spans
        {
            get { return SC.Cast(base.Spans.ToList()); }
        }

        IReadOnlyList<ISpan> IFrame.Spans
        {
            get { return Spans; }
        }
    }
}
