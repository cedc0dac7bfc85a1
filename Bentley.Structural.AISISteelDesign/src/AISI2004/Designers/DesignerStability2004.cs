using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Designers
{
    /// <summary>
    /// Calculate the amplified axial and bending loads.
    /// </summary>
    internal class DesignerStability2004 : Designer<Member2004,IMemberDesignResults2004>, IStabilityResults2004
    {
        #region Private members
        /// <summary>
        /// A set of force values.
        /// </summary>
        private readonly Force m_force;
        /// <summary>
        /// A utility object for calculating design results.
        /// </summary>
        private readonly CResultCalculator m_resultCalculator;

        #region Intermediate vars
        /// <summary>
        /// Designer for the axial load compression
        /// </summary>
        private CIntermediateResult m_PampCompression;

        /// <summary>
        /// Designer for the axial load tension
        /// </summary>
        private CIntermediateResult m_PampTension;

        /// <summary>
        /// Designer for the amplified bending load around the R axis.
        /// </summary>
        private CIntermediateResult m_Mampx;
        
        /// <summary>
        /// Designer for the amplified bending load around the T axis.
        /// </summary>
        private CIntermediateResult m_Mampy;


        /// <summary>
        /// Designer for the amplified bending load around the local R axis.
        /// </summary>
        private CIntermediateResult m_MampxLocal;

        /// <summary>
        /// Designer for the amplified bending load around the local T axis.
        /// </summary>
        private CIntermediateResult m_MampyLocal;
        #endregion Intermediate vars

        #endregion Private members

        #region Result Calculation Helper Functions
        /// <summary>
        /// Gets the Mx.
        /// </summary>
        /// <returns>The strong axis bending moment.</returns>
        private double? GetMx()
        {
            // No amplification factor is applied in this class. The value recorded as the
            // amplified r-axis moment is GetForceMr unchanged.
            return GetForceMr();
        }
        /// <summary>
        /// Gets the My.
        /// </summary>
        /// <returns>The minor axis bending moment.</returns>
        private double? GetMy()
        {
            // The amplified t-axis moment is likewise GetForceMt unchanged.
            return GetForceMt();
        }
        /// <summary>
        /// Gets the MxLocal.
        /// </summary>
        /// <returns>The local axis bending moment.</returns>
        private double? GetMxLocal()
        {
            // The local-axis moments are recorded separately from the other moments, again without
            // a factor.
            return GetForceMrLocal();
        }
        /// <summary>
        /// Gets the MyLocal.
        /// </summary>
        /// <returns>The local axis bending moment.</returns>
        private double? GetMyLocal()
        {
            return GetForceMtLocal();
        }

        /// <summary>
        /// Gets the axial load compression.
        /// </summary>
        /// <returns>The axial load compression.</returns>
        private double? GetAxialCompression()
        {
            // Compression and tension are read straight from the force set and recorded as
            // separate results.
            return m_force.PsCompression;
        }
        /// <summary>
        /// Gets the axial load tension.
        /// </summary>
        /// <returns>The axial load tension.</returns>
        private double? GetAxialTension()
        {
            return m_force.PsTension;
        }
        #endregion Result Calculation Helper Functions

        #region Result Calculation Functions
        /// <summary>
        /// Calculates the amplified loads Axial and bending.
        /// </summary>
        private void CalculateAmplifiedLoads()
        {
            #region Axial loads
            // None of the six results reads another, so their order does not affect any value.
            m_PampCompression = m_resultCalculator.CalculateIntermediateResult(GetAxialCompression);
            m_PampTension = m_resultCalculator.CalculateIntermediateResult(GetAxialTension);
            #endregion

            #region Bending
            m_Mampx = m_resultCalculator.CalculateIntermediateResult(GetMx);
            m_Mampy = m_resultCalculator.CalculateIntermediateResult(GetMy);
            #endregion

            #region Bending - local               
            m_MampxLocal = m_resultCalculator.CalculateIntermediateResult(GetMxLocal);
            m_MampyLocal = m_resultCalculator.CalculateIntermediateResult(GetMyLocal);
            #endregion
        }
        #endregion Result Calculation Functions

        /// <summary>
        /// Constructs a stability designer for a single set of member input and
        /// force values.
        /// </summary>
        /// <param name="designCode">An object defining a design code.</param>
        /// <param name="resultCalculator">A utility object for calculating design results.</param>
        /// <param name="member">Inputs unique to the AISI 2004 design code.</param>
        /// <param name="force">A set of force values.</param>
        public DesignerStability2004(IDesignCode2004 designCode, CResultCalculator resultCalculator,
            Member2004 member, Force force)
            : base(member, force)
        {
            m_resultCalculator =  resultCalculator;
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
            CalculateAmplifiedLoads();
        }
        /// <summary>
        /// Sets the values of a particular result slot.
        /// </summary>
        /// <param name="results">A holder class for design results for a set of input members and forces.</param>
        /// <param name="index">The index of the input member and forces.</param>
        /// <seealso cref="CDesigner{TMember, TMemberDesignResults}.AssignResults(TMemberDesignResults, int)"/>
        protected override void InternalAssignResults(IMemberDesignResults2004 results, int index)
        {
            // Slot names differ from field names. Mampx goes to Mrr and Mampy to Mrt, the local
            // moments go to MrrLocal and MrtLocal, and the axial loads go to PrCompression and
            // PrTension.
            results.StabilityIntermediateResults.PrCompression[index] = m_PampCompression;
            results.StabilityIntermediateResults.PrTension[index] = m_PampTension;
            results.StabilityIntermediateResults.Mrr[index] = m_Mampx;
            results.StabilityIntermediateResults.Mrt[index] = m_Mampy;
            results.StabilityIntermediateResults.MrrLocal[index] = m_MampxLocal;
            results.StabilityIntermediateResults.MrtLocal[index] = m_MampyLocal;
        }
        #endregion

        #region IStabilityResults2004 Members

        /// <summary>
        /// Gets Mampx
        /// </summary>
        public double Mampx
        {
            get
            {
                // When no result was recorded, including before design runs, the getter falls back
                // to the unamplified force so the interface always returns a number. With m_Mampx
                // null and GetForceMr returning 12.5, Mampx is 12.5.
                if ( m_Mampx == null)
                    return GetForceMr();
                else
                    return m_Mampx.Value; 
            }
        }
        /// <summary>
        /// Gets Mampy
        /// </summary>
        public double Mampy
        {
            get
            {
                // This falls back to the t-axis moment when no result was recorded.
                if (m_Mampy == null)
                    return GetForceMt();
                else
                    return m_Mampy.Value;
            }
        }
        /// <summary>
        /// Gets PampCompression.
        /// </summary>
        public double PampCompression
        {
            get 
            {
                // This falls back to the compression in the force set.
                if (m_PampCompression == null)
                    return m_force.PsCompression;
                else
                    return m_PampCompression.Value;
             }
        }
        /// <summary>
        /// Gets PampTension
        /// </summary>
        public double PampTension
        {
            get 
            {
                // This falls back to the tension in the force set.
                if (m_PampTension == null)
                    return m_force.PsTension;
                else
                    return m_PampTension.Value;
            }
        }
        /// <summary>
        /// Gets MampxLocal
        /// </summary>
        public double MampxLocal
        {
            get
            {
                // This falls back to the local r-axis moment.
                if ( m_MampxLocal == null) 
                    return GetForceMrLocal();
                else
                   return m_MampxLocal.Value;
            }
        }
        /// <summary>
        /// Gets MampyLocal
        /// </summary>
        public double MampyLocal
        {
            get
            {
                // This falls back to the local t-axis moment.
                if (m_MampyLocal == null)
                    return GetForceMtLocal();
                else
                    return m_MampyLocal.Value;
            }
        }
        #endregion IStabilityResults2004 Members
    }
}
