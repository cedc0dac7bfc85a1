using System;
using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Designers
{
    /// <summary>
    /// Calculate Web Crippling Capacities for a set of members that have been built-up.
    /// </summary>
    internal class DesignerCrippling2004 : Designer<Member2004, IMemberDesignResults2004>, ICombinedForcesCripplingCapacities2004
    {
        #region Private members

        /// <summary>
        /// A utility object for calculating design results.
        /// </summary>
        private readonly CResultCalculator m_resultCalculator;
        /// <summary>
        /// A set of force values.
        /// </summary>
        private readonly Force m_force;

        /// <summary>
        /// Designer for the web crippling capacities.
        /// </summary>
        private CCapacity m_DesignWebCripplingCapacity;

        #region CIntermediateResult properties
        /// <summary>
        /// Bearing length for the end load.
        /// </summary>
        private CIntermediateResult m_bearingLengthN;

        /// <summary>
        /// Coefficient for member ith-their none edge stiffened, one edge stiffened, both edge stiffened.
        /// </summary>
        private CIntermediateResult m_coefficientC;

        /// <summary>
        /// Web slenderness coefficient for each web.
        /// </summary>
        private CIntermediateResult m_webSlendernessCoefficientCh;

        /// <summary>
        /// Bearing length coefficent for each web.
        /// </summary>
        private CIntermediateResult m_bearingLengthCoefficientCN;

        /// <summary>
        /// Inside Bending radius coefficent for each web.
        /// </summary>
        private CIntermediateResult m_insideBendRadiusCoefficientCR;

        /// <summary>
        /// R/t limit for doing web crippling.
        /// </summary>
        private CIntermediateResult m_R_by_t_limit;

        /// <summary>
        ///  This stores the nominal web crippling stress.
        /// </summary>
        private CIntermediateResult m_NominalWebCripplingCapacity;

        /// <summary>
        /// This stores the factor of safety.
        /// </summary>
        private CIntermediateResult m_FactorOfSafety;
        #endregion CIntermediateResult properties
        #endregion Private members

        /// <summary>
        /// Gets the Nominal PN webcrippling.
        /// </summary>
        /// <remarks>This property added added for PEMD_CORROSION_V2 work</remarks>
        /// <value> PN webcrippling <see cref="CIntermediateResult"/>.</value>
        public CIntermediateResult PnCrippling { get { return m_NominalWebCripplingCapacity; } }

        #region Resulte Calculation Helper Functions
        /// <summary>
        /// Gets the bearing length.
        /// </summary>
        private double? GetBearingLength()
        {
            return GetMember().GetN();
        }
        /// <summary>
        /// Returns whether cripplling is applicable.
        /// </summary>
        /// <remarks>if this function returns false then web crippling capacity is not calculated.</remarks>
        private bool IsCripplingApply()
        {
            // This reads m_R_by_t_limit, so it is only meaningful after that field has been
            // calculated.
            return GetMember().IsWebCripplingApply(IntermediateResultToNullable(m_R_by_t_limit));
        }
        /// <summary>
        /// Gets the coefficent C for none edge stiffened, one edge stiffened, both edges stiffened
        /// </summary>
        private double? GetCoefficientC()
        {
            return GetMember().CoefficientC();
        }
        /// <summary>
        /// Gets inside bend radius cofficient for each web.
        /// </summary>
        private double? GetCoefficientCR()
        {
            return GetMember().InsideBendRadiusCoefficientCR();
        }
        /// <summary>
        /// Gets bearing length coefficient for each web.
        /// </summary>
        private double? GetCoefficientCN()
        {
            return GetMember().BearingLengthCoefficientCN();
        }
        /// <summary>
        ///  Gets web slenderness cofficient for each web.
        /// </summary>
        private double? GetCoefficientCh()
        {
            return GetMember().WebSlendernessCoefficientCh();
        }
        /// <summary>
        /// Gets the R/t limit.
        /// </summary>
        private double? GetR_by_t_limit()
        {
            return GetMember().GetR_by_t_limit();
        }
        /// <summary>
        /// Gets the Nominal web crippling stress.
        /// </summary>
        /// <returns>Nominal web crippling stress.</returns>
        private double? GetPnNominalWebCripplinStrength()
        {
            // The member's shape factor scales the nominal capacity from the member. For example,
            // a capacity of 40 with a shape factor of 2 is recorded as 80.
            double ShapeFactor = GetMember().ShapeFactor();

            return GetMember().NominalWebCripplingCapacity(IntermediateResultToNullable(m_coefficientC),
                IntermediateResultToNullable(m_insideBendRadiusCoefficientCR),
                IntermediateResultToNullable(m_bearingLengthCoefficientCN),
                IntermediateResultToNullable(m_webSlendernessCoefficientCh),
                IntermediateResultToNullable(m_bearingLengthN)) * ShapeFactor;
        }
        /// <summary>
        /// Gets the factor of safety.
        /// </summary>
        /// <returns>Factor of safety.</returns>
        private double? GetPhiOmegaWebCrippling()
        {
            return GetMember().GetPhiOmegaWebCrippling();
        }
        /// <summary>
        /// Gets the Design web crippling stress.
        /// </summary>
        /// <returns>Design web crippling stress.</returns>
        private double? GetPhiPnDesignWebCripplingStrength()
        {
            return GetMember().DesignWebCripplingCapacity(IntermediateResultToNullable(m_NominalWebCripplingCapacity));
        }
        #endregion Result Calculation Helper Functions

        #region Result Calculation Functions
        /// <summary>
        /// Calculate the Web crippling capacities.
        /// </summary>
        /// <remarks>This method must be called whenever a Design is performed. If an exception is thrown
        /// in this method, then the <i>m_DesignWebCripplingCapacity</i> will be null.</remarks>
        private void CalculateWebCripplingCapacity()
        {

            // The bearing length and the R/t limit are calculated before the applicability test,
            // so both are reported even when web crippling is skipped. The R/t limit must be
            // stored first because IsCripplingApply reads it.
            m_bearingLengthN = m_resultCalculator.CalculateIntermediateResult(GetBearingLength);
            m_R_by_t_limit = m_resultCalculator.CalculateIntermediateResult(GetR_by_t_limit);

            // When this is false, the coefficients, nominal capacity, factor of safety and design
            // capacity are never assigned. Their result slots then receive null and no capacity is
            // set against the reaction force.
            if (IsCripplingApply())
            {
                
                // The four coefficients and the bearing length must all be stored before the
                // nominal capacity, because GetPnNominalWebCripplinStrength reads them from these
                // fields.
                m_coefficientC = m_resultCalculator.CalculateIntermediateResult(GetCoefficientC);
                m_insideBendRadiusCoefficientCR = m_resultCalculator.CalculateIntermediateResult(GetCoefficientCR);
                m_bearingLengthCoefficientCN = m_resultCalculator.CalculateIntermediateResult(GetCoefficientCN);
                m_webSlendernessCoefficientCh = m_resultCalculator.CalculateIntermediateResult(GetCoefficientCh);

                m_NominalWebCripplingCapacity = m_resultCalculator.CalculateIntermediateResult(GetPnNominalWebCripplinStrength);
                // This is stored for reporting only. The design capacity below is derived from the
                // nominal capacity and does not read this result.
                m_FactorOfSafety = m_resultCalculator.CalculateIntermediateResult(GetPhiOmegaWebCrippling);

                // This reads m_NominalWebCripplingCapacity, so it must stay after the nominal
                // calculation. The capacity is paired with the reaction force from the force set,
                // not with an axial or shear force.
                m_DesignWebCripplingCapacity = m_resultCalculator.CalculateCapacity(GetPhiPnDesignWebCripplingStrength, m_force.ForceReactiont);
            }
        }

        #endregion


        /// <summary>
        /// Constructs a crippling designer for a single set of member input and
        /// force values.
        /// </summary>
        /// <param name="designCode">An object defining a design code.</param>
        /// <param name="resultCalculator">A utility object for calculating design results.</param>
        /// <param name="member">Inputs unique to the AISI 2004 design code.</param>
        /// <param name="force">A set of force values.</param>
        public DesignerCrippling2004(IDesignCode2004 designCode, CResultCalculator resultCalculator,
            Member2004 member, Force force)
            : base(member, force)
        {
            m_resultCalculator = resultCalculator;
            m_force = force;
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
            CalculateWebCripplingCapacity();
        }
        /// <summary>
        /// Sets the values of a particular result slot.
        /// </summary>
        /// <param name="Results">A holder class for design results for a set of input members and forces.</param>
        /// <param name="Index">The index of the input member and forces.</param>
        /// <seealso cref="CDesigner{TMember, TMemberDesignResults}.AssignResults(TMemberDesignResults, int)"/>
        protected override void InternalAssignResults(IMemberDesignResults2004 Results, int Index)
        {
            // This is null when web crippling does not apply to the member.
            Results.WebCripplingCapacities.PhiPnWebCrippling[Index] = m_DesignWebCripplingCapacity;

            Results.WebCripplingIntermediateResults.NbearingLength[Index] = m_bearingLengthN;
            Results.WebCripplingIntermediateResults.CoefficientC[Index] = m_coefficientC;
            Results.WebCripplingIntermediateResults.CoefficientCR[Index] = m_insideBendRadiusCoefficientCR;
            Results.WebCripplingIntermediateResults.CoefficientCN[Index] = m_bearingLengthCoefficientCN;
            Results.WebCripplingIntermediateResults.CoefficientCh[Index] = m_webSlendernessCoefficientCh;
            Results.WebCripplingIntermediateResults.R_by_t_Limit[Index] = m_R_by_t_limit;
            Results.WebCripplingIntermediateResults.FactorOfSafety[Index] = m_FactorOfSafety;
            Results.WebCripplingIntermediateResults.PnWebCrippling[Index] = m_NominalWebCripplingCapacity;
        }
        #endregion
    }
}
