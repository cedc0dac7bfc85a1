using System;

using Bentley.Structural.SteelDesign;


namespace Bentley.Structural.AISISteelDesign.AISI2004.Member
{
    /// <summary>
    /// Enum values follow declaration order, so default(BracedFlange) is top and default(SpanType)
    /// is simple; reordering members changes any stored or cast integer.
    /// </summary>
    public enum BracedFlange { top, bottom, none };
    public enum SpanType { simple, continuous, other };

    public enum EFlangeSupportCondition
    {
        FastenedToSupport, Unfastened
    }
    public enum EFlangeStiffenessCondition
    {
        StiffenedOrPartiallyStiffened, Unstiffened
    }
    /// <summary>
    /// Default is EOF. IDesignCode2007 takes this value together with the flange support and
    /// stiffness conditions to pick the crippling coefficients.
    /// </summary>
    public enum EWebCripplingLoadingCondition
    {
        EOF, IOF, ETF, ITF
        
    }

    /// <summary>
    /// Extends IMemberDesignCriteria with 2004 inputs. Each IsLocalAxis flag is one bool, so a
    /// criteria object selects one axis per kind of check.
    /// </summary>
    public interface IMemberDesignCriteria2004:IMemberDesignCriteria
    {
        /// <summary>
        /// Nullable inputs let an implementation tell an unset value from zero. LbPos and LbNeg are
        /// plain doubles, so an unset one reads as 0.
        /// </summary>
        double? NSF { get; set; }
        double? An { get; set; }
        double? NLengthOfBearing { get; set; }
        EWebCripplingLoadingCondition WebCripplingLoadingCondition { get; set; }

        EFlangeSupportCondition FlangeSupportCondition { get; set; }


        /// <summary>
        /// The unbraced lengths below are documented in feet, while ClearDistanceBetweenStiffeners
        /// is in inches. Convert one of them before combining the two.
        /// </summary>
        bool ContinuousFlexuralTorsionalRestraint { get; set; }

        /// <summary>
        /// (ft), 3.1.2.1.3 AISI 2007
        /// </summary>
        double? UnbracedLengthCompressionr { get; set; }

        /// <summary>
        /// (ft), 3.1.2.1.3 AISI 2007
        /// </summary>
        double? UnbracedLengthCompressiont { get; set; }


        /// <summary>
        /// (ft)
        /// </summary>
        double? UnbracedLengthTorsions { get; set; }

        /// <summary>
        /// Radial effective length factor 2.1.1 IV
        /// </summary>
        double? Kr { get; set; }


        /// <summary>
        /// Torsional effective length factor 2.1.1 (III)
        /// </summary>
        double? Kt { get; set; }
        
        /// <summary>
        /// Shear effective length factor 2.1.1 (IV)
        /// </summary>
        double? Ks { get; set; }



        /// <summary>
        /// True to perform local axis x compression design, False if local axis y compression design
        /// </summary>
        bool IsLocalAxisCompressionDesign { get; set; }


         /// <summary>
        /// True to perform local axis x bending design, False if local axis y bending design
        /// </summary>
        bool IsLocalAxisBendingDesign { get; set; }

     
      
        bool ContinuousLateralTorsionalRestraint { get; set; }

        /// <summary>
        /// for ASD, equation (g2);
        /// </summary>
        bool BeamRegionBetweenInflectionPointsAdjacentToSupportOrCantileverBeam { get; set; }
        
        SpanType BeamSpanType { get; set; }

        BracedFlange BeamBracedFlange { get; set; }

        /// <summary>
        /// R reduction factor in X bending 3.2.1.4.(f)
        /// </summary>
        double? RReductionFactor { get; set; }

        /// <summary>
        /// Distance Point of Max Positive Moment to Near Brace
        /// </summary>
        double LbPos { get; set; }


        /// <summary>
        /// Distance Point of Max Negative Moment to Near Brace
        /// </summary>
        double LbNeg { get; set; }

        /// <summary>
        /// True to perform shear design with respect to x local axis
        /// </summary>
        bool IsLocalAxisShear { get; set; }


        /// <summary>
        /// clear distance (unreinforced web) between bearing stiffeners (in) 3.3.1 g)
        /// </summary>
        double? ClearDistanceBetweenStiffeners { get; set; }

        /// <summary>
        /// True if the member is  braced torsionallywith respect to its major axis
        /// </summary>
        bool IsBracedAgainstSideSwayAlongLocalMajorAxis { get; set; }

        /// <summary>
        /// True if the member is braced torsionally with respect to its minor axis
        /// </summary>
        bool IsBracedAgainstSideSwayAlongLocalMinorAxis { get; set; }


        /// <summary>
        /// Version of the effective Section 5.1
        /// </summary>
        IEffectiveSectionManager EffectiveSectionManager { get; set; }

    }

}
