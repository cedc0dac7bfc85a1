/*
 * ACI frame design stored as an ordered list of span designs in the base FrameDesign, with
 * warnings, errors and span designs recast to ACI types on each read. EmptyDesign lays out blank
 * section designs to match a frame. Scaled and the two combining operations, incorporation and
 * addition, each build a new frame design by applying the span-level operation to the spans in
 * index order. Each combining operation has an interface-typed overload and a concrete overload
 * that share the same null, empty and count checks.
 */
using System;
using System.Linq;
using System.Collections.Generic;


using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.ConcreteDesignCore;


namespace Bentley.Structural.Aci318_14
{
    internal class AciFrameDesign
        : FrameDesign
        , IAciFrameDesign
    {
        private AciFrameDesign() {}

        public AciFrameDesign(IEnumerable<AciSpanDesign> spanDesigns)
            : base(spanDesigns)
        {
        }

        public new IReadOnlyList<AciWarning> Warnings
        {
            get
            {
                return SC.CastToAciWarning(base.Warnings.ToList());
            }
        }

        public new IReadOnlyList<AciError> Errors
        {
            get
            {
                return SC.CastToAciError(base.Errors.ToList());
            }
        }

        /// <summary>
        /// Gives each span an AciSpanDesign with a blank AciCrossSectionDesign at every section
        /// span ratio, and calls FinishedBuilding only after all of that span's sections are added.
        /// For example, a span with 4 ratios yields 4 blank sections.
        /// </summary>
        public static AciFrameDesign EmptyDesign(AciFrame frame)
        {
            List<AciSpanDesign> aciSpanDesigns = new List<AciSpanDesign>(frame.Spans.Count);
            for (int i = 0; i < frame.Spans.Count; i++)
            {
                AciSpan aciSpan = SC.Cast(frame.Spans[i]);
                AciSpanDesign aciSpanDesign = new AciSpanDesign();
                for (int j = 0; j < aciSpan.SectionSpanRatios.Count; j++)
                {
                    double aciSpanRatio = aciSpan.SectionSpanRatios[j];
                    aciSpanDesign.AddSectionDesign(new AciCrossSectionDesign(), aciSpanRatio, true);
                }
                aciSpanDesign.FinishedBuilding();
                aciSpanDesigns.Add(aciSpanDesign);
            }
            return new AciFrameDesign(aciSpanDesigns);
        }

        public new IReadOnlyList<AciSpanDesign> SpanDesigns
        {
            get { return SC.Cast(base.SpanDesigns.ToList()); }
        }

        IReadOnlyList<IAciSpanDesign> IAciFrameDesign.SpanDesigns
        {
            get { return SpanDesigns; }
        }

        IReadOnlyList<ISpanDesign> IFrameDesign.SpanDesigns
        {
            get { return SpanDesigns; }
        }

        /// <summary>
        /// A null or span-less other returns this, and after that a span-less this returns the
        /// other; unequal counts throw. Because the other's emptiness is tested first, unlike in
        /// the analysis merge, two empty designs return this.
        /// </summary>
        public IAciFrameDesign WithDesignIncorporated(IAciFrameDesign otherDesign)
        {
            if (otherDesign == null || otherDesign.SpanDesigns.Count == 0)
            {
                return this;
            }
            if (SpanDesigns.Count == 0)
            {
                return otherDesign;
            }
            if (SpanDesigns.Count != otherDesign.SpanDesigns.Count)
            {
                throw new Exception("Inconsistent number of span designs in AciFrameDesign.WithDesignIncorporated");
            }
            List<AciSpanDesign> unionSpanDesigns = new List<AciSpanDesign>();
            for (int i = 0; i < SpanDesigns.Count; i++)
            {
                AciSpanDesign aciSpanDesign = SpanDesigns[i];
                // Spans from the interface-typed design are cast to AciSpanDesign before merging,
                // whereas the concrete overload below uses them directly.
                AciSpanDesign otherSpanDesign = SC.Cast(otherDesign.SpanDesigns[i]);
                AciSpanDesign unionSpanDesign = aciSpanDesign.WithDesignIncorporated(otherSpanDesign);
                unionSpanDesigns.Add(unionSpanDesign);
            }
            return new AciFrameDesign(unionSpanDesigns);
        }

        /// <summary>
        /// Casts the whole design and forwards it to an ACI overload, where the span-by-span merge
        /// happens.
        /// </summary>
        public override IFrameDesign WithDesignIncorporated(IFrameDesign otherDesign)
        {
            return WithDesignIncorporated(SC.Cast(otherDesign));
        }

        /// <summary>
        /// Concrete counterpart of the interface-typed merge, with identical checks and no per-span
        /// cast.
        /// </summary>
        public new AciFrameDesign WithDesignIncorporated(AciFrameDesign otherDesign)
        {
            if (otherDesign == null || otherDesign.SpanDesigns.Count == 0)
            {
                return this;
            }
            if (SpanDesigns.Count == 0)
            {
                return otherDesign;
            }
            if (SpanDesigns.Count != otherDesign.SpanDesigns.Count)
            {
                throw new Exception("Inconsistent number of span designs in AciFrameDesign.WithDesignIncorporated");
            }
            List<AciSpanDesign> unionSpanDesigns = new List<AciSpanDesign>();
            for (int i = 0; i < SpanDesigns.Count; i++)
            {
                AciSpanDesign aciSpanDesign = SpanDesigns[i];
                AciSpanDesign otherSpanDesign = otherDesign.SpanDesigns[i];
                AciSpanDesign unionSpanDesign = aciSpanDesign.WithDesignIncorporated(otherSpanDesign);
                unionSpanDesigns.Add(unionSpanDesign);
            }
            return new AciFrameDesign(unionSpanDesigns);
        }

        /// <summary>
        /// Uses the same checks and index pairing as incorporation, but combines each span pair
        /// with the span-level WithDesignAdded.
        /// </summary>
        public IAciFrameDesign WithDesignAdded(IAciFrameDesign otherDesign)
        {
            if (otherDesign == null || otherDesign.SpanDesigns.Count == 0)
            {
                return this;
            }
            if (SpanDesigns.Count == 0)
            {
                return otherDesign;
            }
            if (SpanDesigns.Count != otherDesign.SpanDesigns.Count)
            {
                throw new Exception("Inconsistent number of span designs in AciFrameDesign.WithDesignIncorporated");
            }
            List<AciSpanDesign> unionSpanDesigns = new List<AciSpanDesign>();
            for (int i = 0; i < SpanDesigns.Count; i++)
            {
                AciSpanDesign aciSpanDesign = SpanDesigns[i];
                AciSpanDesign otherSpanDesign = SC.Cast(otherDesign.SpanDesigns[i]);
                AciSpanDesign unionSpanDesign = aciSpanDesign.WithDesignAdded(otherSpanDesign);
                unionSpanDesigns.Add(unionSpanDesign);
            }
            return new AciFrameDesign(unionSpanDesigns);
        }

        /// <summary>
        /// Casts the design and forwards it to an ACI WithDesignAdded overload.
        /// </summary>
        public override IFrameDesign WithDesignAdded(IFrameDesign otherDesign)
        {
            return WithDesignAdded(SC.Cast(otherDesign));
        }

        /// <summary>
        /// Concrete counterpart of the interface-typed addition, whose spans need no cast.
        /// </summary>
        public new AciFrameDesign WithDesignAdded(AciFrameDesign otherDesign)
        {
            if (otherDesign == null || otherDesign.SpanDesigns.Count == 0)
            {
                return this;
            }
            if (SpanDesigns.Count == 0)
            {
                return otherDesign;
            }
            if (SpanDesigns.Count != otherDesign.SpanDesigns.Count)
            {
                throw new Exception("Inconsistent number of span designs in AciFrameDesign.WithDesignIncorporated");
            }
            List<AciSpanDesign> unionSpanDesigns = new List<AciSpanDesign>();
            for (int i = 0; i < SpanDesigns.Count; i++)
            {
                AciSpanDesign aciSpanDesign = SpanDesigns[i];
                AciSpanDesign otherSpanDesign = otherDesign.SpanDesigns[i];
                AciSpanDesign unionSpanDesign = aciSpanDesign.WithDesignAdded(otherSpanDesign);
                unionSpanDesigns.Add(unionSpanDesign);
            }
            return new AciFrameDesign(unionSpanDesigns);
        }

        /// <summary>
        /// Scales every span design by the same factor and casts each result back to AciSpanDesign,
        /// so a frame with no spans yields an empty frame design.
        /// </summary>
        public IAciFrameDesign Scaled(double scaleFactor)
        {
            List<AciSpanDesign> scaledSpanDesigns = new List<AciSpanDesign>(SpanDesigns.Count);
            foreach (AciSpanDesign oldSpanDesign in SpanDesigns)
            {
                scaledSpanDesigns.Add(SC.Cast(oldSpanDesign.Scaled(scaleFactor)));
            }
            return new AciFrameDesign(scaledSpanDesigns);
        }
        
        /// <summary>
        /// These explicit interface members forward to the base rebar flags, so IAciFrameDesign
        /// callers get the same answer as FrameDesign callers.
        /// </summary>
        bool IAciFrameDesign.HasLongitudinalRebar
        {
            get { return base.HasLongitudinalRebar; }
        }

        bool IAciFrameDesign.HasTransverseRebar
        {
            get { return base.HasTransverseRebar; }
        }
    }
}
