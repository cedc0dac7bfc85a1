using System;
using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Designers
{
    /// <summary>
    /// Does the work for <see cref="CMember.DesignShear()"/>.
    /// </summary>
    internal class DesignerShear2004 : Designer<Member2004, IMemberDesignResults2004>, ICombinedForcesShearCapacities2004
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
        
        /// <summary>
        /// A set of force valkues.
        /// </summary>
        private readonly Force m_force;

        #region Intermediate vars & props
        private CIntermediateResult mDepthOfFlatPortionOfWeb_hr;

        private CIntermediateResult mDepthOfFlatPortionOfWeb_ht;

        private CIntermediateResult mShearArear;

        private CIntermediateResult mShearAreat;

        /// <summary>
        /// Designer for the kvt value.
        /// </summary>
        private CIntermediateResult m_kvt;
        /// <summary>
        /// Gets the kvt value.
        /// </summary>
        public CIntermediateResult kvt { get { return m_kvt; } }

        /// <summary>
        /// Designer for the shear area t.
        /// </summary>
        public CIntermediateResult ShearAreat { get { return mShearAreat; } }
        
        /// <summary>
        /// Designer for the kvr value.
        /// </summary>
        private CIntermediateResult m_kvr;

        /// <summary>
        /// Designer for the Fvt value.
        /// </summary>
        private CIntermediateResult m_Fvt;

        /// <summary>
        /// Designer for the Fvr value.
        /// </summary>
        private CIntermediateResult m_Fvr;

        /// <summary>
        /// Designer for the design shear strength t.
        /// </summary>
        private CCapacity m_PhiVnt;

        /// <summary>
        /// Designer for the design shear strength r.
        /// </summary>
        private CCapacity m_PhiVnr;

        /// <summary>
        /// Designer for the Nominal Shear Stength t.
        /// </summary>
        private CIntermediateResult m_Vnt;

        /// <summary>
        /// Designer for the Nominal Shear Stength r.
        /// </summary>
        private CIntermediateResult m_Vnr;
        #endregion
        #endregion Private members

        #region Private properties
        /// <summary>
        /// Gets ForceVx.
        /// </summary>
        /// <returns>Returns the shear force.</returns>
        private double GetForceVx()
        {
            // Shear about r uses the local-axis force when the member asks for local-axis shear,
            // and the other force otherwise. The same flag selects the shear areas, so forces and
            // areas stay on one axis convention.
            if (GetMember().IsLocalAxisShear)
            {
                return GetForceVrLocal();
            }
            else
            {
                return GetForceVr();
            }
        }
        /// <summary>
        /// Gets ForceVy.
        /// </summary>
        /// <returns>Returns the shear force.</returns>
        private double GetForceVy()
        {
            // This is the t-axis counterpart. The names cross: Vy is the t-axis force and Vx the
            // r-axis force.
            if (GetMember().IsLocalAxisShear)
            {
                return GetForceVtLocal();
            }
            else
            {
                return GetForceVt();
            }
        }
        #endregion Private /Public properties

        #region Public properties
        /// <summary>
        /// Gets the critical design shear strength r.
        /// </summary>
        public CCapacity PhiVnr
        {
            get
            {
                // A new critical-capacity set holding only m_PhiVnr is built on every read. The
                // value returned is therefore taken from that single capacity and reflects the
                // latest design.
                CCriticalCapacity criticalCapacity = new CCriticalCapacity();
                criticalCapacity.Add(m_PhiVnr);
                return criticalCapacity.CriticalCapacity;
            }
        }
        /// <summary>
        /// Gets the critical design shear strength t.
        /// </summary>
        public CCapacity PhiVnt
        {
            get
            {
                // This uses the same single-entry wrapping for the t-axis capacity.
                CCriticalCapacity criticalCapacity = new CCriticalCapacity();
                criticalCapacity.Add(m_PhiVnt);
                return criticalCapacity.CriticalCapacity;
            }
        }
        #endregion Public properties

        #region Result Calculation Helper Functions

        /// <summary>
        /// Gets the Design yielding strength.
        /// </summary>
        /// <returns>Design yielding strength.</returns>
        private double? GetPhiVnt()
        {
            // This reads m_Vnt through .Value, so the nominal strength must be stored before this
            // runs.
            return m_designCode.DesignShearStrength(m_Vnt.Value);
        }
        /// <summary>
        /// Gets the Design yielding strength.
        /// </summary>
        /// <returns>Design yielding strength.</returns>
        private double? GetPhiVnr()
        {
            // This reads m_Vnr, so it must run after the r-axis nominal strength is stored.
            return m_designCode.DesignShearStrength(m_Vnr.Value);
        }
        /// <summary>
        /// Gets Vnt
        /// </summary>
        /// <returns>Vnt</returns>
        private double? GetVnt()
        {
            // The nominal strength for t comes from the t-axis shear stress and the t-axis shear
            // area. Both fields must already be set.
            return GetMember().Vnt(m_Fvt.Value,mShearAreat.Value);
        }
        /// <summary>
        /// Gets Vnr
        /// </summary>
        /// <returns>Vnr</returns>
        private double? GetVnr()
        {
            return GetMember().Vnr(m_Fvr.Value, mShearArear.Value);
        }
        /// <summary>
        /// Gets the Fvt value
        /// </summary>
        /// <returns>Fvt</returns>
        private double? GetFvt()
        {
            // This uses the t-axis kv with the flat web depth from
            // DepthOfFlatPortionOfWeb_h(false). Both must be calculated first.
            return GetMember().Fv(m_kvt.Value, mDepthOfFlatPortionOfWeb_ht.Value);
        }
        /// <summary>
        /// Gets the Fvr value
        /// </summary>
        /// <returns>Fvr</returns>
        private double? GetFvr()
        {
            return GetMember().Fv(m_kvr.Value, mDepthOfFlatPortionOfWeb_hr.Value);
        }
        /// <summary>
        /// Gets the kt value
        /// </summary>
        /// <returns>kv.</returns>
        private double? Getkvt()
        {
            // Throughout this class, false selects the t-axis flat web depth and true the r-axis
            // one. A null depth gives a null kv instead of reaching the cast.
            if (GetMember().DepthOfFlatPortionOfWeb_h(false) != null)
            {
                // Only the t axis passes the clear distance between stiffeners to kv.
                return GetMember().kv(GetMember().ClearDistanceBetweenStiffeners, (double)GetMember().DepthOfFlatPortionOfWeb_h(false));
            }
            else
            {
                return null;
            }
            
        }
        /// <summary>
        /// Gets the kr value
        /// </summary>
        /// <returns>kv.</returns>
        private double? Getkvr()
        {
            if (GetMember().DepthOfFlatPortionOfWeb_h(true) != null)
            {
                // The r-axis kv always gets null in place of a stiffener spacing.
                return GetMember().kv(null, (double)GetMember().DepthOfFlatPortionOfWeb_h(true));
            }
            else
            {
                return null;
            }
            
        }
        /// <summary>
        /// Gets the flat portion of web for local given axis.
        /// </summary>
        /// <remarks>This property added added for PEMD_CORROSION_V2 work</remarks>
        /// <returns>Flat portion of web for local given axis.</returns>
        private double? GetDepthOfFlatPortionOfWeb_hr()
        {
            return GetMember().DepthOfFlatPortionOfWeb_h(true);
        }
        /// <summary>
        /// Gets the flat portion of web for local given axis.
        /// </summary>
        /// <remarks>This property added added for PEMD_CORROSION_V2 work</remarks>
        /// <returns>Flat portion of web for local given axis.</returns>
        private double? GetDepthOfFlatPortionOfWeb_ht()
        {
            return GetMember().DepthOfFlatPortionOfWeb_h(false);
        }
        /// <summary>
        /// Gets the shear area for local given axis.
        /// </summary>
        /// <returns>Shear area for local given axis.</returns>
        private double? GetShearArear()
        {
            // Local-axis shear uses the R area, otherwise the RP area. This must agree with the
            // force chosen in GetForceVx.
            if (GetMember().IsLocalAxisShear)
            {
                return GetMember().CalculateShearAreaR();
            }
            else
            {
                return GetMember().CalculateShearAreaRP();
            }
        }
        /// <summary>
        /// Gets the shear area for local given axis.
        /// </summary>
        /// <returns>Shear area for local given axis.</returns>
        private double? GetShearAreat()
        {
            // Local-axis shear uses the T area, otherwise the TP area. This must agree with the
            // force chosen in GetForceVy.
            if (GetMember().IsLocalAxisShear)
            {
                return GetMember().CalculateShearAreaT();
            }
            else
            {
                return GetMember().CalculateShearAreaTP();
            }
        }

        #endregion Result Calculation Helper Functions

        #region Result Calculation Functions
        /// <summary>
        /// Calculate the shear strength.
        /// </summary>
        /// <remarks>This method must be called whenever a Design is performed.
        /// The <i>m_PhiVnt</i> and <i>m_PhiVnr</i> store the shear force to be resisted by the section.</remarks>
        private void CalculateShearStrength()
        {
            // Order matters here, because each later step reads an earlier field through .Value.
            // The chain runs from shear area and flat web depth to kv, then Fv, then Vn, and
            // finally the design capacity. Areas and depths for both axes come first, then the t
            // chain, then the r chain.
            mShearArear = m_resultCalculator.CalculateIntermediateResult(GetShearArear);
            mShearAreat = m_resultCalculator.CalculateIntermediateResult(GetShearAreat);
            
            mDepthOfFlatPortionOfWeb_hr = m_resultCalculator.CalculateIntermediateResult(GetDepthOfFlatPortionOfWeb_hr);
            mDepthOfFlatPortionOfWeb_ht = m_resultCalculator.CalculateIntermediateResult(GetDepthOfFlatPortionOfWeb_ht);
            
            m_kvt = m_resultCalculator.CalculateIntermediateResult(Getkvt);
            m_Fvt = m_resultCalculator.CalculateIntermediateResult(GetFvt);
            m_Vnt = m_resultCalculator.CalculateIntermediateResult(GetVnt);
            // The t-axis capacity is paired with GetForceVy.
            m_PhiVnt = m_resultCalculator.CalculateCapacity(GetPhiVnt, GetForceVy());

            // The r chain reads no t results, so the two chains could swap order without changing
            // any value.
            m_kvr = m_resultCalculator.CalculateIntermediateResult(Getkvr);
            m_Fvr = m_resultCalculator.CalculateIntermediateResult(GetFvr);
            m_Vnr = m_resultCalculator.CalculateIntermediateResult(GetVnr);
            // The r-axis capacity is paired with GetForceVx.
            m_PhiVnr = m_resultCalculator.CalculateCapacity(GetPhiVnr, GetForceVx());
        }
        #endregion

        /// <summary>
        /// Constructs a shear designer for a single set of member input and
        /// force values.
        /// </summary>
        /// <param name="designCode">An object defining a design code.</param>
        /// <param name="resultCalculator">A utility object for calculating design results.</param>
        /// <param name="member">Inputs unique to the AISI 2004 design code.</param>
        /// <param name="force">A set of force values.</param>
        public DesignerShear2004(IDesignCode2004 designCode, CResultCalculator resultCalculator,
            Member2004 member, Force force)
            : base(member, force)
        {
            m_designCode = designCode;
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
            CalculateShearStrength();
        }
        /// <summary>
        /// fills the Design Shear results given member has been solved ajnd the listed axis.
        /// </summary>
        ///<remarks>If uses pass a null local axis ForceArray then the results are filled for Tonly axis.</remarks>
        public void FillMinorAxisShearResults(IMemberDesignResults2004 Results, int Index)
        {
            // Minor axis here means the t results. FillMajorAxisShearResults writes the r results.
            Results.ShearCapacities.PhiVnt[Index] = m_PhiVnt;
            Results.ShearIntermediateResults.Vnt[Index] = m_Vnt;
            Results.ShearIntermediateResults.kvt[Index] = m_kvt;
            Results.ShearIntermediateResults.Fvt[Index] = m_Fvt;
        }
        /// <summary>
        /// fills the Design Shear results given member has been solved ajnd the listed axis.
        /// </summary>
        ///<remarks>If uses pass a null local axis ForceArray then the results are filled for Xonly axis.</remarks>
        public void FillMajorAxisShearResults(IMemberDesignResults2004 Results, int Index)
        {
            Results.ShearCapacities.PhiVnr[Index] = m_PhiVnr;
            Results.ShearIntermediateResults.Vnr[Index] = m_Vnr;
            Results.ShearIntermediateResults.kvr[Index] = m_kvr;
            Results.ShearIntermediateResults.Fvr[Index] = m_Fvr;
        }
        /// <summary>
        /// fills the Design Shear results given member has been solved ajnd the listed axis.
        /// </summary>
        ///<param name="Results">IMemberDesignResults2004 interface.</param>
        ///<param name="Index">Index.</param>
        public void FillIntermediateShearResults(IMemberDesignResults2004 Results, int Index)
        {
            // Flat web depths and shear areas for both axes are written only by this method, not
            // by either per-axis fill.
            Results.ShearIntermediateResults.DepthOfFlatPortionOfWeb_hr[Index] = mDepthOfFlatPortionOfWeb_hr;
            Results.ShearIntermediateResults.DepthOfFlatPortionOfWeb_ht[Index] = mDepthOfFlatPortionOfWeb_ht;
            Results.ShearIntermediateResults.ShearArear[Index] = mShearArear;
            Results.ShearIntermediateResults.ShearAreat[Index] = mShearAreat;
        }
        /// <summary>
        /// Sets the values of a particular result slot.
        /// </summary>
        /// <param name="Results">A holder class for design results for a set of input members and forces.</param>
        /// <param name="Index">The index of the input member and forces.</param>
        /// <seealso cref="CDesigner{TMember, TMemberDesignResults}.AssignResults(TMemberDesignResults, int)"/>
        protected override void InternalAssignResults(IMemberDesignResults2004 Results, int Index)
        {
            // This writes both axes and the shared intermediates. Dropping any of the three calls
            // leaves those slots unassigned.
            FillMinorAxisShearResults(Results, Index);
            FillMajorAxisShearResults(Results, Index);
            FillIntermediateShearResults(Results, Index);
            
        }
        #endregion
    } // end class DesignerShear2004
} // end namespace Bentley.Structural.AISISteelDesign.AISI2004.Designers
