/*
 * Holds named forces at span ratios along a span on the core SpanForce and returns them as Aci
 * cross-section forces via SC.Cast. Moving the forces to a new location builds a new AciSpanForce.
 * Each section force is transformed, and the name, consistency flag and span ratios are kept.
 */
using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.GeometryApi1;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.Aci318_14
{
    internal class AciSpanForce : SpanForce, IAciSpanForce
    {
        //Private Constructor
        private AciSpanForce() { }

        public AciSpanForce
        (
        string name,
        bool areConsistentAlongSpan,
        IEnumerable<AciCrossSectionForce> forces,
        IEnumerable<double> spanRatios
        )
            : base(name, areConsistentAlongSpan, forces, spanRatios) { }

        #region Properties
        public IReadOnlyList<IAciCrossSectionForce> SectionForces => SC.Cast(base.SectionForces.ToList());

        //All this tomfoolery is because the return type can't be covariant within the interface
        public AciCrossSectionForce SectionForceAtSpanRatio(double spanRatio) => SC.Cast(base.SectionForceAtSpanRatio(spanRatio));
        IAciCrossSectionForce IAciSpanForce.SectionForceAtSpanRatio(double spanRatio) => SectionForceAtSpanRatio(spanRatio);

        /// <summary>
        /// Hides the base method with one that takes the Aci orientation, passed to the base
        /// through SC.Cast.
        /// </summary>
        public new IReadOnlyList<double> InflectionPointRatios(Orientation orientationToConsider)
        {
            return base.InflectionPointRatios(SC.Cast(orientationToConsider));
        }

        #endregion

        #region Methods
        public IAciSpanForce TransformedToLocation(IPoint2D location)
        {
            // The result matches SectionForces one to one and in order, so each transformed force
            // stays at its original span ratio.
            var result = new List<AciCrossSectionForce>(SectionForces.Count);
            for (var i = 0; i < SectionForces.Count; ++i)
            {
                var cForce = SC.Cast(SectionForces[i]);
                cForce = SC.Cast(cForce.TransformedToLocation(location));
                result.Add(cForce);
            }

            return new AciSpanForce(Name, AreConsistentForces, result, SpanRatios);
        }
        #endregion

        #region IImplementation
        /// <summary>
        /// The Aci interface reads the base name and consistency flag unchanged.
        /// </summary>
        bool IAciSpanForce.AreConsistentForces => AreConsistentForces;
        string IAciSpanForce.Name => Name;
        #endregion

    }
}
