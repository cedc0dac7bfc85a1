using System.Collections.Generic;
using System.Linq;

using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Frame level forces composed of span level forces
    /// </summary>
    internal class AciFrameForce : FrameForce
                                          , IAciFrameForce
    {
        private AciFrameForce()
        {
        }

        public AciFrameForce
            (string name,
             IEnumerable<AciSpanForce> spanForces,
             bool areConsistentAlongFrame)
            : base(name, spanForces, areConsistentAlongFrame)
        {
        }

        /// <summary>
        /// Span forces
        /// </summary>
        public new IReadOnlyList<AciSpanForce> SpanForces
        {
            // Builds a new list on every access and casts each span force. It throws
            // InvalidCastException if any span force is not an AciSpanForce. Cache the result in
            // hot loops.
            get { return base.SpanForces.ToList().Cast<AciSpanForce>().ToList(); }
        }

        /// <summary>
        /// IReadOnlyList is covariant, so the AciSpanForce list serves directly as a list of
        /// IAciSpanForce.
        /// </summary>
        IReadOnlyList<IAciSpanForce> IAciFrameForce.SpanForces
        {
            get { return SpanForces; }
        }

        /// <summary>
        /// Frame force is the same as this one
        /// </summary>
        /// <param name="otherFrameForce"></param>
        public bool IsIdentical(IAciFrameForce otherFrameForce)
        {
            // Throws InvalidCastException if the other force is a different IAciFrameForce
            // implementation.
            return base.IsIdentical((AciFrameForce)otherFrameForce);
        }

        string IAciFrameForce.Name
        {
            get { return base.Name; }
        }

        /// <summary>
        /// Returns true if all span forces are applied at their center of gravity
        /// </summary>
        bool IAciFrameForce.AreConsistentForces
        {
            get { return base.AreConsistentForces; }
        }
    }
}
