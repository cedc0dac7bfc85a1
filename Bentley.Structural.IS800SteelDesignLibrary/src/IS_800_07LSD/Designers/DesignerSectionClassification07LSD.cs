/*
 * Classifies a member's section elements for one force state and stores the outcome.
 * CalculateClassification turns the force into a signed axial value and has the member build its
 * flange, web and sum-of-legs classifications. It then wraps each available slenderness ratio and
 * limit as an intermediate result through the shared result calculator, and pairs each semicompact
 * limit with its ratio as a capacity. InternalAssignResults copies those values into slot Index of
 * the results object, and the properties expose the same classifications. Every field is filled
 * only by CalculateClassification, so results and properties read before InternalDesign runs are
 * null.
 */
using System;
using SteelSectionsLibrary;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;


namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Designers
{
    /// <summary>
    /// Designer step for section classification that also implements
    /// ICombinedForcesSectionClassificationCapacities07LSD, so the classifications and semicompact
    /// limits it computes can be read directly once design has run.
    /// </summary>
    internal class DesignerSectionClassification07LSD : Designer<Member07LSD, IMemberDesignResults07LSD>, ICombinedForcesSectionClassificationCapacities07LSD
    {
        #region [Variables]

        readonly IDesignCode07LSD m_designCode;

        /// <summary>
        /// Shared calculator that receives the getter delegates below and builds the intermediate
        /// results and capacities from them.
        /// </summary>
        readonly CResultCalculator m_resultCalculator;
        /// <summary>
        /// Force state for this design; both the sign of the axial force and the bending flag come
        /// from it.
        /// </summary>
        readonly CForce m_force;

        /// <summary>
        /// Set from the member in CalculateClassification; any of the three may be null when the
        /// member returns none, and then the matching results below are not computed.
        /// </summary>
        IElementClassification m_flangeElementClassification;
        IElementClassification m_webElementClassification;
        IElementClassification m_sumOfLegsClassification;

        /// <summary>
        /// Intermediate results for the flange ratio and its three limits; they stay null when the
        /// flange classification is null.
        /// </summary>
        CIntermediateResult m_flangeElementLamda;
        CIntermediateResult m_flangeElementLamdaPlasticLimit;
        CIntermediateResult m_flangeElementLamdaCompactLimit;
        CIntermediateResult m_flangeElementLamdaSemicompactLimit;

        CIntermediateResult m_webElementLamda;
        CIntermediateResult m_webElementLamdaPlasticLimit;
        CIntermediateResult m_webElementLamdaCompactLimit;
        CIntermediateResult m_webElementLamdaSemicompactLimit;

        CIntermediateResult m_sumOfLegsElementLamda;
        CIntermediateResult m_sumOfLegsElementLamdaLimit;
        /// <summary>
        /// Capacities pairing each element's semicompact limit with its slenderness ratio, built by
        /// CalculateCapacity.
        /// </summary>
        CCapacity m_flangeSemicompactLimit;
        CCapacity m_webSemicompactLimit;
        #endregion

        #region [Section Classification Methods]

        /// <summary>
        /// Getters passed as delegates to the result calculator; each reads the current
        /// classification field, so they are only used after CalculateClassification has set that
        /// field and checked it for null.
        /// </summary>
        private double? GetFlangeElementLamda()
        {
            return m_flangeElementClassification.Lambda;
        }

        private double? GetFlangeElementLamdaPlasticLimit()
        {
            return m_flangeElementClassification.plasticLimit;
        }

        private double? GetFlangeElementLambdaCompactLimit()
        {
            return m_flangeElementClassification.compactLimit;
        }

        private double? GetFlangeElementSemicompactLimit()
        {
            return m_flangeElementClassification.semicompactLimit;
        }

        private double? GetWebElementLamda()
        {
            return m_webElementClassification.Lambda;
        }

        private double? GetWebElementLamdaPlasticLimit()
        {
            return m_webElementClassification.plasticLimit;
        }

        private double? GetWebElementLambdaCompactLimit()
        {
            return m_webElementClassification.compactLimit;
        }

        private double? GetWebElementSemicompactLimit()
        {
            return m_webElementClassification.semicompactLimit;
        }

        private double? GetSumOfLegsElementLamda()
        {
            return m_sumOfLegsClassification.Lambda;
        }

        /// <summary>
        /// Only the semicompact limit is reported for the sum of legs; no plastic or compact limit
        /// is read for it.
        /// </summary>
        private double? GetSumOfLegsElementLamdaLimit()
        {
            return m_sumOfLegsClassification.semicompactLimit;
        }
        /// <summary>
        /// Returns the same value as GetFlangeElementSemicompactLimit; it is the delegate given to
        /// CalculateCapacity for the flange rather than to CalculateIntermediateResult.
        /// </summary>
        private double? GetFlangeSemicompactLimit()
        {
            return m_flangeElementClassification.semicompactLimit;
        }
        #endregion

     
        private void CalculateClassification()
        {
            // Tension takes precedence when it exceeds 0.01 and is passed as a negative number;
            // otherwise compression is passed unchanged. For example, PsTension 40 gives -40,
            // while PsTension 0.005 with PsCompression 25 gives 25.
            double employedAxialforce = m_force.PsTension > 0.01 ? -1 * m_force.PsTension : m_force.PsCompression;

            // Called before the three getters below, with the bending flag and the signed axial
            // force for this design.
            GetMember().InitializeClassification(m_force.IsBendingPresent, employedAxialforce);
            m_flangeElementClassification = GetMember().GetFlangeClassification();
            m_webElementClassification = GetMember().GetWebClassification();
            // The sum-of-legs classification also takes the bending flag.
            m_sumOfLegsClassification = GetMember().GetSumOfLegsClassification(m_force.IsBendingPresent);


            // Each block runs only when the member returned that classification; a skipped block
            // leaves its fields unchanged.
            if (m_flangeElementClassification != null)
            {
                m_flangeElementLamda = m_resultCalculator.CalculateIntermediateResult(GetFlangeElementLamda);
                m_flangeElementLamdaPlasticLimit = m_resultCalculator.CalculateIntermediateResult(GetFlangeElementLamdaPlasticLimit);
                m_flangeElementLamdaCompactLimit = m_resultCalculator.CalculateIntermediateResult(GetFlangeElementLambdaCompactLimit);
                m_flangeElementLamdaSemicompactLimit = m_resultCalculator.CalculateIntermediateResult(GetFlangeElementSemicompactLimit);
                // The capacity takes the flange ratio's Value as its second argument, so it relies
                // on m_flangeElementLamda having been computed four lines above.
                m_flangeSemicompactLimit = m_resultCalculator.CalculateCapacity(GetFlangeSemicompactLimit, m_flangeElementLamda.Value);
            }

            if (m_webElementClassification != null)
            {
                m_webElementLamda = m_resultCalculator.CalculateIntermediateResult(GetWebElementLamda);
                m_webElementLamdaPlasticLimit = m_resultCalculator.CalculateIntermediateResult(GetWebElementLamdaPlasticLimit);
                m_webElementLamdaCompactLimit = m_resultCalculator.CalculateIntermediateResult(GetWebElementLambdaCompactLimit);
                m_webElementLamdaSemicompactLimit = m_resultCalculator.CalculateIntermediateResult(GetWebElementSemicompactLimit);
                // Same pairing for the web: its semicompact limit with the web ratio's Value.
                m_webSemicompactLimit = m_resultCalculator.CalculateCapacity(GetWebElementSemicompactLimit, m_webElementLamda.Value);
            }

            if (m_sumOfLegsClassification != null)
            {
                m_sumOfLegsElementLamda = m_resultCalculator.CalculateIntermediateResult(GetSumOfLegsElementLamda);
                // The limit recorded here is the sum-of-legs semicompact limit.
                m_sumOfLegsElementLamdaLimit = m_resultCalculator.CalculateIntermediateResult(GetSumOfLegsElementLamdaLimit);
            }


        }


        public DesignerSectionClassification07LSD(IDesignCode07LSD designCode, CResultCalculator resultCalculator, Member07LSD member, CForce force)
            : base(member, force)
        {
            m_designCode = designCode;

            m_resultCalculator = resultCalculator;
            m_force = force;
        }

        /// <summary>
        /// Design for this step consists only of the classification.
        /// </summary>
        protected override void InternalDesign()
        {
            CalculateClassification();
        }

        /// <summary>
        /// Writes every stored value into slot Index of the results arrays. Intermediate results
        /// left null by a missing classification are written as null, while the two classification
        /// labels are written only when their classification exists.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults07LSD Results, int Index)
        {
            Results.SectionClassificatioIntermediateResults.FlangeElementLambda[Index] = m_flangeElementLamda;
            Results.SectionClassificatioIntermediateResults.FlangeElementPlasticLimit[Index] = m_flangeElementLamdaPlasticLimit;
            Results.SectionClassificatioIntermediateResults.FlangeElementCompactLimit[Index] = m_flangeElementLamdaCompactLimit;
            Results.SectionClassificatioIntermediateResults.FlangeElementSemicompactLimit[Index] = m_flangeElementLamdaSemicompactLimit;
            Results.SectionClassificatioIntermediateResults.WebElementLambda[Index] = m_webElementLamda;
            Results.SectionClassificatioIntermediateResults.WebElementPlasticLimit[Index] = m_webElementLamdaPlasticLimit;
            Results.SectionClassificatioIntermediateResults.WebElementCompactLimit[Index] = m_webElementLamdaCompactLimit;
            Results.SectionClassificatioIntermediateResults.WebElementSemicompactLimit[Index] = m_webElementLamdaSemicompactLimit;
            Results.SectionClassificatioIntermediateResults.SumOfLegsElementLambda[Index] = m_sumOfLegsElementLamda;
            Results.SectionClassificatioIntermediateResults.SumOfLegsElementLambdaLimit[Index] = m_sumOfLegsElementLamdaLimit;
            if (m_flangeElementClassification != null)
                Results.SectionClassificatioIntermediateResults.FlangeElementClassification[Index] = m_flangeElementClassification.SlendernessClassification;
            if (m_webElementClassification != null)
                Results.SectionClassificatioIntermediateResults.WebElementClassification[Index] = m_webElementClassification.SlendernessClassification;

            // For Channel, I and Angle shapes only the flange slender limit is recorded. All other
            // shapes also record the web slender limit.
            if (GetMember().Section.Shape == EShape.Channel || GetMember().Section.Shape == EShape.I || GetMember().Section.Shape == EShape.Angle)
            {
                Results.SectionClassificationCapacities.FlangeSlenderLimit[Index] = m_flangeSemicompactLimit;
            }
            else
            {
                Results.SectionClassificationCapacities.FlangeSlenderLimit[Index] = m_flangeSemicompactLimit;
                Results.SectionClassificationCapacities.WebSlenderLimit[Index] = m_webSemicompactLimit;
            }
        }

        /// <summary>
        /// Interface views of the same state; each returns null until InternalDesign has run, or
        /// when the member had no such element.
        /// </summary>
        public IElementClassification FlangeClassification => m_flangeElementClassification;

        public IElementClassification WebClassification => m_webElementClassification;

        public IElementClassification SumOfLegsClassification => m_sumOfLegsClassification;

        public CCapacity FlangeSemicompactLimit => m_flangeSemicompactLimit;

        public CCapacity WebSemicompactLimit => m_webSemicompactLimit;
    }
}
