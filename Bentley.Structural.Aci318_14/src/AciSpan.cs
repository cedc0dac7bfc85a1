/*
 * Wraps the core Span built from Aci segments and span data, returning its span data and concrete
 * sections as Aci types through SC.Cast. The core interface's ConcreteSections returns that same
 * Aci list.
 */
using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.ConcreteDesignCore;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.Aci318_14
{
    internal class AciSpan : Span, IAciSpan
    {
        //Private Constructor
        private AciSpan() { }

        public AciSpan(IEnumerable<AciSpanSegment> segment, AciSpanData data)
            : base(segment, data) { }

       #region Properties
        public IAciSpanData SpanData => SC.Cast(base.SpanData);

        /// <summary>
        /// ToList copies the base sections on every read before SC.Cast.
        /// </summary>
        public IReadOnlyList<IAciConcreteSection> ConcreteSections => SC.Cast(base.ConcreteSections.ToList());
        #endregion

        #region IImplementation
        IReadOnlyList<ConcreteDesignCore.IConcreteSection> ConcreteDesignCore.ISpan.ConcreteSections => ConcreteSections;
        #endregion
    }
}
