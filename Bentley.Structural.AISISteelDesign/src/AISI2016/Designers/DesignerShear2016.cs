/*
 * Computes shear strength for a 2016 member. A wrapped 2012 shear designer runs first, and then
 * one of two paths produces the Vnt and PhiVnt values. With transverse stiffeners and applicable
 * shear reinforcement, the reinforced-web nominal strength is used and replaces the Vnt values.
 * Otherwise kv, Fv, Vnt and PhiVnt are built in a chain from the unreinforced coefficient and the
 * 2012 designer's shear area. Each step stores a field that the next getter unwraps, so the order
 * within each path matters. Through ICombinedForcesShearCapacities2004 it supplies PhiVnr from the
 * 2012 designer and a critical PhiVnt to the combined-forces checks.
 */
using Bentley.Structural.AISISteelDesign.AISI2004.Designers;
using Bentley.Structural.AISISteelDesign.AISI2004.Results;
using Bentley.Structural.AISISteelDesign.AISI2012;
using Bentley.Structural.AISISteelDesign.AISI2012.Designers;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2016.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2016.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2016.Designers
{
    internal class DesignerShear2016 : Designer<Member2016, IMemberDesignResults2016>, ICombinedForcesShearCapacities2004
    {
        readonly DesignerShear2012 m_designer2012;
        readonly CResultCalculator m_resultCalculator;
        readonly Force m_force;
        readonly IDesignCode2016 m_designCode;

        private CIntermediateResult m_Vy;
        private CIntermediateResult m_Vcru;
        private CIntermediateResult m_VnReinforced;
        private CCapacity m_PhiVnReinforced;
        private CCapacity m_PhiVnt;
        private CIntermediateResult m_Fvt;
        private CIntermediateResult m_Vnt;
        private CIntermediateResult m_kvt;
        private CIntermediateResult mShearAreat;

        /// <summary>
        /// Both conditions must hold. Stiffeners alone, without ShearReinforcementApplicable, take
        /// the unreinforced path.
        /// </summary>
        private bool IsReinforcedWeb()
        {
            return (GetMember().IsTransverseStiffenerPresent() && GetMember().ShearReinforcementApplicable());
        }

        #region Membership Methods

        /// <summary>
        /// This is the force the capacities are checked against: the local-axis Vt when the member
        /// uses local-axis shear, otherwise the global Vt.
        /// </summary>
        private double GetForceVy()
        {
            if (GetMember().IsLocalAxisShear)
            {
                return this.GetForceVtLocal();
            }
            else
            {
                return this.GetForceVt();
            }
        }

        private double? GetVy()
        {
            return GetMember().Vy_YieldShearForce();
        }

        private double? GetVcr()
        {
            var depth = GetMember().DepthOfFlatPortionOfWeb_h(false);
            return depth == null ? null : GetMember().Vcr(depth.Value, m_kvt.Value);
        }

        private double? GetVcru()
        {
            var depth = GetMember().DepthOfFlatPortionOfWeb_h(false);
            return depth == null ? null : GetMember().Vcr_Unreinforced(depth.Value);
        }

        private double? GetFcr()
        {
            var depth = GetMember().DepthOfFlatPortionOfWeb_h(false);
            return depth == null ? null : GetMember().Fcr(depth.Value, m_kvt.Value);
        }

        /// <summary>
        /// Needs the flat web depth plus kvt (read from the 2012 designer), Vy and Vcru. If any of
        /// them is missing the result is null, and GetPhiVnReinforced then returns null as well.
        /// </summary>
        private double? GetVnReinforced()
        {
            var depth = GetMember().DepthOfFlatPortionOfWeb_h(false);

            if (depth != null)
            {
                return (m_designer2012.kvt == null || m_Vy == null || m_Vcru == null
                    ? (double?)null
                    : GetMember().VnNominalReinforcedShearStrength(depth.Value, m_designer2012.kvt.Value, m_Vy.Value, m_Vcru.Value));
            }
            return null;
        }

        private double? GetPhiVnReinforced()
        {
            return m_VnReinforced == null ? (double?)null : m_designCode.DesignShearStrength(m_VnReinforced.Value);
        }

        private double? GetkvUnreinforced()
        {
            return GetMember().Kv_Unreinforced();
        }

        /// <summary>
        /// Reads m_kvt and the web depth, so it must run after m_kvt is set in the unreinforced
        /// path.
        /// </summary>
        private double? GetFvt()
        {
            return GetMember().Fv(m_kvt.Value, GetMember().DepthOfFlatPortionOfWeb_h(false).Value);
        }

        private double? GetVnt()
        {
            return GetMember().Vnt(m_Fvt.Value, mShearAreat.Value);
        }

        private double? GetPhiVnt()
        {
            return m_designCode.DesignShearStrength(m_Vnt.Value);
        }

        #endregion

        /// <summary>
        /// m_kvt must be set before GetFcr reads it, and Vy and Vcru must be set before
        /// GetVnReinforced. On this path m_Fvt holds the value from Fcr, not from Fv.
        /// </summary>
        private void CalculateReinforcedWebShearStrength()
        {
            m_kvt = m_designer2012.kvt;
            m_Fvt = m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetFcr));
            m_Vy = m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetVy));
            m_Vcru = m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetVcru));
            m_VnReinforced = m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetVnReinforced));
            m_PhiVnReinforced = m_resultCalculator.CalculateCapacity(new DResultFunction(this.GetPhiVnReinforced), this.GetForceVy());

            // Aliasing the reinforced results into m_Vnt and m_PhiVnt makes
            // FillMinorAxisShearResults and PhiVnt report the reinforced strength. mShearAreat is
            // not set on this path.
            m_Vnt = m_VnReinforced;
            m_PhiVnt = m_PhiVnReinforced;
        }

        private void CalculateUnreinforcedWebShearStrength()
        {
            mShearAreat = m_designer2012.ShearAreat;
            m_kvt = m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetkvUnreinforced));
            m_Fvt = m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetFvt));
            m_Vnt = m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetVnt));
            m_PhiVnt = m_resultCalculator.CalculateCapacity(new DResultFunction(this.GetPhiVnt), GetForceVy());
        }

        public DesignerShear2016(IDesignCode2016 designCode, CResultCalculator resultCalculator, Member2016 member, Force force) : base(member, force)
        {
            m_designer2012 = new DesignerShear2012(designCode as IDesignCode2012, resultCalculator, member, force);
            m_resultCalculator = resultCalculator;
            m_designCode = designCode;
            m_force = force;
        }

        protected override void InternalDesign()
        {
            // The 2012 design must run first, because the paths below read its kvt or ShearAreat.
            m_designer2012.Design();
            if (IsReinforcedWeb())
            {
                this.CalculateReinforcedWebShearStrength();
            }
            else
            {
                this.CalculateUnreinforcedWebShearStrength();
            }
        }

        #region AssignResults support methods

        public void FillMinorAxisShearResults(IMemberDesignResults2016 Results, int Index)
        {
            Results.ShearCapacities.PhiVnt[Index] = this.m_PhiVnt;
            Results.ShearIntermediateResults.Vnt[Index] = this.m_Vnt;
            Results.ShearIntermediateResults.kvt[Index] = this.m_kvt;
            Results.ShearIntermediateResults.Fvt[Index] = this.m_Fvt;
        }

        public void ReinforcedWebShearResults(IMemberDesignResults2016 Results, int Index)
        {
            Results.ShearIntermediateResults.Vy[Index] = this.m_Vy;
            Results.ShearIntermediateResults.Vcru[Index] = this.m_Vcru;
            Results.ShearIntermediateResults.VntReinforced[Index] = this.m_VnReinforced;
            Results.ShearCapacities.PhiVntReinforced[Index] = this.m_PhiVnReinforced;
        }

        #endregion

        /// <summary>
        /// The 2012 designer fills the major-axis and intermediate shear results first. On the
        /// unreinforced path this instance never assigns the reinforced-web fields, so
        /// ReinforcedWebShearResults stores null there.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults2016 results, int index)
        {
            m_designer2012.FillMajorAxisShearResults(results as IMemberDesignResults2012, index);
            m_designer2012.FillIntermediateShearResults(results as IMemberDesignResults2012, index);
            this.FillMinorAxisShearResults(results, index);
            this.ReinforcedWebShearResults(results, index);
        }

        public CCapacity PhiVnr
        {
            get
            {
                return m_designer2012.PhiVnr;
            }
        }

        /// <summary>
        /// Builds a new CCriticalCapacity on every read from m_PhiVnt and m_PhiVnReinforced and
        /// returns the critical one. On the reinforced path both entries are the same object.
        /// </summary>
        public CCapacity PhiVnt 
        {
            get 
            {
                var vnt = new CCriticalCapacity();
                vnt.Add(m_PhiVnt);
                vnt.Add(m_PhiVnReinforced);
                return vnt.CriticalCapacity;              
            }
        }
    }
}
