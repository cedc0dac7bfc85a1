/*
 * Computes axial compression capacity for a 2007 member by running an internal
 * DesignerAxialCompression2004 first and then adding a distortional buckling check. Flexural,
 * torsional and flexural-torsional buckling, effective area, nominal stress and every
 * combined-force capacity property are forwarded to that 2004 designer, which is built from the
 * same member, force and stability results. Each distortional step goes through the shared
 * CResultCalculator, and most steps read the .Value of results set before them, so the assignments
 * in CalculateDistortionalBuckling must keep their order. FillDistortionalBucklingResults then
 * copies the stored distortional results into the result arrays at the given index.
 */
using Bentley.Structural.AISISteelDesign.AISI2004;
using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2004.Designers;
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2007.Member;
using Bentley.Structural.SteelDesign;
using System;
namespace Bentley.Structural.AISISteelDesign.AISI2007.Designers
{
  /// <summary>
  /// Designer of 2007, Axial Compression member.
  /// </summary>
  internal class DesignerAxialCompression2007 : Designer<Member2007, IMemberDesignResults2007>, ICombinedForcesAxialCompressionCapacities2004
  {
        /// <summary>
        /// Kept as the 2007 interface; the 2004 designer receives the same object cast with as to
        /// IDesignCode2004.
        /// </summary>
        private readonly IDesignCode2007 m_designCode;
        private readonly CResultCalculator m_resultCalculator;
        /// <summary>
        /// Owns every non-distortional compression check; it shares this designer's member, force
        /// and stability results, so both work on the same objects.
        /// </summary>
        private readonly DesignerAxialCompression2004 m_designer2004;
        private readonly Force m_force;
        /// <summary>
        /// Its PampCompression value is passed to CalculateCapacity together with the distortional
        /// design strength.
        /// </summary>
        private readonly IStabilityResults2004 m_stabilityResults;
        // Distortional Buckling
        private CIntermediateResult m_Af;
        private CIntermediateResult m_Ixf;
        private CIntermediateResult m_Iyf;
        private CIntermediateResult m_Ixyf;
        private CIntermediateResult m_xof;
        private CIntermediateResult m_yof;
        private CIntermediateResult m_hx;
        private CIntermediateResult m_Py;
        private CIntermediateResult m_kPhi;
        private CIntermediateResult m_Lcr;
        private CIntermediateResult m_Lm;
        private CIntermediateResult m_Lmin;
        private CIntermediateResult m_kPhife;
        private CIntermediateResult m_kPhiwe;
        private CIntermediateResult m_kPhifg;
        private CIntermediateResult m_kPhiwg;
        private CIntermediateResult m_Fd;
        private CIntermediateResult m_Pcrd;
        private CIntermediateResult m_Lambdad;
        /// <summary>
        /// Distortional nominal strength only; the public Pn property below returns the 2004
        /// designer's value instead.
        /// </summary>
        private CIntermediateResult m_Pn;
        /// <summary>
        /// Distortional design strength only; the public PhiPn property returns the 2004 designer's
        /// capacity, not this field.
        /// </summary>
        private CCapacity m_PhiPn;
        public DesignerAxialCompression2007(IDesignCode2007 designCode, CResultCalculator resultCalculator, Member2007 member, Force force, IStabilityResults2004 stabilityResults) : base(member, force)
        {
            this.m_designCode = designCode;
            // The 2004 designer is created here, so it exists before InternalDesign or any
            // forwarding method can run.
            this.m_designer2004 = new DesignerAxialCompression2004(this.m_designCode as IDesignCode2004, resultCalculator, member, force, stabilityResults);
            this.m_resultCalculator = resultCalculator;
            this.m_force = force;
            this.m_stabilityResults = stabilityResults;
        }
        /// <summary>
        /// The getters from here to Gethx read flange properties straight from the member and use
        /// no earlier result, so they can be computed in any order among themselves.
        /// </summary>
        private Double? GetAf()
        {
            return new Double?(this.GetMember().AfAreaOfFlangePlusEdgeStiffener());
        }
        private Double? GetIxf()
        {
            return new Double?(this.GetMember().IxfFlangeMomentOfInertiaAboutX());
        }
        private Double? GetIyf()
        {
            return new Double?(this.GetMember().IyfFlangeMomentOfInertiaAboutY());
        }
        private Double? GetIxyf()
        {
            return new Double?(this.GetMember().IxyfFlangeProductMomentOfInertia());
        }
        private Double? GetXof()
        {
            return new Double?(this.GetMember().xoDistanceBetweenFlangeWebJunctureAndFlangeCentroidAlongX());
        }
        private Double? GetYof()
        {
            return new Double?(this.GetMember().yoDistanceBetweenFlangeWebJunctureAndFlangeCentroidAlongY());
        }
        private Double? Gethx()
        {
            return new Double? (this.GetMember().hxDistanceBetweenShearCentreOfFlangeAndCentroidOfFlangeAlongX());
        }
        private Double? GetPy()
        {
            return new Double?(this.GetMember().PyMemberYieldStrength());
        }
        /// <summary>
        /// The member's kPhi is already nullable, so it is returned without wrapping.
        /// </summary>
        private Double? GetKPhi()
        {
            return this.GetMember().kPhi;
        }
        /// <summary>
        /// Needs m_Ixf, m_xof, m_hx, m_Ixyf and m_Iyf to be set by
        /// CalculateDistortionalBucklingProperties first; reading .Value on a null field throws
        /// NullReferenceException.
        /// </summary>
        private Double? GetLcr()
        {
            return new Double?(this.GetMember().LcrCriticalMemberLengthForDistortionalBuckling(this.m_Ixf.Value, this.m_xof.Value, this.m_hx.Value, this.m_Ixyf.Value, this.m_Iyf.Value));
        }
        /// <summary>
        /// Unlike the other getters, m_Lcr is passed through IntermediateResultToNullable instead
        /// of being read with .Value.
        /// </summary>
        private Double? GetLm()
        {
            return new Double?(this.GetMember().LmDistanceForCompression(IntermediateResultToNullable(this.m_Lcr)));
        }
        /// <summary>
        /// When no Lcr result exists, Lmin falls back to Lm alone; otherwise the member works out
        /// the value from both Lcr and Lm.
        /// </summary>
        private Double? GetLmin()
        {
            if (this.m_Lcr == null) 
            {
                return new Double?(this.m_Lm.Value);
            }
            return new Double?(this.GetMember().MinimumUnbracedLengthForDistortionalBuckling(this.m_Lcr.Value, this.m_Lm.Value));
        }
        /// <summary>
        /// All four stiffness getters take m_Lmin as their length, so they must run after Lmin.
        /// This one also needs the flange properties.
        /// </summary>
        private Double? GetKPhife()
        {
            return new Double?(this.GetMember().kPhifeElasticRotationalSpringStiffnessProvidedByFlangeToTheFlangeWebJuncture(this.m_Lmin.Value, this.m_Ixf.Value, this.m_xof.Value, this.m_hx.Value, this.m_Iyf.Value, this.m_Ixyf.Value));
        }
        private Double? GetKPhiwe()
        {
            return new Double?(this.GetMember().kPhiweElasticRotationalSpringStiffnessProvidedByWebToTheFlangeWebJuncture(this.m_Lmin.Value));
        }
        private Double? GetKPhifg()
        {
            return new Double?(this.GetMember().kPhifgGeometricalRotationalStiffnessDemandedByFlangeFromFlangeWebJuncture(this.m_Lmin.Value, this.m_Af.Value, this.m_xof.Value, this.m_hx.Value, this.m_Ixyf.Value, this.m_Ixf.Value, this.m_Iyf.Value, this.m_yof.Value));
        }
        private Double? GetKPhiwg()
        {
            return new Double?(this.GetMember().kPhiwgGeometricalRotationalStiffnessDemandedByWebFromFlangeWebJuncture(this.m_Lmin.Value));
        }
        /// <summary>
        /// Combines the four stiffnesses above, so it must run after all of them.
        /// </summary>
        private Double? GetFd()
        {
            return new Double?(this.GetMember().FdElasticDistortionalBucklingStress(this.m_kPhife.Value, this.m_kPhiwe.Value, this.m_kPhifg.Value, this.m_kPhiwg.Value));
        }
        private Double? GetPcrd()
        {
            return new Double?(this.GetMember().PcrdDistortionalBucklingLoad(this.m_Fd.Value));
        }
        /// <summary>
        /// Uses m_Py, which CalculateDistortionalBuckling sets before Lcr, and m_Pcrd from the step
        /// just before.
        /// </summary>
        private Double? GetLambdad()
        {
            return new Double?(this.GetMember().LambdadSlendernessRatio(this.m_Py.Value, this.m_Pcrd.Value));
        }
        private Double? GetPn()
        {
            return new Double?(this.GetMember().PnNominalDistortionalBucklingStrength(this.m_Lambdad.Value, this.m_Py.Value, this.m_Pcrd.Value));
        }
        /// <summary>
        /// Turns the nominal strength m_Pn into the design strength. It is the last link of the
        /// chain.
        /// </summary>
        private Double? GetPhiPn()
        {
            return new Double?(this.GetMember().PhiPnDesignDistortionalBucklingStrength(this.m_Pn.Value));
        }
        /// <summary>
        /// Fills the seven flange properties that GetLcr and the stiffness getters read. It must
        /// run before either.
        /// </summary>
        private void CalculateDistortionalBucklingProperties()
        {
            this.m_Af = this.m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetAf));
            this.m_Ixf = this.m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetIxf));
            this.m_Iyf = this.m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetIyf));
            this.m_Ixyf = this.m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetIxyf));
            this.m_xof = this.m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetXof));
            this.m_yof = this.m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetYof));
            this.m_hx = this.m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.Gethx));
        }

        /// <summary>
        /// The 2004 checks run first, then the distortional chain.
        /// </summary>
        protected override void InternalDesign()
        {
            this.m_designer2004.Design();
            this.CalculateDistortionalBuckling();
        }
        /// <summary>
        /// The 2004 designer writes its part through the results cast to IMemberDesignResults2004.
        /// The distortional entries are then written at the same index.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults2007 Results, int index)
        {
            this.m_designer2004.AssignResults(Results as IMemberDesignResults2004, index);
            this.FillDistortionalBucklingResults(Results, index);
        }
        /// <summary>
        /// When the member reports that distortional buckling does not apply, nothing is computed
        /// and every distortional field keeps its earlier value, which is null on a new designer.
        /// Otherwise the order is: flange properties, Py, kPhi, Lcr, Lm, Lmin, the four
        /// stiffnesses, Fd, Pcrd, Lambdad, Pn, and finally PhiPn.
        /// </summary>
        public void CalculateDistortionalBuckling()
        {
            if (this.GetMember().DistortionalBucklingApplies())
            {
                this.CalculateDistortionalBucklingProperties();
                this.m_Py = this.m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetPy));
                this.m_kPhi = this.m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetKPhi));
                this.m_Lcr = this.m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetLcr));
                this.m_Lm = this.m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetLm));
                this.m_Lmin = this.m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetLmin));
                this.m_kPhife = this.m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetKPhife));
                this.m_kPhiwe = this.m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetKPhiwe));
                this.m_kPhifg = this.m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetKPhifg));
                this.m_kPhiwg = this.m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetKPhiwg));
                this.m_Fd = this.m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetFd));
                this.m_Pcrd = this.m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetPcrd));
                this.m_Lambdad = this.m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetLambdad));
                this.m_Pn = this.m_resultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetPn));
                // The final step goes through CalculateCapacity rather than
                // CalculateIntermediateResult, so the design strength is paired with the stability
                // results' PampCompression.
                this.m_PhiPn = this.m_resultCalculator.CalculateCapacity(new DResultFunction(this.GetPhiPn), this.m_stabilityResults.PampCompression);
            }
        }
       /// <summary>
       /// Writes thirteen intermediate results and one capacity at index. The flange properties Af
       /// through hx are computed but not written here. If the distortional chain was skipped,
       /// whatever the fields hold is written, which is null on a fresh designer.
       /// </summary>
       public void FillDistortionalBucklingResults(IMemberDesignResults2007 results, int index)
        {
            results.AxialCompressionIntermediateResults.Py[index] = this.m_Py;
            results.AxialCompressionIntermediateResults.kPhi[index] = this.m_kPhi;
            results.AxialCompressionIntermediateResults.Lcr[index] = this.m_Lcr;
            results.AxialCompressionIntermediateResults.Lm[index] = this.m_Lm;
            results.AxialCompressionIntermediateResults.Lmin[index] = this.m_Lmin;
            results.AxialCompressionIntermediateResults.kPhife[index] = this.m_kPhife;
            results.AxialCompressionIntermediateResults.kPhiwe[index] = this.m_kPhiwe;
            results.AxialCompressionIntermediateResults.kPhifg[index] = this.m_kPhifg;
            results.AxialCompressionIntermediateResults.kPhiwg[index] = this.m_kPhiwg;
            results.AxialCompressionIntermediateResults.Fd[index] = this.m_Fd;
            results.AxialCompressionIntermediateResults.Pcrd[index] = this.m_Pcrd;
            results.AxialCompressionIntermediateResults.Lambdad[index] = this.m_Lambdad;
            results.AxialCompressionIntermediateResults.PnNominalDistortionalBuckling[index] = this.m_Pn;
            results.AxialCompressionCapacities.PhiPnDistortionalbuckling[index] = this.m_PhiPn;
        }
        /// <summary>
        /// This and the other Calculate and Fill methods below only forward to the 2004 designer.
        /// The Fill methods pass the results cast to IMemberDesignResults2004.
        /// </summary>
        public void CalculateFlexuralBucklingStressBothAxis()
        {
            this.m_designer2004.CalculateFlexuralBucklingStressBothAxis();
        }
        public void CalculateTorsionalOrFlexuralTorsionalBucklingStress()
        {
            this.m_designer2004.CalculateTorsionalOrFlexuralTorsionalBucklingStress();
        }
        public void CalculateNominalAxialCompressionStress()
        {
            this.m_designer2004.CalculateNominalAxialCompressionStress();
        }
        public void CalculateEffectiveArea()
        {
            this.m_designer2004.CalculateEffectiveArea();
        }
        public void CalculateEffectiveAreaForFyStress()
        {
            this.m_designer2004.CalculateEffectiveAreaForFyStress();
        }
        public void CalculatePhiPno()
        {
            this.m_designer2004.CalculatePhiPno();
        }
        public void FillFlexuralBucklingStressResults(IMemberDesignResults2007 results, int index)
        {
            this.m_designer2004.FillFlexuralBucklingStressResults(results as IMemberDesignResults2004, index);
        }
        public void FillTorsionalOrFlexuralTorsionalBucklingStressResults(IMemberDesignResults2007 results, int index)
        {
            this.m_designer2004.FillTorsionalOrFlexuralTorsionalBucklingStressResults(results as IMemberDesignResults2004, index);
        }
        public void FillNominalAxialCompressionStressResults(IMemberDesignResults2007 results, int index)
        {
            this.m_designer2004.FillNominalAxialCompressionStressResults(results as IMemberDesignResults2004, index);
        }
        public void FillEffectiveAreaResults(IMemberDesignResults2007 results, int index)
        {
            this.m_designer2004.FillEffectiveAreaResults(results as IMemberDesignResults2004, index);
        }
        /// <summary>
        /// Fn, Ae, Pn, PhiPn and PhiPno all return the 2004 designer's values, so combined-force
        /// checks see the 2004 compression capacities, not m_Pn or m_PhiPn.
        /// </summary>
        public CIntermediateResult Fn
        {
            get
            {
                return this.m_designer2004.Fn;
            }
        }
        public CIntermediateResult Ae
        {
            get
            {
                return this.m_designer2004.Ae;
            }
        }
        public CIntermediateResult Pn
        {
            get
            {
                return this.m_designer2004.Pn;
            }
        }
        public CCapacity PhiPn
        {
            get
            {
                return this.m_designer2004.PhiPn;
            }
        }
        public CCapacity PhiPno
        {
            get
            {
                return this.m_designer2004.PhiPno;
            }
        }
    }
}
