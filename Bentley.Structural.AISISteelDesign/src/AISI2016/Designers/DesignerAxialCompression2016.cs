/*
 * Computes the AISI 2016 axial compression capacities. Most of the work is delegated to a
 * DesignerAxialCompression2012 built from the same member, force and stability results. This class
 * adds its own gross area, yielding/global buckling strength and local buckling strength.
 * InternalDesign interleaves the 2012 designer's steps with the local ones, and the local getters
 * read that designer's Fn and Ae, so its steps must run first. Every value goes through the shared
 * CResultCalculator, and a null result makes every value that depends on it null.
 * InternalAssignResults writes both designers' values at one result index, and PhiPn reports the
 * critical of the two compression capacities.
 */
using Bentley.Structural.AISISteelDesign.AISI2004.Designers;
using Bentley.Structural.AISISteelDesign.AISI2004.Results;
using Bentley.Structural.AISISteelDesign.AISI2012;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2012.Designers;
using Bentley.Structural.AISISteelDesign.AISI2016.DesignCode;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2016.Designers
{
	using Member = Bentley.Structural.AISISteelDesign.AISI2016.Member.Member2016;

	internal class DesignerAxialCompression2016 : Designer<Member, IMemberDesignResults2016>, ICombinedForcesAxialCompressionCapacities2004
	{
		/// <summary>
		/// Holds Fn, Ae and PhiPno; this class reads them only after calling the matching calculate
		/// methods on it.
		/// </summary>
		private readonly DesignerAxialCompression2012 m_designer2012;

		// ----------------- Input ----------------------
		
		private readonly CResultCalculator m_resultCalculator;
		private readonly IDesignCode2016 m_designCode;
		private readonly IStabilityResults2004 m_stabilityResults;

		private readonly Force m_force;

		// ----------------- Designer results ----------------------
		private CIntermediateResult m_Ag;
		private CIntermediateResult m_Ae;
		private CIntermediateResult m_Fn;

		private CIntermediateResult m_PnLocalBuckling;
		private CCapacity m_PhiPnLocalBuckling;
		private CIntermediateResult m_Pn;
		private CCapacity m_PhiPn;

		// ----------------- Input gathering functions ----------------------

		private double? GetAg()     { return (double?) base.GetMember().AreaOfCrossSection(); }
		/// <summary>
		/// Reads the 2012 designer's Fn, which exists only after
		/// CalculateNominalAxialCompressionStress has run.
		/// </summary>
		private double? GetFn()     { return IntermediateResultToNullable(m_designer2012.Fn); }
		private double? GetAe()     { return IntermediateResultToNullable(m_designer2012.Ae); }

		/// <summary>
		/// Returns null when Fn was not produced. m_Ag is dereferenced without a check, so
		/// CalculateYieldingAndGlobalBucklingArea must run before this.
		/// </summary>
		private double? GetPn()
		{
			if(m_Fn == null)
				return null;

			return (double?) base.GetMember().PnNominalYieldingAndGlobalBucklingStrength(m_Fn.Value, m_Ag.Value);
		}

		private double? GetPhiPn()
		{
			if(m_Pn == null)
				return null;

			return (double?) m_designCode.DesignCompressiveStrengthYieldingAndGlobalBucklingStrength(m_Pn.Value);
		}

		/// <summary>
		/// Needs both Fn and Pn, and returns null if either is missing.
		/// </summary>
		private double? GetPnLocalBuckling()
		{
			if(m_Fn == null)
				return null;

			if(m_Pn != null)
			{
				// When the 2012 designer gave no effective area, the overload without Ae is used.
				if(m_Ae == null)
					return (double?) base.GetMember().PnNominalCompressionLocalBucklingStrength(m_Fn.Value, m_Pn.Value);

				return (double?) base.GetMember().PnNominalCompressionLocalBucklingStrength(m_Fn.Value, m_Ae.Value, m_Pn.Value);
			}

			return null;
		}
		// ----------------- Private ----------------------

		private void CalculateYieldingAndGlobalBucklingArea()
		{
			m_Ag = m_resultCalculator.CalculateIntermediateResult(GetAg);
		}

		/// <summary>
		/// Fn is stored before Pn because GetPn reads m_Fn. PhiPn is then formed from Pn, with the
		/// stability designer's PampCompression passed alongside.
		/// </summary>
		private void CalculateAxialCompressionCapacity()
		{
			m_Fn = m_resultCalculator.CalculateIntermediateResult(GetFn);

			m_Pn = m_resultCalculator.CalculateIntermediateResult(GetPn);
			m_PhiPn = m_resultCalculator.CalculateCapacity(GetPhiPn, m_stabilityResults.PampCompression);
		}

		private double? GetPhiPnLocalBuckling()
		{
			if(m_PnLocalBuckling == null)
				return null;

			return (double?) m_designCode.DesignCompressiveStrengthLocalBuckling(m_PnLocalBuckling.Value);
		}

		/// <summary>
		/// When local buckling does not apply, m_PnLocalBuckling and m_PhiPnLocalBuckling stay
		/// null. Otherwise Fn and Ae are re-read from the 2012 designer after its effective-area,
		/// distortional and PhiPno steps have run.
		/// </summary>
		private void CalculateLocalBucklingStrength()
		{
			if(GetMember().LocalBucklingInCompressionApplies() == false)
				return;

			m_Fn = m_resultCalculator.CalculateIntermediateResult(GetFn);
			m_Ae = m_resultCalculator.CalculateIntermediateResult(GetAe);

			m_PnLocalBuckling = m_resultCalculator.CalculateIntermediateResult(GetPnLocalBuckling);

			m_PhiPnLocalBuckling = m_resultCalculator.CalculateCapacity(GetPhiPnLocalBuckling, m_stabilityResults.PampCompression);
		}

		private void FillAxialCompressionCapacityResults(IMemberDesignResults2016 results, int index)
		{
			// AxialCompressionCapacities is cast to the 2004 interface to reach its
			// PhiPnAxialCompression array.
			results.AxialCompressionIntermediateResults.PnNominalCompression[index]            = m_Pn;

			((IAxialCompressionCapacities2004) results.AxialCompressionCapacities).PhiPnAxialCompression[index] = m_PhiPn;
		}

		// ----------------- Public ----------------------

		public DesignerAxialCompression2016(IDesignCode2016 designCode, CResultCalculator resultCalculator, Member member, Force force, IStabilityResults2004 stabilityResults)
			: base(member, force)
		{
			// The 2016 code reaches the 2012 designer through an `as` cast, so that designer gets
			// null if designCode does not implement IDesignCode2012.
			m_designer2012 = new DesignerAxialCompression2012(designCode as IDesignCode2012, resultCalculator, member, force, stabilityResults);

			m_designCode = designCode;
			m_resultCalculator = resultCalculator;
			m_force = force;
			m_stabilityResults = stabilityResults;
		}


		/// <summary>
		/// The order is fixed: buckling stresses, then Fn, then Ae, all before the local Ag and Pn.
		/// Local buckling comes last because it needs Pn.
		/// </summary>
		protected override void InternalDesign()
		{
			m_designer2012.CalculateFlexuralBucklingStressBothAxis();
			m_designer2012.CalculateTorsionalOrFlexuralTorsionalBucklingStress();
			
			m_designer2012.CalculateNominalAxialCompressionStress();

			m_designer2012.CalculateEffectiveArea();
			
			CalculateYieldingAndGlobalBucklingArea();
			CalculateAxialCompressionCapacity();
			
			m_designer2012.CalculateEffectiveAreaForFyStress();

			m_designer2012.CalculateDistortionalBuckling();
			
			m_designer2012.CalculatePhiPno();

			CalculateLocalBucklingStrength();
		}

		/// <summary>
		/// The fill calls follow the design order. The results are cast to IMemberDesignResults2012
		/// for the 2012 designer's fill methods.
		/// </summary>
		protected override void InternalAssignResults(IMemberDesignResults2016 results, int index)
		{
			m_designer2012.FillFlexuralBucklingStressResults(results as IMemberDesignResults2012, index);
			m_designer2012.FillTorsionalOrFlexuralTorsionalBucklingStressResults(results as IMemberDesignResults2012, index);
			
			m_designer2012.FillNominalAxialCompressionStressResults(results as IMemberDesignResults2012, index);

			m_designer2012.FillEffectiveAreaResults(results as IMemberDesignResults2012, index);
			FillAxialCompressionCapacityResults(results, index);

			m_designer2012.FillDistortionalBucklingResults(results as IMemberDesignResults2012, index);
			
			results.AxialCompressionIntermediateResults.PnNominalLocalBuckling[index] = m_PnLocalBuckling;

			results.AxialCompressionCapacities.PhiPnLocalBuckling[index] = m_PhiPnLocalBuckling;
		}

		/// <summary>
		/// Feeds the yielding/global buckling capacity and the local buckling capacity into a
		/// CCriticalCapacity and returns its CriticalCapacity.
		/// </summary>
		public CCapacity PhiPn       { get { CCriticalCapacity result = new CCriticalCapacity(); result.Add(m_PhiPn); result.Add(m_PhiPnLocalBuckling); return result.CriticalCapacity; } }
		public CCapacity PhiPno      { get { return m_designer2012.PhiPno; } }
	}
}
