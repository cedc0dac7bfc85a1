/*
 * Computes the required axial forces and moments that later strength checks read through
 * IStabilityResults2004. InternalDesign picks a path from the member settings. For second-order
 * elastic analysis, the applied forces are stored unchanged. For the amplified first-order method,
 * it computes Pe1, Rm, SumPe2, Cm, B1 and B2, amplifies the forces and warns on large B1. If
 * neither applies, no field is set and the public properties fall back to the raw force values.
 * The getters read fields set earlier, so the call order inside CalculateAmplificationFactors must
 * be kept.
 */
using System;
using MathExtensions;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2004.Designers;
using Bentley.Structural.AISISteelDesign.AISI2016.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2016.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2016.Designers
{
	using Member = Bentley.Structural.AISISteelDesign.AISI2016.Member.Member2016;

	internal class DesignerStability2016 : Designer<Member, IMemberDesignResults2016>, IStabilityResults2004
	{
		// ----------------- Input ----------------------
		private readonly CResultCalculator m_resultCalculator;
		private readonly IDesignCode2016 m_designCode;

		private readonly Force m_force;

		// ----------------- Designer intermediate results ----------------------
		private CIntermediateResult m_Pe1x;
		private CIntermediateResult m_Pe1y;
		
		private CIntermediateResult m_Cmx;
		private CIntermediateResult m_Cmy;

		private CIntermediateResult m_Rmx;
		private CIntermediateResult m_Rmy;

		private CIntermediateResult m_SumPe2x;
		private CIntermediateResult m_SumPe2y;
		private CIntermediateResult m_SumPnt;
		private CIntermediateResult m_Pnt;
		private CIntermediateResult m_Plt;

		private CIntermediateResult m_Mntr;
		private CIntermediateResult m_Mntt;

		private CIntermediateResult m_Mltr;
		private CIntermediateResult m_Mltt;

		private CIntermediateResult m_B1r;
		private CIntermediateResult m_B2r;
		private CIntermediateResult m_B1t;
		private CIntermediateResult m_B2t;

		private CIntermediateResult m_Mampx;
		private CIntermediateResult m_Mampy;

		private CIntermediateResult m_Pr;
		private CIntermediateResult m_PampTension;
		private CIntermediateResult m_PampCompression;

		private CIntermediateResult m_MampxLocal;
		private CIntermediateResult m_MampyLocal;

		// ----------------- Input gathering functions ----------------------
		private double? GetMx()                 { return GetForceMr(); }
		private double? GetMy()                 { return GetForceMt(); }
		private double? GetMxLocal()            { return GetForceMrLocal(); }
		private double? GetMyLocal()            { return GetForceMtLocal(); }
		private double? GetAxialCompression()   { return m_force.PsCompression; }
		private double? GetAxialTension()       { return m_force.PsTension; }

		/// <summary>
		/// Pe1 for each principal axis uses the absolute value of the compression force.
		/// </summary>
		private double? GetPe1x()   { return GetMember().ElasticCriticalBucklingx(Math.Abs(m_force.PsCompression)); }
		private double? GetPe1y()   { return GetMember().ElasticCriticalBucklingy(Math.Abs(m_force.PsCompression)); }

		/// <summary>
		/// Each Rm passes the bracing flag of the other local axis and that axis's Pfm force. It
		/// returns null when the force has no SumPnt.
		/// </summary>
		private double? GetRmx() { return GetSumPnt().HasValue ? m_designCode.RmFactor(GetMember().IsBracedAgainstSideSwayAlongLocalMinorAxis, m_force.Pfmr, GetSumPnt().Value) : (double?)null; }
		private double? GetRmy() { return GetSumPnt().HasValue ? m_designCode.RmFactor(GetMember().IsBracedAgainstSideSwayAlongLocalMajorAxis, m_force.Pfmt, GetSumPnt().Value) : (double?)null; }

		/// <summary>
		/// Computed only when DeltaHt and SumHt (or DeltaHr and SumHr) are both nonzero; otherwise
		/// it returns null and the matching B2 falls back to 1.0. It reads m_Rmx.Value, so Rm must
		/// already be calculated.
		/// </summary>
		private double? GetSumPe2x() { return !m_force.DeltaHt.IsZero() && !m_force.SumHt.IsZero() ? m_designCode.Pestory(m_Rmx.Value, m_force.SumHt, GetMember().StoryHeight, m_force.DeltaHt) : (double?)null; }
		private double? GetSumPe2y() { return !m_force.DeltaHr.IsZero() && !m_force.SumHr.IsZero() ? m_designCode.Pestory(m_Rmy.Value, m_force.SumHr, GetMember().StoryHeight, m_force.DeltaHr) : (double?)null; }
		private double? GetSumPnt()  { return m_force.SumPnt; }
		private double? GetPnt()     { return m_force.Pnt; }
		private double? GetPlt()     { return m_force.Plt; }

		private double? GetMntr()    { return m_force.Mntr; }
		private double? GetMntt()    { return m_force.Mntt; }

		private double? GetMltr()    { return m_force.Mltr; }
		private double? GetMltt()    { return m_force.Mltt; }

		/// <summary>
		/// A Cm supplied on the force wins. Otherwise the code derives Cm from the M0 and M100 end
		/// moments, the other axis's transverse-load flag and the side-sway bracing.
		/// </summary>
		private double? GetCmx()     { return (GetForceCmr() ?? m_designCode.Cm(GetM0r(), GetM100r(), GetForceTransverseLoadt() == ETransverseLoad.WithTransverseLoad, GetMember().IsBracedAgainstSideSwayAlongLocalMajorAxis)); }
		private double? GetCmy()     { return (GetForceCmt() ?? m_designCode.Cm(GetM0t(), GetM100t(), GetForceTransverseLoadr() == ETransverseLoad.WithTransverseLoad, GetMember().IsBracedAgainstSideSwayAlongLocalMinorAxis)); }

		/// <summary>
		/// With zero compression, B1 is 1.0 whatever the moments are. Otherwise it needs m_Cm, m_Pr
		/// and m_Pe1 to be set already.
		/// </summary>
		private double? GetB1r()     { return !m_force.PsCompression.IsZero() ? m_designCode.AmplifierFactorB1(m_Cmx.Value, m_Pr.Value, m_Pe1x.Value) : 1.0; }
		/// <summary>
		/// B2 is 1.0 unless SumPe2 was computed and SumPnt is nonzero.
		/// </summary>
		private double? GetB2r()     { return ((m_SumPe2x != null) && !(m_SumPnt.Value.IsZero())) ? m_designCode.AmplifierFactorB2(m_SumPnt.Value, m_SumPe2x.Value) : 1.0; }
		private double? GetB1t()     { return !m_force.PsCompression.IsZero() ? m_designCode.AmplifierFactorB1(m_Cmy.Value, m_Pr.Value, m_Pe1y.Value) : 1.0; }
		private double? GetB2t()     { return ((m_SumPe2y != null) && !(m_SumPnt.Value.IsZero())) ? m_designCode.AmplifierFactorB2(m_SumPnt.Value, m_SumPe2y.Value) : 1.0; }

		/// <summary>
		/// The larger B2 drives a single amplified axial force. For example, with B2r 1.1 and B2t
		/// 1.3, the value 1.3 is used. The result is taken as an absolute value.
		/// </summary>
		private double? GetPr()                 { return Math.Abs(m_designCode.RequiredSecondOrderAxialStrength(Math.Max(m_B2r.Value, m_B2t.Value), m_Pnt.Value, m_Plt.Value)); } /// Amplify both PFmr and PFmt because for this member each one of them could be the governing
		/// <summary>
		/// Pr goes to the compression or the tension slot only when that force is nonzero, and
		/// otherwise the slot gets 0. A tension-only member therefore gets PrCompression 0 and
		/// PrTension equal to Pr.
		/// </summary>
		private double? GetPrCompression()      { return m_force.PsCompression.IsZero() ? 0.0 : m_Pr.Value; }
		private double? GetPrTension()          { return m_force.PsTension.IsZero() ? 0.0 : m_Pr.Value; }

		/// <summary>
		/// Combines B1 and B2 with the non-translation and lateral-translation moments for each
		/// axis.
		/// </summary>
		private double? GetMrr()                { return m_designCode.RequiredSecondOrderFlexuralStrength(m_B1r.Value, m_B2r.Value, m_Mntr.Value, m_Mltr.Value); }
		private double? GetMrt()                { return m_designCode.RequiredSecondOrderFlexuralStrength(m_B1t.Value, m_B2t.Value, m_Mntt.Value, m_Mltt.Value); }
		/// <summary>
		/// Each local getter converts both amplified principal moments with PrincipalToLocal and
		/// keeps only one of the two outputs.
		/// </summary>
		private double? GetMrrLocal()            { double MnLocalr, MnLocalt; GetMember().PrincipalToLocal(m_Mampx.Value, m_Mampy.Value, out MnLocalr, out MnLocalt); return MnLocalr; }
		private double? GetMrtLocal()            { double MnLocalr, MnLocalt; GetMember().PrincipalToLocal(m_Mampx.Value, m_Mampy.Value, out MnLocalr, out MnLocalt); return MnLocalt; }

		// ----------------- Private ----------------------

		private void CalculateAmplificationFactors()
		{
			// Pe1 comes first. Rm must precede SumPe2, which reads m_Rmx.
			m_Pe1x = m_resultCalculator.CalculateIntermediateResult(GetPe1x);
			m_Pe1y = m_resultCalculator.CalculateIntermediateResult(GetPe1y);

			m_Rmx = m_resultCalculator.CalculateIntermediateResult(GetRmx);
			m_Rmy = m_resultCalculator.CalculateIntermediateResult(GetRmy);

			m_SumPe2x = m_resultCalculator.CalculateIntermediateResult(GetSumPe2x);
			m_SumPe2y = m_resultCalculator.CalculateIntermediateResult(GetSumPe2y);

			m_SumPnt = m_resultCalculator.CalculateIntermediateResult(GetSumPnt);
			m_Cmx = m_resultCalculator.CalculateIntermediateResult(GetCmx);
			m_Cmy = m_resultCalculator.CalculateIntermediateResult(GetCmy);
			m_Pnt = m_resultCalculator.CalculateIntermediateResult(GetPnt);
			m_Plt = m_resultCalculator.CalculateIntermediateResult(GetPlt);
			m_Mntr = m_resultCalculator.CalculateIntermediateResult(GetMntr);
			m_Mntt = m_resultCalculator.CalculateIntermediateResult(GetMntt);
			m_Mltr = m_resultCalculator.CalculateIntermediateResult(GetMltr);
			m_Mltt = m_resultCalculator.CalculateIntermediateResult(GetMltt);

			// B2 reads m_SumPnt and m_SumPe2, both set above.
			m_B2r = m_resultCalculator.CalculateIntermediateResult(GetB2r);
			m_B2t = m_resultCalculator.CalculateIntermediateResult(GetB2t);

			// Pr needs both B2 values plus Pnt and Plt.
			m_Pr = m_resultCalculator.CalculateIntermediateResult(GetPr);

			// B1 comes last because it reads m_Pr, m_Cm and m_Pe1.
			m_B1r = m_resultCalculator.CalculateIntermediateResult(GetB1r);
			m_B1t = m_resultCalculator.CalculateIntermediateResult(GetB1t);
		}

		private void CalculateFirstOrderAmplifiedForces()
		{
			// Depends on CalculateAmplificationFactors having filled m_Pr, B1, B2 and the moment
			// parts.
			m_PampCompression = m_resultCalculator.CalculateIntermediateResult(GetPrCompression);
			m_PampTension = m_resultCalculator.CalculateIntermediateResult(GetPrTension);

			m_Mampx = m_resultCalculator.CalculateIntermediateResult(GetMrr);
			m_Mampy = m_resultCalculator.CalculateIntermediateResult(GetMrt);

			// The local moments are derived from m_Mampx and m_Mampy, so they must be stored after
			// those.
			m_MampxLocal = m_resultCalculator.CalculateIntermediateResult(GetMrrLocal);
			m_MampyLocal = m_resultCalculator.CalculateIntermediateResult(GetMrtLocal);
		}

		private void CalculateSecondOrderAmplifiedForces()
		{
			// Copies the applied compression, tension and moments unchanged, leaving all
			// amplification factors null.
			m_PampCompression = m_resultCalculator.CalculateIntermediateResult(GetAxialCompression);
			m_PampTension = m_resultCalculator.CalculateIntermediateResult(GetAxialTension);

			m_Mampx = m_resultCalculator.CalculateIntermediateResult(GetMx);
			m_Mampy = m_resultCalculator.CalculateIntermediateResult(GetMy);

			m_MampxLocal = m_resultCalculator.CalculateIntermediateResult(GetMxLocal);
			m_MampyLocal = m_resultCalculator.CalculateIntermediateResult(GetMyLocal);
		}

		private void CheckAmplificationFactorsB1()
		{
			// Warns only when B1 exceeds 1.2 on an axis that carries a nonzero moment. For
			// example, B1r 1.25 with Mr 0 gives no warning.
			if((m_B1r != null) && m_B1r.Value.IsGreaterThan(1.2) && (!GetForceMr().IsZero()))
				m_resultCalculator.AddWarning(WarningsConstants2016.WNG_MOMENT_AMPLIFICATION_FACTOR_B1_MAJOR_AXIS_EXCEEDS_RECOMMENDED);

			if((m_B1t != null) && m_B1t.Value.IsGreaterThan(1.2) && (!GetForceMt().IsZero()))
				m_resultCalculator.AddWarning(WarningsConstants2016.WNG_MOMENT_AMPLIFICATION_FACTOR_B1_MINOR_AXIS_EXCEEDS_RECOMMENDED);
		}

		// ----------------- Public ----------------------

		public DesignerStability2016(IDesignCode2016 designCode, CResultCalculator resultCalculator, Member member, Force force)
			: base(member, force)
		{
			m_designCode = designCode;
			m_resultCalculator = resultCalculator;

			m_force = force;
		}

		protected override void InternalDesign()
		{
			// Returns before the amplification path, so no B1 check runs for second-order elastic
			// analysis.
			if(GetMember().AnalysisType == AnalysisType.SecondOrderElastic)
			{
				CalculateSecondOrderAmplifiedForces();
				return;
			}

			// If this flag is false as well, every result field stays null.
			if(GetMember().AmplifiedFirstOrderAnalysisMethod)
			{
				CalculateAmplificationFactors();

				CalculateFirstOrderAmplifiedForces();

				CheckAmplificationFactorsB1();
			}
		}

		protected override void InternalAssignResults(IMemberDesignResults2016 results, int index)
		{
			// Null fields are written as they are. The local x and y fields map to the r and t
			// result slots.
			results.StabilityIntermediateResults.PrCompression[index]   = m_PampCompression;
			results.StabilityIntermediateResults.PrTension[index]       = m_PampTension;
			results.StabilityIntermediateResults.Mrr[index]             = m_Mampx;
			results.StabilityIntermediateResults.Mrt[index]             = m_Mampy;
			results.StabilityIntermediateResults.MrrLocal[index]        = m_MampxLocal;
			results.StabilityIntermediateResults.MrtLocal[index]        = m_MampyLocal;
			results.StabilityIntermediateResults.Cmr[index]             = m_Cmx;
			results.StabilityIntermediateResults.Cmt[index]             = m_Cmy;
			results.StabilityIntermediateResults.Pe1r[index]            = m_Pe1x;
			results.StabilityIntermediateResults.Pe1t[index]            = m_Pe1y;
			results.StabilityIntermediateResults.Rmr[index]             = m_Rmx;
			results.StabilityIntermediateResults.Rmt[index]             = m_Rmy;
			results.StabilityIntermediateResults.SumPe2r[index]         = m_SumPe2x;
			results.StabilityIntermediateResults.SumPe2t[index]         = m_SumPe2y;
			results.StabilityIntermediateResults.SumPnt[index]          = m_SumPnt;
			results.StabilityIntermediateResults.Pnt[index]             = m_Pnt;
			results.StabilityIntermediateResults.Plt[index]             = m_Plt;
			results.StabilityIntermediateResults.Mntr[index]            = m_Mntr;
			results.StabilityIntermediateResults.Mntt[index]            = m_Mntt;
			results.StabilityIntermediateResults.Mltr[index]            = m_Mltr;
			results.StabilityIntermediateResults.Mltt[index]            = m_Mltt;
			results.StabilityIntermediateResults.B1r[index]             = m_B1r;
			results.StabilityIntermediateResults.B1t[index]             = m_B1t;
			results.StabilityIntermediateResults.B2r[index]             = m_B2r;
			results.StabilityIntermediateResults.B2t[index]             = m_B2t;
		}

		/// <summary>
		/// Each property falls back to the raw force value when no path computed an amplified one;
		/// for example, when neither path ran, Mampx equals GetForceMr().
		/// </summary>
		public double Mampx                 { get { return (m_Mampx == null) ? GetForceMr() : m_Mampx.Value; } }
		public double Mampy                 { get { return (m_Mampy == null) ? GetForceMt() : m_Mampy.Value; } }

		public double PampCompression       { get { return (m_PampCompression == null) ? m_force.PsCompression : m_PampCompression.Value; } }
		public double PampTension           { get { return (m_PampTension == null) ? m_force.PsTension : m_PampTension.Value; } }

		public double MampxLocal            { get { return (m_MampxLocal == null) ? GetForceMrLocal() : m_MampxLocal.Value; } }
		public double MampyLocal            { get { return (m_MampyLocal == null) ? GetForceMtLocal() : m_MampyLocal.Value; } }
	}
}
