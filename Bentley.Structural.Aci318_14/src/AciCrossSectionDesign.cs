/*
 * Holds one section's rebar design with its error and warning codes, which are stored as ints in
 * the core CrossSectionDesign and read back through casts to ACI enums. Scaling, incorporating,
 * adding and interpolating each build a new instance. They do this from the rebar operations of
 * AciRebarSection and the joined error and warning lists of both designs.
 */
using Bentley.Structural.ConcreteDesignCore;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// The rebar designed at one section, with the errors and warnings of its design. Combining
    /// designs gives a new instance; errors and warnings of both sides are kept.
    /// </summary>
    internal class AciCrossSectionDesign : CrossSectionDesign, IAciCrossSectionDesign
    {
        /// <summary>
        /// A design with no rebar, errors or warnings.
        /// </summary>
        public AciCrossSectionDesign()
            : this(new AciRebarSection()) { }

        public AciCrossSectionDesign(AciRebarSection rebar)
            : this(rebar, new List<AciError>(), new List<AciWarning>()) { }

        /// <summary>
        /// A null rebar becomes an empty section; errors and warnings must not be null, since
        /// Select on them throws.
        /// </summary>
        public AciCrossSectionDesign(AciRebarSection rebar, IEnumerable<AciError> errors, IEnumerable<AciWarning> warnings)
            : base(rebar ?? new AciRebarSection(), errors.Select(x => (int)x), warnings.Select(x => (int)x)) { }

        public new AciRebarSection Rebar => (AciRebarSection)base.Rebar;
        IAciRebarSection IAciCrossSectionDesign.Rebar => Rebar;

        /// <summary>
        /// Rebuilt from the base's int codes on each read.
        /// </summary>
        public new IReadOnlyList<AciError> Errors => base.Errors.ToList().CastToAciError();
        public new IReadOnlyList<AciWarning> Warnings => base.Warnings.ToList().CastToAciWarning();

        /// <summary>
        /// Scaling uses a fresh default AciCriteria; errors and warnings carry over unchanged.
        /// </summary>
        public AciCrossSectionDesign Scaled(double scaleFactor)
            => new AciCrossSectionDesign(Rebar.Scaled(scaleFactor, new AciCriteria()), Errors, Warnings);
        IAciCrossSectionDesign IAciCrossSectionDesign.Scaled(double scaleFactor) => Scaled(scaleFactor);

        /// <summary>
        /// The cast throws for a design of another type; a null passes through and the overload
        /// returns this.
        /// </summary>
        public override ICrossSectionDesign WithDesignIncorporated(ICrossSectionDesign otherDesign)
            => WithDesignIncorporated((AciCrossSectionDesign)otherDesign);

        public AciCrossSectionDesign WithDesignIncorporated(AciCrossSectionDesign otherDesign)
        {
            if (otherDesign == null)
                return this;
            // Unlike interpolation, codes present in both designs are kept twice here.
            return new AciCrossSectionDesign(Rebar.WithOtherRebarIncorporated(otherDesign.Rebar), Errors.Concat(otherDesign.Errors), Warnings.Concat(otherDesign.Warnings));
        }

        public override ICrossSectionDesign WithDesignAdded(ICrossSectionDesign otherDesign)
            => WithDesignAdded((AciCrossSectionDesign)otherDesign);

        public AciCrossSectionDesign WithDesignAdded(AciCrossSectionDesign otherDesign)
        {
            if (otherDesign == null)
                return this;
            return new AciCrossSectionDesign(Rebar.WithOtherRebarAdded(otherDesign.Rebar), Errors.Concat(otherDesign.Errors), Warnings.Concat(otherDesign.Warnings));
        }

        /// <summary>
        /// This design's rebar scaled by the fraction plus the other's scaled by the rest, merged.
        /// </summary>
        public override ICrossSectionDesign WithDesignInterpolated(ICrossSectionDesign otherDesign, double thisDesignInterpolationFraction)
        {
            var other = (AciCrossSectionDesign)otherDesign;
            var thisPart = Rebar.Scaled(thisDesignInterpolationFraction, new AciCriteria());
            var otherPart = other.Rebar.Scaled(1.0 - thisDesignInterpolationFraction, new AciCriteria());
            // With a fraction of 0.6, the result is 60% of this rebar plus 40% of the other's.
            // Distinct lists each shared code once.
            return new AciCrossSectionDesign(thisPart.WithOtherRebarAdded(otherPart), Errors.Concat(other.Errors).Distinct(), Warnings.Concat(other.Warnings).Distinct());
        }
    }
}
