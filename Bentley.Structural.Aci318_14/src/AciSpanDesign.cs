/*
 * Keeps per-section designs along a span on the core SpanDesign and returns them as Aci types
 * through SC.Cast. Errors and warnings are also offered to the core interface as int ids. Adding
 * and incorporating designs is left to the base, with the result passed through SC.Cast. Scaling
 * builds a fresh design by adding each scaled section design in turn and then calling
 * FinishedBuilding.
 */
using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.ConcreteDesignCore;
using System.Linq;
using System.Collections.Generic;

namespace Bentley.Structural.Aci318_14
{
    //Note: This object is stateful... it MUST be constructed and completed atomically!
    internal class AciSpanDesign : SpanDesign, IAciSpanDesign
    {
        public AciSpanDesign() { }

        /// <summary>
        /// Makes base code that asks for an empty design receive an AciSpanDesign.
        /// </summary>
        public override SpanDesign NewEmptyDesign()
        {
            return new AciSpanDesign();
        }

        //All this tomfoolery is because the return type can't be covariant within the interface
        public AciCrossSectionDesign SectionDesignAtSpanRatio(double spanRatio) => SC.Cast(base.SectionDesignAtSpanRatio(spanRatio));
        IAciCrossSectionDesign IAciSpanDesign.SectionDesignAtSpanRatio(double spanRatio) => SectionDesignAtSpanRatio(spanRatio);

        public IReadOnlyList<IAciCrossSectionDesign> SectionDesigns => SC.Cast(base.SectionDesigns.ToList());
        IReadOnlyList<ConcreteDesignCore.ICrossSectionDesign> ConcreteDesignCore.ISpanDesign.SectionDesigns => SectionDesigns;

        public IReadOnlyList<AciWarning> Warnings => SC.CastToAciWarning(base.Warnings.ToList());
        public IReadOnlyList<AciError> Errors => SC.CastToAciError(base.Errors.ToList());
        /// <summary>
        /// Int ids in the same order as Errors; warnings follow the same rule.
        /// </summary>
        IReadOnlyList<int> ConcreteDesignCore.ISpanDesign.Errors
        {
            get
            {
                // Int ids follow Errors in list order; Errors is read once for the capacity and
                // again for the loop.
                List<int> errors = new List<int>(Errors.Count());
                foreach (AciError error in Errors)
                    errors.Add((int)error);
                return errors;
            }
        }
        IReadOnlyList<int> ConcreteDesignCore.ISpanDesign.Warnings
        {
            get
            {
                List<int> warnings = new List<int>(Warnings.Count());
                foreach (AciWarning warning in Warnings)
                    warnings.Add((int)warning);
                return warnings;
            }
        }


        public AciSpanDesign WithDesignAdded(AciSpanDesign otherDesign) => SC.Cast(base.WithDesignAdded(otherDesign));
        public AciSpanDesign WithDesignIncorporated(AciSpanDesign otherDesign) => SC.Cast(base.WithDesignIncorporated(otherDesign));

        public IAciSpanDesign Scaled(double scaleFactor)
        {
            var ret = new AciSpanDesign();
            // SectionDesigns, SpanRatios and IsCrossSectionLocation are read at the same index, so
            // they must stay the same length and in step.
            for (var i = 0; i < SectionDesigns.Count(); i++)
            {
                var sd = SC.Cast(SectionDesigns[i].Scaled(scaleFactor));
                ret.AddSectionDesign(sd, SpanRatios[i], IsCrossSectionLocation[i]);
            }

            // Called only after the loop, so every scaled section is already in place.
            ret.FinishedBuilding();
            return ret;
        }
    }
}
