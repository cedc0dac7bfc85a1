using System;
using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Designers
{
    /// <summary>
    /// Verify the Member's Web to Thickness Ratios.
    /// </summary>
    internal class DesignerDimensionalLimits2004 : Designer<Member2004, IMemberDesignResults2004>
    {
        #region Private members
        /// <summary>
        /// The interface to a design code.
        /// </summary>
        private readonly IDesignCode2004 m_designCode;

        /// <summary>
        /// A utility object for calculating design results.
        /// </summary>
        private readonly CResultCalculator m_resultCalculator;

        #region CIntermediateResult properties
        /// <summary>
        /// The flat width to thickness limit of the member. Section 2.2.2.
        /// </summary>
        private CIntermediateResult m_w_t_Limit;

        /// <summary>
        /// The flat width to thickness ratio of the componet elemnets. Section 2.2.2.
        /// </summary>
        private CIntermediateResult m_w_t;

        /// <summary>
        /// The Maximum depth to thickness limit of the web.
        /// </summary>
        private CIntermediateResult m_h_t_Limit;

        /// <summary>
        /// The Maximum depth to thickness ratio of the web.
        /// </summary>
        private CIntermediateResult m_h_t;
        #endregion CIntermediateResult properties
        #endregion Private members

        #region Result Calculation Helper Functions
        /// <summary>
        /// Get the flat width to thickness limit of the component elements.
        /// </summary>
        /// <returns>The flat width to thickness limit of the component elements.</returns>
        private double? GetWidhtToThicknessLimit()
        {
            return GetMember().WidthToThicknessLimit();
        }
        /// <summary>
        /// Get the flat width to thickness ratio of the component elements.
        /// </summary>
        /// <returns>The width to thickness ratio of the component elememts.</returns>
        private double? GetWidhtToThicknessRatio()
        {
            return GetMember().WidthToThicknessRatio();
        }
        /// <summary>
        /// Gets the maximum depth to thickness limit of the web.
        /// </summary>
        /// <returns>The depth to thickness limit of the web.</returns>
        private double? GetDepthTothicknessLimit()
        {
            return GetMember().DepthToThicknessLimit();
        }
        /// <summary>
        /// Get the maximum depth to thickness ratio of the web.
        /// </summary>
        /// <returns>The depth to thickness ratio of the web.</returns>
        private double? GetDepthTothicknessRatio()
        {
            return GetMember().DepthToThicknessRatio();
        }
        #endregion Result Calculation Helper Functions

        #region Result Calculation Functions
        /// <summary>
        /// Calculate the flat width to thickness limitations.
        /// </summary>
        private void CalculateFlatWidthToThicknessLimitations()
        {
            // Either result can come back null. The check below treats a null ratio and a null
            // limit alike and raises warning 500 instead of comparing.
            m_w_t = m_resultCalculator.CalculateIntermediateResult(GetWidhtToThicknessRatio);
            m_w_t_Limit = m_resultCalculator.CalculateIntermediateResult(GetWidhtToThicknessLimit);

            if (m_w_t != null && m_w_t_Limit != null)
            {
                // The comparison is strict, so a ratio equal to its limit passes. A
                // width-to-thickness ratio of 60 against a limit of 60 adds no warning. Warning
                // 501 belongs to the flat width check only.
                if (m_w_t.Value > m_w_t_Limit.Value)
                {
                    m_resultCalculator.AddWarning(501);
                }
            }
            else
            {
                // if width to thickness limit cannot be calculated then raise warning also.
                m_resultCalculator.AddWarning(500);
            }
        }
        /// <summary>
        /// Calculate the maximum web depth to thickness ratios.
        /// </summary>
        private void CalculateMaximumWebDepthToThicknessRatios()
        {
            // This follows the same pattern as the flat width check, but an exceedance raises 502
            // instead. Both checks share warning 500, so that code alone does not tell which ratio
            // or limit could not be found. Each check can add it once.
            m_h_t = m_resultCalculator.CalculateIntermediateResult(() => GetDepthTothicknessRatio());
            m_h_t_Limit = m_resultCalculator.CalculateIntermediateResult(() => GetDepthTothicknessLimit());

            if (m_h_t != null && m_h_t_Limit != null)
            {
                if (m_h_t.Value > m_h_t_Limit.Value)
                {
                    // Add warning if web depth to thickness ratio exceed defined limits.
                    m_resultCalculator.AddWarning(502);
                }
            }
            else
            {
                // if depth to thickness limit cannot be calculated then raise warning also.
                m_resultCalculator.AddWarning(500);
            }
        }


        #endregion Result Calculation Functions

        /// <summary>
        /// Constructs a dimensional limits designer for a single set of member input and
        /// force values.
        /// </summary>
        /// <param name="designCode">An object defining a design code.</param>
        /// <param name="resultCalculator">A utility object for calculating design results.</param>
        /// <param name="member">Inputs unique to the AISI 2004 design code.</param>
        /// <param name="force">A set of force values.</param>
        public DesignerDimensionalLimits2004(IDesignCode2004 designCode, CResultCalculator resultCalculator,
            Member2004 member, Force force)
            : base(member, force)
        {
            m_designCode = designCode;
            m_resultCalculator = resultCalculator;
        }


        #region Designer Implementations

        /// <summary>
        /// Performs the actual designing and is implemented by subclasses.
        /// </summary>
        /// <remarks><para>
        ///     See the comment for <see cref="Design()"/> on how use of the
        ///     Curiously Recurring Template Pattern allows this thin public wrapper
        ///     while squashing the usual publicly visible warning about virtual function
        ///     invocation in constructors.  The idea is to break up the member design
        ///     into pieces while retaining a common interface.
        /// </para><para>
        ///     Calculations that throw exceptions still have any results recorded in
        ///     the <see cref="CDesigner{TMember, TMemberDesignResults}"/> object.
        ///     Calling <see cref="Design()"/> to complete designing is not needed.
        /// </para></remarks>
        protected override void InternalDesign()
        {
            // Neither check reads the other's results, so their order only sets the order in which
            // warnings are added.
            CalculateFlatWidthToThicknessLimitations();
            CalculateMaximumWebDepthToThicknessRatios();
        }
        /// <summary>
        /// Sets the values of a particular result slot.
        /// </summary>
        /// <param name="Results">A holder class for design results for a set of input members and forces.</param>
        /// <param name="Index">The index of the input member and forces.</param>
        /// <seealso cref="CDesigner{TMember, TMemberDesignResults}.AssignResults(TMemberDesignResults, int)"/>
        protected override void InternalAssignResults(IMemberDesignResults2004 Results, int Index)
        {
            // Slots receive the stored results as they are, including null when a ratio or limit
            // could not be calculated.
            Results.DimensionalLimitsIntermediateResults.WidthToThicknessRatio[Index] = m_w_t;
            Results.DimensionalLimitsIntermediateResults.WidthToThicknessLimit[Index] = m_w_t_Limit;
            Results.DimensionalLimitsIntermediateResults.WebDepthToThicknessRatio[Index] = m_h_t;
            Results.DimensionalLimitsIntermediateResults.WebDepthToThicknessLimit[Index] = m_h_t_Limit;
        }
        #endregion
    }
}
