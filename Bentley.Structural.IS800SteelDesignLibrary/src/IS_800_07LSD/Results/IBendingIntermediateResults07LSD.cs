/*
 * Read-only intermediate results for a bending check, grouped as element classification, section
 * moduli and beta values, the LT-named quantities, and a second set computed excluding shear area.
 * Flange and web classification sit in plain arrays, each with a slenderness list and three limit
 * lists named plastic, compact and semicompact. Most other quantities come as r and t pairs, and
 * implementations fill them while this interface only exposes them.
 */
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results
{
    public interface IBendingIntermediateResults07LSD
    {
        ESlendernessClassification[] FlangeElementClassification { get; }

        CIntermediateResultList FlangeElementLambda { get; }

        /// <summary>
        /// Each element has three separate limit properties, so a consumer reads each threshold on
        /// its own rather than from one combined list.
        /// </summary>
        CIntermediateResultList FlangeElementLambdaPlasticLimit { get; }

        CIntermediateResultList FlangeElementLambdaCompactLimit { get; }

        CIntermediateResultList FlangeElementLambdaSemicompactLimit { get; }

        ESlendernessClassification[] WebElementClassification { get; }

        CIntermediateResultList WebElementLambda { get; }

        CIntermediateResultList WebElementLambdaPlasticLimit { get; }

        CIntermediateResultList WebElementLambdaCompactLimit { get; }

        CIntermediateResultList WebElementLambdaSemicompactLimit { get; }

        CIntermediateResultList ZerEffectiveElasticSectionModulus { get; }

        CIntermediateResultList ZprEffectivePlasticSectionModulus { get; }

        CIntermediateResultList ZetEffectiveElasticSectionModulus { get; }

        CIntermediateResultList ZptEffectivePlasticSectionModulus { get; }

        CIntermediateResultList Betabr { get; }

        CIntermediateResultList Betabt { get; }

        /// <summary>
        /// L_LT through FbdDesignBedingCompressiveStress carry no r or t suffix, so each is a
        /// single list rather than a pair.
        /// </summary>
        CIntermediateResultList L_LT { get; }

        CIntermediateResultList McrElasticCriticalMoment { get; }

        CIntermediateResultList LambdaLT { get; }

        CIntermediateResultList AlphaLT { get; }

        CIntermediateResultList PhiLT { get; }

        CIntermediateResultList ChiLT { get; }

        CIntermediateResultList FbdDesignBedingCompressiveStress { get; }

        /// <summary>
        /// These two lists hold capacities whose names say high shear is not considered; the
        /// ShearRatio, Beta, ExcludingShearArea, Mfd and Mdv members below hold the values named
        /// for the shear-affected case.
        /// </summary>
        CIntermediateResultList MdrDesignPlasticBendingCapacityNotConsideringHighShearEffect { get; }

        CIntermediateResultList MdtDesignPlasticBendingCapacityNotConsideringHighShearEffect { get; }

        CIntermediateResultList ShearRatior { get; }

        CIntermediateResultList ShearRatiot { get; }

        CIntermediateResultList Betar { get; }

        CIntermediateResultList Betat { get; }

        CIntermediateResultList ZerExcludingShearArea { get; }

        CIntermediateResultList ZprExcludingShearArea { get; }

        CIntermediateResultList ZetExcludingShearArea { get; }

        CIntermediateResultList ZptExcludingShearArea { get; }

        CIntermediateResultList BetabRExcludingShearArea { get; }

        CIntermediateResultList BetabTExcludingShearArea { get; }

        CIntermediateResultList Mfdr { get; }

        CIntermediateResultList Mfdt { get; }

        CIntermediateResultList Mdvr { get; }

        CIntermediateResultList Mdvt { get; }
    }
}
