/*
 * Classifies the flange, web and sum-of-legs elements of one member's section under one force, and
 * records their slenderness values and limits as results. CalculateClassification first
 * initialises the member with a signed axial force and the bending flag, then fetches the three
 * element classifications from it. For each classification that exists, the slenderness and its
 * limits are stored through the result calculator. The flange and web semicompact limits are also
 * stored as capacities against the element's lambda. The classifications and capacities are
 * exposed through the combined-forces interfaces, so other checks can read them once
 * InternalDesign has run.
 */
using System;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Member;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Designers;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Designers
{
    /// <summary>
    /// Implementing both the WSD and the LSD interface lets one instance be passed wherever either
    /// is expected. DesignerCombinedForces07WSD, for example, takes the LSD one.
    /// </summary>
    class DesignerSectionClassification07WSD : Designer<Member07WSD, IMemberDesignResults07WSD>, ICombinedForcesSectionClassificationCapacities07WSD, ICombinedForcesSectionClassificationCapacities07LSD
    {
        private readonly IDesignCode07WSD m_designCode;
        private readonly CResultCalculator m_resultCalculator;
        private readonly CForce m_force;
        /// <summary>
        /// These are null until CalculateClassification runs, and stay null for any element the
        /// member returns no classification for. Every getter below dereferences one of them, so
        /// the getters are only handed to the calculator inside a matching null check.
        /// </summary>
        private IElementClassification m_flangeElementClassification;
        private IElementClassification m_webElementClassification;
        private IElementClassification m_sumOfLegsClassification;
        private CIntermediateResult m_flangeElementLamda;
        private CIntermediateResult m_flangeElementLamdaPlasticLimit;
        private CIntermediateResult m_flangeElementLamdaCompactLimit;
        private CIntermediateResult m_flangeElementLamdaSemicompactLimit;
        private CIntermediateResult m_webElementLamda;
        private CIntermediateResult m_webElementLamdaPlasticLimit;
        private CIntermediateResult m_webElementLamdaCompactLimit;
        private CIntermediateResult m_webElementLamdaSemicompactLimit;
        /// <summary>
        /// The sum-of-legs pair holds only the lambda and the semicompact limit; it records no
        /// plastic or compact limit.
        /// </summary>
        private CIntermediateResult m_sumOfLegsElementLamda;
        private CIntermediateResult m_sumOfLegsElementLamdaLimit;
        /// <summary>
        /// These capacities are built from the element's semicompact limit together with that
        /// element's lambda.
        /// </summary>
        private CCapacity m_flangeSemicompactLimit;
        private CCapacity m_webSemicompactLimit;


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

        private double? GetSumOfLegsElementLamdaLimit()
        {
            return m_sumOfLegsClassification.semicompactLimit;
        }

        /// <summary>
        /// This returns the same field as GetFlangeElementSemicompactLimit, but its value feeds the
        /// capacity rather than the intermediate result.
        /// </summary>
        private double? GetFlangeSemicompactLimit()
        {
            return m_flangeElementClassification.semicompactLimit;
        }

        private double? GetWebSemicompactLimit()
        {
            return m_webElementClassification.semicompactLimit;
        }
        private void CalculateClassification()
        {
            
           
            // A tension above 0.01 is passed as a negative force; otherwise the compression value
            // is passed unchanged. For example, PsTension 50 gives -50, PsTension 0.005 with
            // PsCompression 30 gives 30, and both zero gives 0.
            var Force = m_force.PsTension > 0.01 ? -1 * m_force.PsTension : m_force.PsCompression;

            // The member is initialised with this force and the bending flag before any
            // classification is fetched from it.
            GetMember().InitializeClassification(m_force.IsBendingPresent, Force);

            m_flangeElementClassification = GetMember().GetFlangeClassification();
            m_webElementClassification = GetMember().GetWebClassification();
            // Unlike the flange and web, the sum-of-legs classification is requested with the
            // bending flag as an argument.
            m_sumOfLegsClassification = GetMember().GetSumOfLegsClassification(m_force.IsBendingPresent);

            if (m_flangeElementClassification != null)
            {
                m_flangeElementLamda = m_resultCalculator.CalculateIntermediateResult(GetFlangeElementLamda);
                m_flangeElementLamdaPlasticLimit = m_resultCalculator.CalculateIntermediateResult(GetFlangeElementLamdaPlasticLimit);
                m_flangeElementLamdaCompactLimit = m_resultCalculator.CalculateIntermediateResult(GetFlangeElementLambdaCompactLimit);
                m_flangeElementLamdaSemicompactLimit = m_resultCalculator.CalculateIntermediateResult(GetFlangeElementSemicompactLimit);
                // The lambda intermediate result is computed first because its Value is passed
                // into the capacity.
                m_flangeSemicompactLimit = m_resultCalculator.CalculateCapacity(GetFlangeSemicompactLimit, m_flangeElementLamda.Value);
            }

            if (m_webElementClassification != null)
            {
                m_webElementLamda = m_resultCalculator.CalculateIntermediateResult(GetWebElementLamda);
                m_webElementLamdaPlasticLimit = m_resultCalculator.CalculateIntermediateResult(GetWebElementLamdaPlasticLimit);
                m_webElementLamdaCompactLimit = m_resultCalculator.CalculateIntermediateResult(GetWebElementLambdaCompactLimit);
                m_webElementLamdaSemicompactLimit = m_resultCalculator.CalculateIntermediateResult(GetWebElementSemicompactLimit);
                m_webSemicompactLimit = m_resultCalculator.CalculateCapacity(GetWebSemicompactLimit, m_webElementLamda.Value);
            }

            if (m_sumOfLegsClassification != null)
            {
                m_sumOfLegsElementLamda = m_resultCalculator.CalculateIntermediateResult(GetSumOfLegsElementLamda);
                m_sumOfLegsElementLamdaLimit = m_resultCalculator.CalculateIntermediateResult(GetSumOfLegsElementLamdaLimit);
            }
          
        }

        /// <summary>
        /// The constructor only stores its arguments. Classification happens in InternalDesign, so
        /// the public properties return null until then.
        /// </summary>
        public DesignerSectionClassification07WSD(
            IDesignCode07WSD designCode,
            CResultCalculator resultCalculator,
            Member07WSD member,
            CForce force)
            : base(member, force)
        {
            m_designCode = designCode;
            m_resultCalculator = resultCalculator;
            m_force = force;
        }

        protected override void InternalDesign()
        {
            CalculateClassification();
        }

        /// <summary>
        /// Intermediate results are stored even when null for a missing element. The enum classes
        /// are written only for elements that exist, since they are read from the classification
        /// object.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults07WSD Results, int Index)
        {

            Results.SectionClassificatioIntermediateResultsWSD.FlangeElementLambda[Index] = m_flangeElementLamda;
            Results.SectionClassificatioIntermediateResultsWSD.FlangeElementPlasticLimit[Index] = m_flangeElementLamdaPlasticLimit;
            Results.SectionClassificatioIntermediateResultsWSD.FlangeElementCompactLimit[Index] = m_flangeElementLamdaCompactLimit;
            Results.SectionClassificatioIntermediateResultsWSD.FlangeElementSemicompactLimit[Index] = m_flangeElementLamdaSemicompactLimit;
            Results.SectionClassificatioIntermediateResultsWSD.WebElementLambda[Index] = m_webElementLamda;
            Results.SectionClassificatioIntermediateResultsWSD.WebElementPlasticLimit[Index] = m_webElementLamdaPlasticLimit;
            Results.SectionClassificatioIntermediateResultsWSD.WebElementCompactLimit[Index] = m_webElementLamdaCompactLimit;
            Results.SectionClassificatioIntermediateResultsWSD.WebElementSemicompactLimit[Index] = m_webElementLamdaSemicompactLimit;

            Results.SectionClassificatioIntermediateResultsWSD.SumOfLegsElementLambda[Index] = m_sumOfLegsElementLamda;
            Results.SectionClassificatioIntermediateResultsWSD.SumOfLegsElementLambdaLimit[Index] = m_sumOfLegsElementLamdaLimit;

            if (m_flangeElementClassification != null)
                Results.SectionClassificatioIntermediateResultsWSD.FlangeElementClassification[Index] = m_flangeElementClassification.SlendernessClassification;
            if (m_webElementClassification != null)
                Results.SectionClassificatioIntermediateResultsWSD.WebElementClassification[Index] = m_webElementClassification.SlendernessClassification;

             if (this.GetMember().Section.Shape == SteelSectionsLibrary.EShape.Angle || this.GetMember().Section.Shape == SteelSectionsLibrary.EShape.Channel ||this.GetMember().Section.Shape == SteelSectionsLibrary.EShape.I)
                 ((ISectionClassificaionCapacities07LSD)Results.SectionClassificationCapacitiesWSD).FlangeSlenderLimit[Index] = m_flangeSemicompactLimit;
             else
             {
                 ((ISectionClassificaionCapacities07LSD)Results.SectionClassificationCapacitiesWSD).FlangeSlenderLimit[Index] = m_flangeSemicompactLimit;
                 ((ISectionClassificaionCapacities07LSD)Results.SectionClassificationCapacitiesWSD).WebSlenderLimit[Index] = m_webSemicompactLimit;
             }
        }

        #region ICombinedForcesSectionClassificationCapacities07WSD Members

        /// <summary>
        /// These can be read through ICombinedForcesSectionClassificationCapacities07LSD, for
        /// example by DesignerCombinedForces07WSD, which compares FlangeClassification and
        /// WebClassification by Ratio. They are null until InternalDesign has run here.
        /// </summary>
        public  IElementClassification FlangeClassification
        {
            get { return this.m_flangeElementClassification; }
        }

        public  IElementClassification WebClassification
        {
            get { return this.m_webElementClassification; }
        }

        public  IElementClassification SumOfLegsClassification
        {
            get {return this.m_sumOfLegsClassification;}
        }

        /// <summary>
        /// This is null when the corresponding element has no classification, because the capacity
        /// is only built inside that element's null check.
        /// </summary>
        public  CCapacity FlangeSemicompactLimit
        {
            get { return this.m_flangeSemicompactLimit; }
        }

        public  CCapacity WebSemicompactLimit
        {
            get { return this.m_webSemicompactLimit; }
        }

        #endregion
    }
}
