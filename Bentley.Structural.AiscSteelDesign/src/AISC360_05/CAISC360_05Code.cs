/*
 * Builds design objects for one AISC 360-05 setup fixed at construction: the design method (ASD or
 * LRFD) and whether seismic provisions apply. The constructor creates one result calculator and
 * one design code object, and every member or tapered member made afterwards is wired to those
 * same two instances. CreateMember picks a member class from the section's shape and wraps it in a
 * design object. That design object also receives CreateMember itself, so it can rebuild a member
 * for a different section through this same factory and its state.
 */
using System;
using Bentley.Structural.AiscSteelDesign.AISC341_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Designer;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Members;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05
{
	public class CAISC360_05Code : IAISC360_05Code, IAISC360Code<IMemberDesign2005, ITaperedMemberDesign2005, IMemberDesignCriteria2005, ITaperedMemberDesignCriteria2005, CForce, CForces, IMemberDesignResults2005>
	{
		/// <summary>
		/// Read by CreateFactors to choose the factor set, and also passed on to
		/// CDesignCodeAISC360_05.
		/// </summary>
		private readonly EDesignMethod mDesignMethod;

		/// <summary>
		/// Decides whether a seismic design code is built and is copied onto every member and
		/// design object this factory creates.
		/// </summary>
		private readonly bool mIncludeSeismicProvisions;

		/// <summary>
		/// One instance is shared by the design code and by every member and design object created
		/// here.
		/// </summary>
		private readonly CResultCalculator mResultCalculator;

		/// <summary>
		/// Built once in the constructor; both inputs are readonly, so the method and seismic
		/// choice cannot drift from it.
		/// </summary>
		private readonly IDesignCode2005 mDesignCode;

		private readonly IReferenceConverter m_referenceConverter;

		public IReferenceConverter ReferenceConverter
		{
			get
			{
				return m_referenceConverter;
			}
		}

		public EDesignMethod DesignMethod
		{
			get
			{
				return mDesignMethod;
			}
		}

		/// <summary>
		/// ASD selects the 2005 ASD factors; any other enum value falls through to the 2005 LRFD
		/// factors.
		/// </summary>
		protected virtual CFactors CreateFactors()
		{
			EDesignMethod mDesignMethod = this.mDesignMethod;
			if (mDesignMethod == EDesignMethod.ASD)
			{
				return new DesignCode.CFactorsASD2005();
			}
			return new DesignCode.CFactorsLRFD2005();
		}

		/// <summary>
		/// The seismic code, when enabled, and the main code receive the same factors instance and
		/// calculator; with seismic provisions off, null is passed as the seismic code.
		/// </summary>
		protected virtual IDesignCode2005 CreateDesignCode(CResultCalculator calculator)
		{
			IDesignCodeAISC341_05 seismic = null;
			CFactors cFactors = CreateFactors();
			if (mIncludeSeismicProvisions)
			{
				seismic = new CDesignCodeAISC341_05(cFactors, calculator);
			}
			return new CDesignCodeAISC360_05(seismic, cFactors, calculator, mDesignMethod);
		}

		public CAISC360_05Code(EDesignMethod DesignMethod, bool IncludeSeismicProvisions)
		{
			// Method and seismic flag must be assigned before CreateDesignCode runs, because it
			// and CreateFactors read them; a derived override of either is called here before the
			// derived constructor body has run.
			mDesignMethod = DesignMethod;
			mIncludeSeismicProvisions = IncludeSeismicProvisions;
			mResultCalculator = new CResultCalculator();
			mDesignCode = CreateDesignCode(mResultCalculator);
			m_referenceConverter = new CReferencesAISC360_05();
		}

		public CMaterial CreateMaterial(string Name)
		{
			return new CMaterial(Name);
		}

		public CForces CreateForces()
		{
			return new CForces();
		}

		/// <summary>
		/// Section.Shape picks the member class, and the section is cast to the matching section
		/// interface; a section whose runtime type does not implement it fails with
		/// InvalidCastException. For example, EShape.Box yields a CMemberHollowRectangular2005
		/// built from an ISectionBox.
		/// </summary>
		public IMemberDesign2005 CreateMember(ISection Section, CMaterial Material, double Length)
		{
			 CMember2005 member = null;
			switch (Section.Shape)
			{
				case EShape.I:
					member = new CMemberI2005(mDesignCode, (ISectionI)Section, Material, Length);
					break;
				case EShape.Angle:
					member = new CMemberL2005(mDesignCode, (ISectionL)Section, Material, Length);
					break;
				case EShape.BuiltUpI:
					member = new CMemberBuiltUpI2005(mDesignCode, (ISectionBuiltUpI)Section, Material, Length);
					break;
				case EShape.Box:
					member = new CMemberHollowRectangular2005(mDesignCode, (ISectionBox)Section, Material, Length);
					break;
				case EShape.Tee:
					member = new CMemberT2005(mDesignCode, (ISectionT)Section, Material, Length);
					break;
				case EShape.CircularTube:
					member = new CMemberHollowCircular2005(mDesignCode, (ISectionCH)Section, Material, Length);
					break;
				case EShape.Channel:
					member = new CMemberC2005(mDesignCode, (ISectionC)Section, Material, Length);
					break;
				case EShape.SolidRectangle:
					member = new CMemberFlatBar2005(mDesignCode, (ISectionRectangularBar)Section, Material, Length);
					break;
				case EShape.SolidCircle:
					member = new CMemberRoundBar2005(mDesignCode, (ISectionCircularBar)Section, Material, Length);
					break;
				case EShape.DoubleAngle:
					member = new CMemberT2L2005(mDesignCode, (ISectionDoubleAngle)Section, Material, Length);
					break;
				case EShape.I2C:
					member = new CMemberI2C2005(mDesignCode, (ISectionI2C)Section, Material, Length);
					break;
				case EShape.Zed:
					member = new CMemberZ2005(mDesignCode, (ISectionZ)Section, Material, Length);
					break;
				case EShape.IWithChannelCaps:
					member = new CMemberIChannelCap2005(mDesignCode, (ISectionIWithChannelCap)Section, Material, Length);
					break;
				case EShape.IWithCoverPlates:
					member = new CMemberIWithCoverPlate2005(mDesignCode, (ISectionIWithCoverPlates)Section, Material, Length);
					break;
				case EShape.Custom:
					member = new CMemberCustom2005(mDesignCode, (ISectionCustom)Section, Material, Length);
					break;
				// Shapes without a case here are rejected with an exception whose message names
				// the shape.
				default:
					throw new Exception(string.Format("The section type {0} is not supported by AISC Design.  Unsupported sections must be entered as custom", new object[1]
					{
						Section.Shape.ToString()
					}));
			}
			// The member gets the shared calculator and seismic flag before it is wrapped.
			member.ResultCalculator = mResultCalculator;
			member.IncludeSeismicRecommendation = mIncludeSeismicProvisions;
			// Passing CreateMember lets the design object make a replacement for another section
			// using this factory's design code and settings.
			return new CMemberDesign2005(mDesignCode, mResultCalculator, member, mIncludeSeismicProvisions, CreateMember);
		}

		public ITaperedMemberDesign2005 CreateTaperedMember(ISectionBuiltUpI Section, CMaterial Material, double Length)
		{
			CTaperedMember2005 member = new CTaperedMember2005(mDesignCode, Section, Material, Length);
			member.ResultCalculator = mResultCalculator;
			return new CTaperedMemberDesign2005(mDesignCode, mResultCalculator, member, mIncludeSeismicProvisions, CreateTaperedMember);
		}
	}
}
