/*
 * Provides the shared member logic for AISC 360-05 steel design checks. It holds per-member design
 * criteria such as unbraced lengths, effective length factors, frame and bracing types and net
 * area options. It answers stress and geometry questions from the section and material, and
 * forwards code formulas to the IDesignCode2005 given at construction. Section-specific subclasses
 * supply the flexure and compression classifiers and override the many virtual hooks that return
 * null, false or neutral values here. Flexure and seismic classifications are built lazily and
 * cached until InitializeClassifiers or InitializeSeimicClassifier clears them, while compression
 * classification is rebuilt on each request. Seismic queries branch on the moment frame type: OMF
 * and IMF use the ordinary classifications, and other frame types use a dedicated seismic
 * classifier.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;
using MathExtensions;
using SteelSectionsLibrary;
using System;


namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Member
{
	/// <summary>
	/// Abstract member base implementing both criteria interfaces; it keeps per-member design
	/// settings and several lazily built classification caches that subclasses fill through the
	/// Create and Assign hooks.
	/// </summary>
	internal abstract class CMember2005 : CMember, IMemberDesignCriteria2005, IMemberDesignCriteria
	{
		/// <summary>
		/// Combined-force method setting; stored as given and carried to other criteria objects by
		/// CopyDesignCriteriaTo.
		/// </summary>
		public CombinedForcesMethod CombinedForceMethod
		{
			get
			{
				return this.m_CombinedForcesMethod;
			}
			set
			{
				this.m_CombinedForcesMethod = value;
			}
		}

		/// <summary>
		/// Passes section, material and length to the base member and also keeps its own readonly
		/// copies; mLength is the fallback for LbPos and LbNeg when no unbraced length was set, and
		/// mDesignCode receives every code formula call made below.
		/// </summary>
		public CMember2005(IDesignCode2005 DesignCode, ISection Section, CMaterial Material, double Length) : base(Section, Material, Length)
		{
			this.mDesignCode = DesignCode;
			this.mLength = Length;
			this.mMaterial = Material;
			this.mSection = Section;
		}

		/// <summary>
		/// Subclass hook creating a flexure classifier for the given moment sign;
		/// GetFlexureClassifier and GetFlexureClassifierY call it at most once per cache slot and
		/// then run the matching Assign hook on the new instance.
		/// </summary>
		protected abstract CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment);

		/// <summary>
		/// Web slenderness about each axis; the nullable return lets an override report no value.
		/// </summary>
		public abstract double? WebSlendernessy();

		public abstract double? WebSlendernessx();

		/// <summary>
		/// Subclass hook creating the compression classifier; GetCompressionClassifier calls it and
		/// then AssignCompressionClassificationSectionInformation on the result.
		/// </summary>
		protected abstract CCompressionSectionClassifier CreateCompressionClassifier();

		/// <summary>
		/// False in the base class; overrides may return true. The result feeds
		/// DoublySymmetricMembersInSingleAxisFlexureCompressionApply and CbModificationFactorAxial.
		/// </summary>
		public virtual bool IsDoublySymmetric()
		{
			return false;
		}

		/// <summary>
		/// The base class assumes a rolled section; here it is used as one condition of
		/// DoublySymmetricMembersInSingleAxisFlexureCompressionApply.
		/// </summary>
		public virtual bool IsRolledSection()
		{
			return true;
		}

		/// <summary>
		/// True only for rolled, doubly symmetric members whose major moment magnitude exceeds the
		/// minor one and whose minor ratio |Mry/Mcy| is below 0.05. Example: Mrx = 100, Mry = 2,
		/// Mcy = 50 gives 0.04, so the check applies when both section flags are true; with Mcy =
		/// 30 the ratio is about 0.067 and it does not.
		/// </summary>
		public virtual bool DoublySymmetricMembersInSingleAxisFlexureCompressionApply(double Mrx, double Mcx, double Mry, double Mcy, bool IsMajorKLLessThanMinorKL)
		{
			return this.IsRolledSection() && this.IsDoublySymmetric() && MathEx.IsGreaterThan(Math.Abs(Mrx), Math.Abs(Mry)) && MathEx.IsLessThan(Math.Abs(Mry / Mcy), 0.05);
		}

		/// <summary>
		/// Tests whether compression flange inertia over the minor principal inertia lies in the
		/// closed range 0.1 to 0.9, with MathEx tolerance at both ends. With the base
		/// CompressionFlangeInertia the ratio is exactly 1, so this returns false unless a subclass
		/// overrides that inertia; for example, 30 over 100 gives 0.3 and true.
		/// </summary>
		public virtual bool DoubleAndSingleSymmetricMembersInFlexureAndAxialForceApply(bool PositiveMoment)
		{
			return MathEx.IsGreaterOrEqualThan(this.CompressionFlangeInertia(PositiveMoment) / base.GetSectionIttP(), 0.1) && MathEx.IsLessOrEqualThan(this.CompressionFlangeInertia(PositiveMoment) / base.GetSectionIttP(), 0.9);
		}

		/// <summary>
		/// The base class returns the whole-section minor principal inertia; overrides may return
		/// the inertia of one flange for the given moment sign.
		/// </summary>
		public virtual double CompressionFlangeInertia(bool PositiveMoment)
		{
			return base.GetSectionIttP();
		}

		/// <summary>
		/// Returns false in the base class; overrides may enable the combined torsion, shear,
		/// flexure and axial check.
		/// </summary>
		public virtual bool IsCombinedTorsionShearFlexureAndAxialForceApplicable()
		{
			return false;
		}

		/// <summary>
		/// Returns false in the base class; overrides may enable the combined shear and torsion
		/// stress check.
		/// </summary>
		public virtual bool IsCombinedShearAndTorsionStressInteractionApplicable()
		{
			return false;
		}

		/// <summary>
		/// Returns false in the base class; overrides may enable the stress-based flexure and axial
		/// interaction.
		/// </summary>
		public virtual bool IsCombinedFlexureAndAxialStressInteractionApplicable()
		{
			return false;
		}

		/// <summary>
		/// Forwards the required and available axial force and the two moment pairs to the code's
		/// doubly and singly symmetric interaction formula; the ratio comes back unchanged.
		/// </summary>
		public double FlexureAxialStrengthInteraction(double Pr, double Pc, double Mrx, double Mcx, double Mry, double Mcy)
		{
			return this.mDesignCode.FlexureAndAxialForDoublyAndSinglySymmetricMember(Pr, Pc, Mrx, Mcx, Mry, Mcy);
		}

		/// <summary>
		/// Stress-based counterpart for unsymmetric members: the axial stress and the two bending
		/// stresses, each with its available value, go to the code's unsymmetric member formula.
		/// </summary>
		public double FlexureAxialStressInteraction(double fa, double Fa, double fbw, double Fbw, double fbz, double Fbz)
		{
			return this.mDesignCode.FlexureAndAxialForUnsymmetricMember(fa, Fa, fbw, Fbw, fbz, Fbz);
		}

		/// <summary>
		/// In-plane single-axis interaction for doubly symmetric members, delegated to the design
		/// code.
		/// </summary>
		public double InPlaneFlexureCompressionInteraction(double Pr, double Pc, double Mr, double Mc)
		{
			return this.mDesignCode.InPlaneFlexureAndCompressionForDoublySymmetricMemberInSingleAxisFlexure(Pr, Pc, Mr, Mc);
		}

		/// <summary>
		/// Out-of-plane companion check; Pco and Cb pass the out-of-plane axial strength and the
		/// moment gradient factor to the code.
		/// </summary>
		public double OutOfPlaneFlexureCompressionInteraction(double Pr, double Pco, double Mrx, double Mcx, double Cb)
		{
			return this.mDesignCode.OutOfPlaneFlexureAndCompressionForDoublySymmetricMemberInSingleAxisFlexure(Pr, Pco, Mrx, Mcx, Cb);
		}

		/// <summary>
		/// Axial stress as force over gross area, so the sign follows the force; for example, 500
		/// over 20 gives 25.
		/// </summary>
		public double AxialStress(double AxialForce)
		{
			return AxialForce / base.GetSectionArea();
		}

		/// <summary>
		/// Tension-face bending stress about the major axis. Zero or negative moments divide by the
		/// positive-side plastic modulus, and positive moments by the negative-side one, which is
		/// the reverse of FlexureStressx. The result is never negative; for example, -120 over
		/// ZrrPPos 40 gives 3.
		/// </summary>
		public double FlexureTensileStressx(double Momentx)
		{
			if (MathEx.IsLessOrEqualThan(Momentx, MathEx.ZERO))
			{
				return Math.Abs(Momentx / base.GetSectionZrrPPos());
			}
			return Math.Abs(Momentx / base.GetSectionZrrPNeg());
		}

		/// <summary>
		/// Minor-axis tension-face stress: zero or negative moments use ZttPNeg, positive moments
		/// use ZttPPos, and the magnitude is returned.
		/// </summary>
		public double FlexureTensileStressy(double Momenty)
		{
			if (MathEx.IsLessOrEqualThan(Momenty, MathEx.ZERO))
			{
				return Math.Abs(Momenty / base.GetSectionZttPNeg());
			}
			return Math.Abs(Momenty / base.GetSectionZttPPos());
		}

		/// <summary>
		/// Converts the major-axis capacity Mcx to a stress using the same modulus
		/// FlexureTensileStressx would choose for Momentx, so the demand and capacity stresses
		/// share a denominator.
		/// </summary>
		public double FlexureCapacityTensileStressx(double Momentx, double Mcx)
		{
			if (MathEx.IsLessOrEqualThan(Momentx, MathEx.ZERO))
			{
				return Math.Abs(Mcx / base.GetSectionZrrPPos());
			}
			return Math.Abs(Mcx / base.GetSectionZrrPNeg());
		}

		/// <summary>
		/// Minor-axis counterpart of FlexureCapacityTensileStressx; the modulus is chosen from the
		/// sign of Momenty exactly as FlexureTensileStressy does.
		/// </summary>
		public double FlexureCapacityTensileStressy(double Momenty, double Mcy)
		{
			if (MathEx.IsLessOrEqualThan(Momenty, MathEx.ZERO))
			{
				return Math.Abs(Mcy / base.GetSectionZttPNeg());
			}
			return Math.Abs(Mcy / base.GetSectionZttPPos());
		}

		/// <summary>
		/// Bending stress about the major axis. Only moments greater than zero beyond tolerance use
		/// ZrrPPos; zero and negative moments use ZrrPNeg. The method is virtual so shapes can
		/// supply other moduli.
		/// </summary>
		public virtual double FlexureStressx(double Momentx)
		{
			if (MathEx.IsGreaterThan(Momentx, MathEx.ZERO))
			{
				return Math.Abs(Momentx / base.GetSectionZrrPPos());
			}
			return Math.Abs(Momentx / base.GetSectionZrrPNeg());
		}

		/// <summary>
		/// Minor-axis bending stress with the same sign rule: positive moments use ZttPPos, zero or
		/// negative moments use ZttPNeg, and the magnitude is returned.
		/// </summary>
		public virtual double FlexureStressy(double Momenty)
		{
			if (MathEx.IsGreaterThan(Momenty, MathEx.ZERO))
			{
				return Math.Abs(Momenty / base.GetSectionZttPPos());
			}
			return Math.Abs(Momenty / base.GetSectionZttPNeg());
		}

		/// <summary>
		/// Capacity stress matching FlexureStressx: Mcx is divided by the modulus chosen from the
		/// sign of Momentx. Because both stresses share that modulus, their ratio equals
		/// |Momentx/Mcx|.
		/// </summary>
		public virtual double FlexureCapacityStressx(double Momentx, double Mcx)
		{
			if (MathEx.IsGreaterThan(Momentx, MathEx.ZERO))
			{
				return Math.Abs(Mcx / base.GetSectionZrrPPos());
			}
			return Math.Abs(Mcx / base.GetSectionZrrPNeg());
		}

		/// <summary>
		/// Minor-axis capacity stress, with the modulus chosen from Momenty as in FlexureStressy.
		/// </summary>
		public virtual double FlexureCapacityStressy(double Momenty, double Mcy)
		{
			if (MathEx.IsGreaterThan(Momenty, MathEx.ZERO))
			{
				return Math.Abs(Mcy / base.GetSectionZttPPos());
			}
			return Math.Abs(Mcy / base.GetSectionZttPNeg());
		}

		/// <summary>
		/// Returns null in the base class; overriding sections supply the combined torsion, shear,
		/// flexure and axial ratio.
		/// </summary>
		public virtual double? TorsionShearFlexureAndAxialInteraction(double Pr, double Pc, double Mrx, double Mry, double Mcx, double Mcy, double Vrx, double Vry, double Vcx, double Vcy, double Tr, double Tc)
		{
			return default(double?);
		}

		/// <summary>
		/// This and the following shear and torsion stress hooks all return null here, so callers
		/// must treat null as having no value for this section type.
		/// </summary>
		public virtual double? ShearStressDueToFlexurex(double Vux)
		{
			return default(double?);
		}

		public virtual double? ShearStressDueToFlexurey(double Vuy)
		{
			return default(double?);
		}

		public virtual double? TorsionalMomentDueToEccentricShear(double Vux, double Vuy, double TorsionalMoment)
		{
			return default(double?);
		}

		public virtual double? ShearStressDueToTorsion(double TorsionalMoment)
		{
			return default(double?);
		}

		public virtual double? DesignCombinedShearStress()
		{
			return default(double?);
		}

		/// <summary>
		/// The base class returns Mr unchanged, and a null moment gives null; overrides may add a
		/// moment from compression eccentricity.
		/// </summary>
		public virtual double? MomentIncludingMomentDueToCompressionEccentricityx(double? Mr, double? PrCompression)
		{
			if (!(Mr != null))
			{
				return null;
			}
			return Mr;
		}

		/// <summary>
		/// Minor-axis counterpart; the base class returns Mt unchanged.
		/// </summary>
		public virtual double? MomentIncludingMomentDueToCompressionEccentricityy(double? Mt, double? PrCompression)
		{
			if (!(Mt != null))
			{
				return null;
			}
			return Mt;
		}

		/// <summary>
		/// Minor-axis elastic buckling load over the unbraced length for this moment sign (LbPos or
		/// LbNeg). It comes from the code's CbPey formula using E and the minor principal inertia,
		/// and it feeds CbModificationFactorAxial.
		/// </summary>
		private double Pey(bool PositiveMoment)
		{
			return this.mDesignCode.CbPey(base.GetMaterialE(), base.GetSectionIttP(), this.Lb(PositiveMoment));
		}

		/// <summary>
		/// Lazily builds one major-axis flexure classifier per moment sign. The Assign hook runs
		/// right after creation, so the classifier holds its section data before any result is
		/// read. The instance is reused until InitializeClassifiers clears it.
		/// </summary>
		private CFlexureSectionClassifier GetFlexureClassifier(bool PositiveMoment)
		{
			if (PositiveMoment)
			{
				if (this.mFlexureClassifierPos == null)
				{
					this.mFlexureClassifierPos = this.CreateFlexureClassifier(true);
					this.AssignFlexureClassificationInformation(this.mFlexureClassifierPos, true);
				}
				return this.mFlexureClassifierPos;
			}
			if (this.mFlexureClassifierNeg == null)
			{
				this.mFlexureClassifierNeg = this.CreateFlexureClassifier(false);
				this.AssignFlexureClassificationInformation(this.mFlexureClassifierNeg, false);
			}
			return this.mFlexureClassifierNeg;
		}

		/// <summary>
		/// Minor-axis twin of GetFlexureClassifier: it uses the same CreateFlexureClassifier hook,
		/// but AssignFlexureClassificationInformationY fills the classifier and the result goes
		/// into the separate Y cache fields.
		/// </summary>
		private CFlexureSectionClassifier GetFlexureClassifierY(bool PositiveMoment)
		{
			if (PositiveMoment)
			{
				if (this.mFlexureClassifierYPos == null)
				{
					this.mFlexureClassifierYPos = this.CreateFlexureClassifier(true);
					this.AssignFlexureClassificationInformationY(this.mFlexureClassifierYPos, true);
				}
				return this.mFlexureClassifierYPos;
			}
			if (this.mFlexureClassifierYNeg == null)
			{
				this.mFlexureClassifierYNeg = this.CreateFlexureClassifier(false);
				this.AssignFlexureClassificationInformationY(this.mFlexureClassifierYNeg, false);
			}
			return this.mFlexureClassifierYNeg;
		}

		/// <summary>
		/// The Get and Set helpers from here on choose the positive or negative cache field by
		/// moment sign, so each calculate method is written once for both signs.
		/// </summary>
		private IFlexureSegmentClassification GetFlexureWebClassificationVar(bool PositiveMoment)
		{
			if (PositiveMoment)
			{
				return this.mFlexureWebClassificationPos;
			}
			return this.mFlexureWebClassificationNeg;
		}

		private IFlexureSegmentClassification GetFlexureWebClassificationYVar(bool PositiveMoment)
		{
			if (PositiveMoment)
			{
				return this.mFlexureWebClassificationYPos;
			}
			return this.mFlexureWebClassificationYNeg;
		}

		private void SetFlexureWebClassificationVar(bool PositiveMoment, IFlexureSegmentClassification Value)
		{
			if (PositiveMoment)
			{
				this.mFlexureWebClassificationPos = Value;
				return;
			}
			this.mFlexureWebClassificationNeg = Value;
		}

		private void SetFlexureWebClassificationYVar(bool PositiveMoment, IFlexureSegmentClassification Value)
		{
			if (PositiveMoment)
			{
				this.mFlexureWebClassificationYPos = Value;
				return;
			}
			this.mFlexureWebClassificationYNeg = Value;
		}

		private IFlexureSegmentClassification GetFlexureFlangeClassificationVar(bool PositiveMoment)
		{
			if (PositiveMoment)
			{
				return this.mFlexureFlangeClassificationPos;
			}
			return this.mFlexureFlangeClassificationNeg;
		}

		private IFlexureSegmentClassification GetFlexureFlangeClassificationYVar(bool PositiveMoment)
		{
			if (PositiveMoment)
			{
				return this.mFlexureFlangeClassificationYPos;
			}
			return this.mFlexureFlangeClassificationYNeg;
		}

		private void SetFlexureFlangeClassificationVar(bool PositiveMoment, IFlexureSegmentClassification Value)
		{
			if (PositiveMoment)
			{
				this.mFlexureFlangeClassificationPos = Value;
				return;
			}
			this.mFlexureFlangeClassificationNeg = Value;
		}

		private void SetFlexureFlangeClassificationYVar(bool PositiveMoment, IFlexureSegmentClassification Value)
		{
			if (PositiveMoment)
			{
				this.mFlexureFlangeClassificationYPos = Value;
				return;
			}
			this.mFlexureFlangeClassificationYNeg = Value;
		}

		private IFlexureSegmentClassification GetFlexureClassificationVar(bool PositiveMoment)
		{
			if (PositiveMoment)
			{
				return this.mFlexureClassificationPos;
			}
			return this.mFlexureClassificationNeg;
		}

		private void SetFlexureClassificationVar(bool PositiveMoment, IFlexureSegmentClassification Value)
		{
			if (PositiveMoment)
			{
				this.mFlexureClassificationPos = Value;
				return;
			}
			this.mFlexureClassificationNeg = Value;
		}

		/// <summary>
		/// Ensures the major-axis caches exist for this sign, then returns the flange result, which
		/// is the classifier's unstiffened classification.
		/// </summary>
		protected virtual IFlexureSegmentClassification GetFlexureFlangeClassification(bool PositiveMoment)
		{
			this.CalculateFlexureClassifications(PositiveMoment);
			return this.GetFlexureFlangeClassificationVar(PositiveMoment);
		}

		/// <summary>
		/// Minor-axis flange classification, computed on demand through
		/// CalculateFlexureClassificationsY.
		/// </summary>
		protected virtual IFlexureSegmentClassification GetFlexureFlangeClassificationY(bool PositiveMoment)
		{
			this.CalculateFlexureClassificationsY(PositiveMoment);
			return this.GetFlexureFlangeClassificationYVar(PositiveMoment);
		}

		/// <summary>
		/// Whole-section major-axis classification; the minor-axis calculation stores only web and
		/// flange results, so no Y equivalent exists.
		/// </summary>
		protected virtual IFlexureSegmentClassification GetFlexureSectionClassification(bool PositiveMoment)
		{
			this.CalculateFlexureClassifications(PositiveMoment);
			return this.GetFlexureClassificationVar(PositiveMoment);
		}

		/// <summary>
		/// Major-axis web result, which is the classifier's stiffened classification, computed on
		/// demand.
		/// </summary>
		protected virtual IFlexureSegmentClassification GetFlexureWebClassification(bool PositiveMoment)
		{
			this.CalculateFlexureClassifications(PositiveMoment);
			return this.GetFlexureWebClassificationVar(PositiveMoment);
		}

		/// <summary>
		/// Minor-axis web classification, computed on demand.
		/// </summary>
		protected virtual IFlexureSegmentClassification GetFlexureWebClassificationY(bool PositiveMoment)
		{
			this.CalculateFlexureClassificationsY(PositiveMoment);
			return this.GetFlexureWebClassificationYVar(PositiveMoment);
		}

		/// <summary>
		/// Clears the major-axis flexure classifiers and their cached web, flange and section
		/// results, so the next request rebuilds them from new classifiers. The minor-axis Y fields
		/// keep their values.
		/// </summary>
		public virtual void InitializeClassifiers()
		{
			this.mFlexureClassifierPos = null;
			this.mFlexureClassifierNeg = null;
			this.mFlexureWebClassificationPos = null;
			this.mFlexureWebClassificationNeg = null;
			this.mFlexureFlangeClassificationPos = null;
			this.mFlexureFlangeClassificationNeg = null;
			this.mFlexureClassificationPos = null;
			this.mFlexureClassificationNeg = null;
		}

		/// <summary>
		/// Fills all three major-axis caches for the sign from one classifier, but only while all
		/// three are still null. GetFlexureClassifier returns the same cached instance on each of
		/// its three calls.
		/// </summary>
		private void CalculateFlexureClassifications(bool PositiveMoment)
		{
			if (this.GetFlexureWebClassificationVar(PositiveMoment) == null && this.GetFlexureFlangeClassificationVar(PositiveMoment) == null && this.GetFlexureClassificationVar(PositiveMoment) == null)
			{
				this.SetFlexureWebClassificationVar(PositiveMoment, this.GetFlexureClassifier(PositiveMoment).StiffenedClassification);
				this.SetFlexureFlangeClassificationVar(PositiveMoment, this.GetFlexureClassifier(PositiveMoment).UnstiffenedClassification);
				this.SetFlexureClassificationVar(PositiveMoment, this.GetFlexureClassifier(PositiveMoment).SectionClassification);
			}
		}

		/// <summary>
		/// Fills the minor-axis web and flange caches from the Y classifier when both are null; no
		/// section-level result is kept for this axis.
		/// </summary>
		private void CalculateFlexureClassificationsY(bool PositiveMoment)
		{
			if (this.GetFlexureWebClassificationYVar(PositiveMoment) == null && this.GetFlexureFlangeClassificationYVar(PositiveMoment) == null)
			{
				this.SetFlexureWebClassificationYVar(PositiveMoment, this.GetFlexureClassifierY(PositiveMoment).StiffenedClassification);
				this.SetFlexureFlangeClassificationYVar(PositiveMoment, this.GetFlexureClassifierY(PositiveMoment).UnstiffenedClassification);
			}
		}

		/// <summary>
		/// Precomputes major-axis classifications for both moment signs, positive first.
		/// </summary>
		public virtual void CalculateFlexureClassifications()
		{
			this.CalculateFlexureClassifications(true);
			this.CalculateFlexureClassifications(false);
		}

		/// <summary>
		/// Precomputes minor-axis classifications for both moment signs.
		/// </summary>
		public virtual void CalculateFlexureClassificationsY()
		{
			this.CalculateFlexureClassificationsY(true);
			this.CalculateFlexureClassificationsY(false);
		}

		/// <summary>
		/// Reads the slenderness class from the cached major-axis web classification for this sign,
		/// calculating it first if needed.
		/// </summary>
		protected EFlexureSlendernessClassification GetWebSlendernessClassification(bool PositiveMoment)
		{
			return this.GetFlexureWebClassification(PositiveMoment).SlendernessClassification;
		}

		protected EFlexureSlendernessClassification GetWebSlendernessClassificationY(bool PositiveMoment)
		{
			return this.GetFlexureWebClassificationY(PositiveMoment).SlendernessClassification;
		}

		protected EFlexureSlendernessClassification GetFlangeSlendernessClassification(bool PositiveMoment)
		{
			return this.GetFlexureFlangeClassification(PositiveMoment).SlendernessClassification;
		}

		protected EFlexureSlendernessClassification GetFlangeSlendernessClassificationY(bool PositiveMoment)
		{
			return this.GetFlexureFlangeClassificationY(PositiveMoment).SlendernessClassification;
		}

		protected EFlexureSlendernessClassification GetSectionSlendernessClassification(bool PositiveMoment)
		{
			return this.GetFlexureSectionClassification(PositiveMoment).SlendernessClassification;
		}

		/// <summary>
		/// Flange λp from the cached classification. Lambdap is nullable, and .Value throws
		/// InvalidOperationException if the classifier left it unset.
		/// </summary>
		protected double GetFlangeSlendernessLambdap(bool PositiveMoment)
		{
			return this.GetFlexureFlangeClassification(PositiveMoment).Lambdap.Value;
		}

		/// <summary>
		/// Flange λr, with the same .Value behaviour on a missing value.
		/// </summary>
		protected double GetFlangeSlendernessLambdar(bool PositiveMoment)
		{
			return this.GetFlexureFlangeClassification(PositiveMoment).Lambdar.Value;
		}

		/// <summary>
		/// Actual flange slenderness λ, with the same .Value behaviour on a missing value.
		/// </summary>
		protected double GetFlangeSlendernessLambda(bool PositiveMoment)
		{
			return this.GetFlexureFlangeClassification(PositiveMoment).Lambda.Value;
		}

		/// <summary>
		/// Empty hook that subclasses override to load section data into a new major-axis
		/// classifier before its results are read.
		/// </summary>
		public virtual void AssignFlexureClassificationInformation(CFlexureSectionClassifier SectionClassifier, bool PositiveMoment)
		{
		}

		/// <summary>
		/// Empty hook for the minor-axis classifier, called right after each Y classifier is
		/// created.
		/// </summary>
		public virtual void AssignFlexureClassificationInformationY(CFlexureSectionClassifier SectionClassifier, bool PositiveMoment)
		{
		}

		/// <summary>
		/// Moment at yield of the extreme compression fiber, computed by the code from Fy and the
		/// supplied compression section modulus.
		/// </summary>
		protected double MycMomentYieldingCompression(double Sxc)
		{
			return this.mDesignCode.MomentAtYieldingOfTheExtremeFiberInCompression(this.GetMaterialFy(), Sxc);
		}

		/// <summary>
		/// True in the base class; overrides may return false.
		/// </summary>
		public virtual bool NeedsFlexureClassification()
		{
			return true;
		}

		/// <summary>
		/// Public accessors that expose the cached classifications; each one calculates the results
		/// for its sign if needed.
		/// </summary>
		public IFlexureSegmentClassification WebSlendernessClassification(bool PositiveMoment)
		{
			return this.GetFlexureWebClassification(PositiveMoment);
		}

		public IFlexureSegmentClassification FlangeSlendernessClassification(bool PositiveMoment)
		{
			return this.GetFlexureFlangeClassification(PositiveMoment);
		}

		public IFlexureSegmentClassification SectionSlendernessClassification(bool PositiveMoment)
		{
			return this.GetFlexureSectionClassification(PositiveMoment);
		}

		/// <summary>
		/// Web λp, λr and λ; each .Value throws InvalidOperationException when the classifier left
		/// the value null.
		/// </summary>
		public double GetWebSlendernessLambdap(bool PositiveMoment)
		{
			return this.GetFlexureWebClassification(PositiveMoment).Lambdap.Value;
		}

		public double GetWebSlendernessLambdar(bool PositiveMoment)
		{
			return this.GetFlexureWebClassification(PositiveMoment).Lambdar.Value;
		}

		public double GetWebSlendernessLambda(bool PositiveMoment)
		{
			return this.GetFlexureWebClassification(PositiveMoment).Lambda.Value;
		}

		/// <summary>
		/// Cb modification for axial tension: the tension force, the minor-axis buckling load from
		/// Pey for this moment sign and the doubly symmetric flag go to the design code.
		/// </summary>
		public double CbModificationFactorAxial(double PSTension, bool PositiveMoment)
		{
			return this.mDesignCode.CbModificationFactorAxial(PSTension, this.Pey(PositiveMoment), this.IsDoublySymmetric());
		}

		/// <summary>
		/// The yield moment, limiting length and flexural limit-state hooks from here on return
		/// null in the base class; shape subclasses override the ones that apply to them.
		/// </summary>
		public virtual double? YieldMomentx()
		{
			return default(double?);
		}

		public virtual double? YieldMomenty()
		{
			return default(double?);
		}

		public virtual double? YieldMomentLocalx()
		{
			return default(double?);
		}

		public virtual double? YieldMomentLocaly()
		{
			return default(double?);
		}

		public virtual double? MnYieldingx(bool PositiveMoment, double? My)
		{
			return default(double?);
		}

		public virtual double? MnYieldingy(bool PositiveMoment, double? My)
		{
			return default(double?);
		}

		public virtual double? MnYieldingLocalx(double? My)
		{
			return default(double?);
		}

		public virtual double? MnYieldingLocaly(double? My)
		{
			return default(double?);
		}

		public virtual double? LpLimitingLength(bool PositiveMoment, double? Rt)
		{
			return default(double?);
		}

		public virtual double? LrLimitingLength(bool PositiveMoment, double? Rt, double? FL, double? Rts, double? C, double? Lp)
		{
			return default(double?);
		}

		public virtual double? RtEffectiveRadiusOfGyration(bool PositiveMoment, double? Aw)
		{
			return default(double?);
		}

		public virtual double? RtsEffectiveRadiusOfGyration()
		{
			return default(double?);
		}

		public virtual double? AwTwoTimesWebFlangeRatio(bool PositiveMoment)
		{
			return default(double?);
		}

		public virtual double? CLateralTorsionalBucklingFactor()
		{
			return default(double?);
		}

		public virtual double? FLCalculatedStress(bool PositiveMoment)
		{
			return default(double?);
		}

		/// <summary>
		/// Monosymmetry parameter Rm. The base value of 1.0 goes into the Cb formula for every
		/// member unless a subclass overrides it.
		/// </summary>
		protected virtual double RmCrossSectionMonosymmetryParameter(bool IsReverseCurvature)
		{
			return 1.0;
		}

		/// <summary>
		/// Passes the maximum moment, the quarter-point moments, Rm for the curvature case and the
		/// modification factor to the code's Cb formula.
		/// </summary>
		public virtual double LateralTorsionalBucklingModificationFactorCb(double Mmax, double M25, double M50, double M75, bool HasRevereseCurvature, double CbModificationFactor)
		{
			return this.mDesignCode.LateralTorsionalBucklingModificationFactorCb(Mmax, M25, M50, M75, this.RmCrossSectionMonosymmetryParameter(HasRevereseCurvature), CbModificationFactor);
		}

		public virtual double? RpcWebPlastificationFactor(bool PositiveMoment)
		{
			return default(double?);
		}

		public virtual double? RptWebPlastificationFactor(bool PositiveMoment)
		{
			return default(double?);
		}

		public virtual double? RpgWebPlastificationFactor(bool PositiveMoment, double Aw)
		{
			return default(double?);
		}

		public virtual double? LTBFcrCriticalStress(double? Cb, bool PositiveMoment, double? Rt, double? Lp, double? Lr, double? Rts, double? C)
		{
			return default(double?);
		}

		public virtual double? FLBFcrCriticalStressx(bool PositiveMoment, double? Kc)
		{
			return default(double?);
		}

		public virtual double? FLBFcrCriticalStressy(bool PositiveMoment)
		{
			return default(double?);
		}

		public virtual double? LBFcrCriticalStress()
		{
			return default(double?);
		}

		/// <summary>
		/// Lateral-torsional unbraced length by moment sign; each backing property falls back to
		/// the member length when unset.
		/// </summary>
		public double Lb(bool PositiveMoment)
		{
			if (PositiveMoment)
			{
				return this.LbPos;
			}
			return this.LbNeg;
		}

		public virtual double? KcCoefficientSlendedUnstiffenedElements(bool PositiveMoment)
		{
			return default(double?);
		}

		public virtual double? BLateralTorsionalBucklingTeesDoubleAngleFactorx(bool PositiveMoment)
		{
			return default(double?);
		}

		public virtual double? BLateralTorsionalBucklingTeesDoubleAngleFactory(bool PositiveMoment)
		{
			return default(double?);
		}

		public virtual double? MeElasticLateralTorisonalBucklingMomentx(bool PositiveMoment, double? Cb)
		{
			return default(double?);
		}

		public virtual double? MeElasticLateralTorisonalBucklingMomentLocal(bool PositiveMoment, bool IsBracedOnlyAtMMax, double Cb)
		{
			return default(double?);
		}

		public virtual double? LateralTorsionalBucklingx(bool PositiveMoment, double? Cb, double? Lp, double? Lr, double? Fcr, double? Rpc, double? Rpg, double? B, double? FL, double? Me, double? My)
		{
			return default(double?);
		}

		public virtual double? LateralTorsionalBucklingy(bool PositiveMoment, double? B)
		{
			return default(double?);
		}

		public virtual double? LateralTorsionalBucklingLocal(bool PositiveMoment, bool IsBracedOnlyAtMMax, double? Cb, double? Me, double? My)
		{
			return default(double?);
		}

		public virtual double? FlangeLocalBucklingx(bool PositiveMoment, double? Fcr, double? Kc, double? Rpc, double? Rpg, double? FL, double? Myielding)
		{
			return default(double?);
		}

		public virtual double? FlangeLocalBucklingy(bool PositiveMoment, double? Fcr, double? Myielding)
		{
			return default(double?);
		}

		public virtual double? TensionFlangeYielding(bool PositiveMoment, double? Rpt)
		{
			return default(double?);
		}

		public virtual double? CompressionFlangeYielding(bool PositiveMoment, double? Rpc, double? Rpg)
		{
			return default(double?);
		}

		public virtual double? LocalBuckling(bool PositiveMoment, double? Fcr)
		{
			return default(double?);
		}

		public virtual double? WebLocalBucklingx(bool PositiveMoment)
		{
			return default(double?);
		}

		public virtual double? WebLocalBucklingy(bool PositiveMoment)
		{
			return default(double?);
		}

		public virtual double? LLBFcrCriticalStressx(bool PositiveMoment)
		{
			return default(double?);
		}

		public virtual double? LLBFcrCriticalStressy(bool PositiveMoment)
		{
			return default(double?);
		}

		public virtual double? LLBFcrCriticalStressLocalx(bool PositiveMoment)
		{
			return default(double?);
		}

		public virtual double? LLBFcrCriticalStressLocaly(bool PositiveMoment)
		{
			return default(double?);
		}

		public virtual double? LegLocalBucklingx(bool PositiveMoment, double? Fcr)
		{
			return default(double?);
		}

		public virtual double? LegLocalBucklingy(bool PositiveMoment, double? Fcr)
		{
			return default(double?);
		}

		public virtual double? LegLocalBucklingLocalx(bool PositiveMoment, double? Fcr)
		{
			return default(double?);
		}

		public virtual double? LegLocalBucklingLocaly(bool PositiveMoment, double? Fcr)
		{
			return default(double?);
		}

		/// <summary>
		/// Returns the set value, or the constructor length when none was set. The setter always
		/// stores a value, so after a set the fallback is not reachable through this property.
		/// </summary>
		public virtual double LbPos
		{
			get
			{
				return this.mLbPos ?? this.mLength;
			}
			set
			{
				this.mLbPos = new double?(value);
			}
		}

		/// <summary>
		/// Same fallback rule for the negative-moment unbraced length.
		/// </summary>
		public virtual double LbNeg
		{
			get
			{
				return this.mLbNeg ?? this.mLength;
			}
			set
			{
				this.mLbNeg = new double?(value);
			}
		}

		/// <summary>
		/// Continuous lateral-torsional restraint flag, stored as given and copied by
		/// CopyDesignCriteriaTo.
		/// </summary>
		public virtual bool ContinuousLateralTorsionalRestraint
		{
			get
			{
				return this.mContinuousLateralTorsionalRestraint;
			}
			set
			{
				this.mContinuousLateralTorsionalRestraint = value;
			}
		}

		/// <summary>
		/// Creates the seismic classifier once and caches it. Pu and the element choice from the
		/// first call fix its state, and later calls with other arguments get the same instance
		/// until InitializeSeimicClassifier runs. Top or bottom elements mark the case as combined
		/// flexure and axial.
		/// </summary>
		private CSeismicSectionClassifierAISC341_05 GetSeismicClassifier(double Pu, EElementUnderCompression ElementUnderCompression)
		{
			if (this.mSeismicClassifier == null)
			{
				this.mSeismicClassifier = this.CreateSeismicClassifierAISC341_05(Pu, ElementUnderCompression == EElementUnderCompression.TopElements || ElementUnderCompression == EElementUnderCompression.BottomElements);
				this.AssignSeismicClassificationSectionInformationAISC341_05(this.mSeismicClassifier, ElementUnderCompression);
			}
			return this.mSeismicClassifier;
		}

		/// <summary>
		/// Maps flexure classes to seismic ones: only Compact stays compact, and every other class
		/// becomes NonCompact.
		/// </summary>
		private ESeismicClassificationAISC341_05 GetFlexureClassificationAsSeismicClassification(EFlexureSlendernessClassification FlexureSlendernessClassification)
		{
			if (FlexureSlendernessClassification == EFlexureSlendernessClassification.ClassCompact)
			{
				return ESeismicClassificationAISC341_05.ClassCompact;
			}
			return ESeismicClassificationAISC341_05.ClassNonCompact;
		}

		/// <summary>
		/// Maps compression classes: NonSlender becomes Compact, while Slender and any other value
		/// become NonCompact.
		/// </summary>
		private ESeismicClassificationAISC341_05 GetCompressionClassificationAsSeismicClassification(ECompressionSlendernessClassification CompressionSlendernessClassification)
		{
			if (CompressionSlendernessClassification == ECompressionSlendernessClassification.ClassNonSlender)
			{
				return ESeismicClassificationAISC341_05.ClassCompact;
			}
			if (CompressionSlendernessClassification != ECompressionSlendernessClassification.ClassSlender)
			{
				return ESeismicClassificationAISC341_05.ClassNonCompact;
			}
			return ESeismicClassificationAISC341_05.ClassNonCompact;
		}

		/// <summary>
		/// Clears the seismic classifier and both element caches, so the next seismic query
		/// rebuilds them with its own Pu and element choice.
		/// </summary>
		public void InitializeSeimicClassifier()
		{
			this.mSeismicClassifier = null;
			this.mUnstiffenedElementsSeismicClassification = null;
			this.mStiffenedElementsSeismicClassification = null;
		}

		/// <summary>
		/// Returns null in the base class; subclasses return a classifier built for Pu and the
		/// combined-loading flag.
		/// </summary>
		public virtual CSeismicSectionClassifierAISC341_05 CreateSeismicClassifierAISC341_05(double Pu, bool IsCombinedFlexureAndAxial)
		{
			return null;
		}

		/// <summary>
		/// Empty hook that lets subclasses load section data into a new seismic classifier.
		/// </summary>
		public virtual void AssignSeismicClassificationSectionInformationAISC341_05(CSeismicSectionClassifierAISC341_05 SeismicSectionClassifier, EElementUnderCompression ElementUnderCompression)
		{
		}

		/// <summary>
		/// Caches the unstiffened element result from the seismic classifier on first use; later
		/// calls return it whatever Pu or element they pass.
		/// </summary>
		private ISeismicSegmentClassificationAISC341_05 UnstiffenedElementsSeismicClassificationAISC341_05(double Pu, EElementUnderCompression ElementUnderCompression)
		{
			if (this.mUnstiffenedElementsSeismicClassification == null)
			{
				this.mUnstiffenedElementsSeismicClassification = this.GetSeismicClassifier(Pu, ElementUnderCompression).UnstiffenedElementClassification;
				return this.mUnstiffenedElementsSeismicClassification;
			}
			return this.mUnstiffenedElementsSeismicClassification;
		}

		/// <summary>
		/// Caches the stiffened element result from the seismic classifier on first use, with the
		/// same disregard of later arguments.
		/// </summary>
		private ISeismicSegmentClassificationAISC341_05 StiffenedElementsSeismicClassificationAISC341_05(double Pu, EElementUnderCompression ElementUnderCompression)
		{
			if (this.mStiffenedElementsSeismicClassification == null)
			{
				this.mStiffenedElementsSeismicClassification = this.GetSeismicClassifier(Pu, ElementUnderCompression).StiffenedElementClassification;
				return this.mStiffenedElementsSeismicClassification;
			}
			return this.mStiffenedElementsSeismicClassification;
		}

		/// <summary>
		/// OMF and IMF use the ordinary classifications. The whole-section case and other element
		/// choices map the compression unstiffened class, returning null in the whole-section case
		/// when none exists. Top or bottom elements map the flange flexure class, with top read as
		/// positive moment. SMF reads the seismic classifier directly. Other frame types return
		/// null when no compression unstiffened classification exists and otherwise return the
		/// seismic result.
		/// </summary>
		public ESeismicClassificationAISC341_05? UnstiffenedSeismicClassification(double Pu, EElementUnderCompression ElementUnderCompression)
		{
			if (this.mMomentFrameType == EMomentFrameType.OMF || this.mMomentFrameType == EMomentFrameType.IMF)
			{
				if (ElementUnderCompression == EElementUnderCompression.WholeSection)
				{
					if (this.GetUnstiffenedClassification() == null)
					{
						return default(ESeismicClassificationAISC341_05?);
					}
					return new ESeismicClassificationAISC341_05?(this.GetCompressionClassificationAsSeismicClassification(this.GetUnstiffenedClassification().SlendernessClassification));
				}
				else if (ElementUnderCompression == EElementUnderCompression.TopElements || ElementUnderCompression == EElementUnderCompression.BottomElements)
				{
					return new ESeismicClassificationAISC341_05?(this.GetFlexureClassificationAsSeismicClassification(this.GetFlangeSlendernessClassification(ElementUnderCompression == EElementUnderCompression.TopElements)));
				}
				else
				{
					return new ESeismicClassificationAISC341_05?(this.GetCompressionClassificationAsSeismicClassification(this.GetUnstiffenedClassification().SlendernessClassification));
				}
			}
			else if (this.mMomentFrameType == EMomentFrameType.SMF)
			{
				return new ESeismicClassificationAISC341_05?(this.UnstiffenedElementsSeismicClassificationAISC341_05(Pu, ElementUnderCompression).SlendernessClassification);
			}
			else
			{
				if (this.GetUnstiffenedClassification() == null)
				{
					return default(ESeismicClassificationAISC341_05?);
				}
				return new ESeismicClassificationAISC341_05?(this.UnstiffenedElementsSeismicClassificationAISC341_05(Pu, ElementUnderCompression).SlendernessClassification);
			}
		}

		/// <summary>
		/// Mirrors UnstiffenedSeismicClassification for stiffened elements. Top or bottom elements
		/// under OMF or IMF also read the flange flexure class, and only the SMF branch checks the
		/// seismic stiffened result for null.
		/// </summary>
		public ESeismicClassificationAISC341_05? StiffenedSeismicClassification(double Pu, EElementUnderCompression ElementUnderCompression)
		{
			if (this.mMomentFrameType == EMomentFrameType.OMF || this.mMomentFrameType == EMomentFrameType.IMF)
			{
				if (ElementUnderCompression == EElementUnderCompression.WholeSection)
				{
					if (this.GetStiffenedClassification() == null)
					{
						return default(ESeismicClassificationAISC341_05?);
					}
					return new ESeismicClassificationAISC341_05?(this.GetCompressionClassificationAsSeismicClassification(this.GetStiffenedClassification().SlendernessClassification));
				}
				else if (ElementUnderCompression == EElementUnderCompression.TopElements || ElementUnderCompression == EElementUnderCompression.BottomElements)
				{
					return new ESeismicClassificationAISC341_05?(this.GetFlexureClassificationAsSeismicClassification(this.GetFlangeSlendernessClassification(ElementUnderCompression == EElementUnderCompression.TopElements)));
				}
				else
				{
					return new ESeismicClassificationAISC341_05?(this.GetCompressionClassificationAsSeismicClassification(this.GetStiffenedClassification().SlendernessClassification));
				}
			}
			else if (this.mMomentFrameType == EMomentFrameType.SMF)
			{
				if (this.StiffenedElementsSeismicClassificationAISC341_05(Pu, ElementUnderCompression) == null)
				{
					return default(ESeismicClassificationAISC341_05?);
				}
				return new ESeismicClassificationAISC341_05?(this.StiffenedElementsSeismicClassificationAISC341_05(Pu, ElementUnderCompression).SlendernessClassification);
			}
			else
			{
				return new ESeismicClassificationAISC341_05?(this.StiffenedElementsSeismicClassificationAISC341_05(Pu, ElementUnderCompression).SlendernessClassification);
			}
		}

		/// <summary>
		/// Slenderness for the unstiffened seismic check, branching on frame type as above. OMF and
		/// IMF use the compression Lambda, or the flange Lambda for top or bottom elements. SMF and
		/// other frame types use the seismic classifier's Lambda.
		/// </summary>
		public double UnstiffnedSeismicClassificationLambda(double Pu, EElementUnderCompression ElementUnderCompression)
		{
			if (this.mMomentFrameType == EMomentFrameType.OMF || this.mMomentFrameType == EMomentFrameType.IMF)
			{
				if (ElementUnderCompression == EElementUnderCompression.WholeSection)
				{
					return this.GetUnstiffenedClassification().Lambda.Value;
				}
				else if (ElementUnderCompression == EElementUnderCompression.TopElements || ElementUnderCompression == EElementUnderCompression.BottomElements)
				{
					return this.GetFlangeSlendernessLambda(ElementUnderCompression == EElementUnderCompression.TopElements);
				}
				else
				{
					return this.GetUnstiffenedClassification().Lambda.Value;
				}
			}
			else if (this.mMomentFrameType == EMomentFrameType.SMF)
			{
				return this.UnstiffenedElementsSeismicClassificationAISC341_05(Pu, ElementUnderCompression).Lambda;
			}
			else
			{
				return this.UnstiffenedElementsSeismicClassificationAISC341_05(Pu, ElementUnderCompression).Lambda;
			}
		}

		/// <summary>
		/// Stiffened counterpart; top or bottom elements under OMF or IMF read the web λ for the
		/// sign given by TopElements.
		/// </summary>
		public double StiffnedSeismicClassificationLambda(double Pu, EElementUnderCompression ElementUnderCompression)
		{
			if (this.mMomentFrameType == EMomentFrameType.OMF || this.mMomentFrameType == EMomentFrameType.IMF)
			{
				if (ElementUnderCompression == EElementUnderCompression.WholeSection)
				{
					return this.GetStiffenedClassification().Lambda.Value;
				}
				else if (ElementUnderCompression == EElementUnderCompression.TopElements || ElementUnderCompression == EElementUnderCompression.BottomElements)
				{
					return this.GetWebSlendernessLambda(ElementUnderCompression == EElementUnderCompression.TopElements);
				}
				else
				{
					return this.GetStiffenedClassification().Lambda.Value;
				}
			}
			else if (this.mMomentFrameType == EMomentFrameType.SMF)
			{
				return this.StiffenedElementsSeismicClassificationAISC341_05(Pu, ElementUnderCompression).Lambda;
			}
			else
			{
				return this.StiffenedElementsSeismicClassificationAISC341_05(Pu, ElementUnderCompression).Lambda;
			}
		}

		/// <summary>
		/// Limit for the unstiffened seismic check. OMF and IMF use the compression
		/// classification's Lambdar, or the flange λp for top or bottom elements. Other frame types
		/// use the seismic classifier's Lambdaps.
		/// </summary>
		public double UnstiffnedSeismicClassificationLambdap(double Pu, EElementUnderCompression ElementUnderCompression)
		{
			if (this.mMomentFrameType == EMomentFrameType.OMF || this.mMomentFrameType == EMomentFrameType.IMF)
			{
				if (ElementUnderCompression == EElementUnderCompression.WholeSection)
				{
					return this.GetUnstiffenedClassification().Lambdar.Value;
				}
				else if (ElementUnderCompression == EElementUnderCompression.TopElements || ElementUnderCompression == EElementUnderCompression.BottomElements)
				{
					return this.GetFlangeSlendernessLambdap(ElementUnderCompression == EElementUnderCompression.TopElements);
				}
				else
				{
					return this.GetUnstiffenedClassification().Lambdar.Value;
				}
			}
			else if (this.mMomentFrameType == EMomentFrameType.SMF)
			{
				return this.UnstiffenedElementsSeismicClassificationAISC341_05(Pu, ElementUnderCompression).Lambdaps;
			}
			else
			{
				return this.UnstiffenedElementsSeismicClassificationAISC341_05(Pu, ElementUnderCompression).Lambdaps;
			}
		}

		/// <summary>
		/// Stiffened counterpart of the seismic limit; top or bottom elements under OMF or IMF read
		/// the web λp.
		/// </summary>
		public double StiffnedSeismicClassificationLambdap(double Pu, EElementUnderCompression ElementUnderCompression)
		{
			if (this.mMomentFrameType == EMomentFrameType.OMF || this.mMomentFrameType == EMomentFrameType.IMF)
			{
				if (ElementUnderCompression == EElementUnderCompression.WholeSection)
				{
					return this.GetStiffenedClassification().Lambdar.Value;
				}
				else if (ElementUnderCompression == EElementUnderCompression.TopElements || ElementUnderCompression == EElementUnderCompression.BottomElements)
				{
					return this.GetWebSlendernessLambdap(ElementUnderCompression == EElementUnderCompression.TopElements);
				}
				else
				{
					return this.GetStiffenedClassification().Lambdar.Value;
				}
			}
			else if (this.mMomentFrameType == EMomentFrameType.SMF)
			{
				return this.StiffenedElementsSeismicClassificationAISC341_05(Pu, ElementUnderCompression).Lambdaps;
			}
			else
			{
				return this.StiffenedElementsSeismicClassificationAISC341_05(Pu, ElementUnderCompression).Lambdaps;
			}
		}

		/// <summary>
		/// Expected flexural strength from the seismic provisions, using the larger of the two
		/// principal elastic section moduli together with Ry and Fy; for example, moduli of 50 and
		/// 20 pass 50.
		/// </summary>
		public double ExpectedFlexuralStrength(double Mr)
		{
			double num = Math.Max(base.GetSectionSrrP(), base.GetSectionSttP());
			return this.mDesignCode.DesignCodeAISC341_05.ExpectedFlexuralStrength(this.mMomentFrameType, Mr, this.GetMaterialRy(), num, this.GetMaterialFy());
		}

		/// <summary>
		/// Required brace strength from the frame, bracing and member types, the expected flexural
		/// strength, Pr and the distance between flange centroids.
		/// </summary>
		public double RequiredBraceStrength(double Pr, double ExpectedFlexuralStrength, bool IsDoubleCurvature)
		{
			return this.mDesignCode.DesignCodeAISC341_05.RequiredBraceStrength(this.mMomentFrameType, this.mMemberBracingType, this.mMemberType, ExpectedFlexuralStrength, Pr, base.GetDistanceBetweenFlangeCentroids(), IsDoubleCurvature);
		}

		/// <summary>
		/// Same inputs as the brace strength plus the unbraced length for the moment sign: LbPos
		/// when positive, LbNeg otherwise.
		/// </summary>
		public double RequiredBraceStiffness(double Pr, double ExpectedFlexuralStrength, bool PositiveMoment, bool IsDoubleCurvature)
		{
			if (PositiveMoment)
			{
				return this.mDesignCode.DesignCodeAISC341_05.RequiredBraceStiffness(this.mMomentFrameType, this.mMemberBracingType, this.mMemberType, ExpectedFlexuralStrength, Pr, base.GetDistanceBetweenFlangeCentroids(), this.LbPos, IsDoubleCurvature);
			}
			return this.mDesignCode.DesignCodeAISC341_05.RequiredBraceStiffness(this.mMomentFrameType, this.mMemberBracingType, this.mMemberType, ExpectedFlexuralStrength, Pr, base.GetDistanceBetweenFlangeCentroids(), this.LbNeg, IsDoubleCurvature);
		}

		/// <summary>
		/// Maximum brace spacing from the frame type, the minor principal radius of gyration, E and
		/// Fy.
		/// </summary>
		public double BraceMaximumSpacing()
		{
			return this.mDesignCode.DesignCodeAISC341_05.BraceMaximumSpacing(this.mMomentFrameType, base.GetSectionRttP(), base.GetMaterialE(), this.GetMaterialFy());
		}

		/// <summary>
		/// Bracing type used by the brace strength and stiffness checks; it defaults to nodal.
		/// </summary>
		public EMemberBracingType MemberBracingType
		{
			get
			{
				return this.mMemberBracingType;
			}
			set
			{
				this.mMemberBracingType = value;
			}
		}

		/// <summary>
		/// Moment frame type; it selects every seismic branch above and is passed to the brace
		/// calculations.
		/// </summary>
		public EMomentFrameType MomentFrameType
		{
			get
			{
				return this.mMomentFrameType;
			}
			set
			{
				this.mMomentFrameType = value;
			}
		}

		public EMemberType MemberType
		{
			get
			{
				return this.mMemberType;
			}
			set
			{
				this.mMemberType = value;
			}
		}

		/// <summary>
		/// Returns false in the base class; only overrides offer tension field action.
		/// </summary>
		public virtual bool IsTensionFieldActionApplicable()
		{
			return false;
		}

		/// <summary>
		/// The y shear area uses GetSectionAwt and the x shear area uses GetSectionAwr; both are
		/// virtual so shapes can redefine them.
		/// </summary>
		public virtual double ShearAreay()
		{
			return this.GetSectionAwt();
		}

		public virtual double ShearAreax()
		{
			return base.GetSectionAwr();
		}

		/// <summary>
		/// Web buckling coefficient from the web slenderness, the clear depth and the stiffener
		/// spacing; a null spacing is passed to the code as is.
		/// </summary>
		public virtual double? Kvy(double WebSlendernessy)
		{
			return this.mDesignCode.WebBucklingCoefficient(WebSlendernessy, base.GetClearDepth(), this.ClearDistanceBetweenStiffeners);
		}

		/// <summary>
		/// The weak-axis coefficient takes no inputs and always has a value.
		/// </summary>
		public virtual double? Kvx()
		{
			return new double?(this.mDesignCode.WebBucklingCoefficientWeakAxis());
		}

		/// <summary>
		/// Shear coefficient Cv; a null kv returns null instead of reading .Value.
		/// </summary>
		public virtual double? Cvy(double? kvy, double WebSlendernessy)
		{
			if (kvy != null)
			{
				return new double?(this.mDesignCode.WebShearCoefficientCv(kvy.Value, WebSlendernessy, base.GetMaterialE(), this.GetMaterialFy()));
			}
			return null;
		}

		/// <summary>
		/// Same rule for the x direction: a null kvx gives null.
		/// </summary>
		public virtual double? Cvx(double? kvx, double WebSlendernessx)
		{
			if (kvx != null)
			{
				return new double?(this.mDesignCode.WebShearCoefficientCv(kvx.Value, WebSlendernessx, base.GetMaterialE(), this.GetMaterialFy()));
			}
			return null;
		}

		public virtual double? RoundHollowSectionShearFcr()
		{
			return default(double?);
		}

		/// <summary>
		/// Nominal shear strength from Fy, the shear area and Cv, computed by the code.
		/// </summary>
		public virtual double? NominalShearStrengthy(double Cvy, double Areay)
		{
			return new double?(this.mDesignCode.NominalShearStrength(this.GetMaterialFy(), Areay, Cvy));
		}

		public virtual double? NominalShearStrengthCircularSection(double Fcr)
		{
			return default(double?);
		}

		public virtual double NominalShearStrengthx(double Cvx, double Areax)
		{
			return this.mDesignCode.NominalShearStrength(this.GetMaterialFy(), Areax, Cvx);
		}

		public virtual double? NominalShearStrengthTensionFieldActiony(double? kvy, double WebSlendernessy, double Cvy)
		{
			return default(double?);
		}

		/// <summary>
		/// Passes Vny to the code's design shear strength formula.
		/// </summary>
		public virtual double DesignShearStrengthy(double Vny)
		{
			return this.mDesignCode.DesignShearStrength(Vny);
		}

		/// <summary>
		/// Clear stiffener spacing; null is allowed and is handed on to the web buckling
		/// coefficient.
		/// </summary>
		public double? ClearDistanceBetweenStiffeners
		{
			get
			{
				return this.mClearDistanceBetweenStiffeners;
			}
			set
			{
				this.mClearDistanceBetweenStiffeners = value;
			}
		}

		public bool ConsiderTensionFieldAction
		{
			get
			{
				return this.mConsiderTensionFieldAction;
			}
			set
			{
				this.mConsiderTensionFieldAction = value;
			}
		}

		/// <summary>
		/// Elastic buckling load about the major axis, using the major principal inertia, the
		/// member length and Kx.
		/// </summary>
		public double ElasticCriticalBucklingx()
		{
			return this.mDesignCode.Pe1(base.GetMaterialE(), base.GetSectionIrrP(), this.Length, this.Kx());
		}

		/// <summary>
		/// Minor-axis load using the minor principal inertia and Ky.
		/// </summary>
		public double ElasticCriticalBucklingy()
		{
			return this.mDesignCode.Pe1(base.GetMaterialE(), base.GetSectionIttP(), this.Length, this.Ky());
		}

		public EAnalysisType AnalysisType
		{
			get
			{
				return this.mAnalysisType;
			}
			set
			{
				this.mAnalysisType = value;
			}
		}

		public bool AmplifiedFirstOrderAnalysisMethod
		{
			get
			{
				return this.mAmplifiedFirstOrderAnalysisMethod;
			}
			set
			{
				this.mAmplifiedFirstOrderAnalysisMethod = value;
			}
		}

		/// <summary>
		/// Story height falls back to the member length whenever the stored value is zero within
		/// MathEx tolerance, so zero means unset.
		/// </summary>
		public double StoryHeight
		{
			get
			{
				if (!MathEx.IsZero(this.mStoryHeight))
				{
					return this.mStoryHeight;
				}
				return this.Length;
			}
			set
			{
				this.mStoryHeight = value;
			}
		}

		/// <summary>
		/// Frame types; when no explicit factor is set, Kx reads FrameTypet and Ky reads
		/// FrameTyper. Both default to braced frame.
		/// </summary>
		public EFrameType FrameTyper
		{
			get
			{
				return this.mFrameTyper;
			}
			set
			{
				this.mFrameTyper = value;
			}
		}

		public EFrameType FrameTypet
		{
			get
			{
				return this.mFrameTypet;
			}
			set
			{
				this.mFrameTypet = value;
			}
		}

		/// <summary>
		/// Tapered elastic buckling stress from the elastic load Pe and the gross area.
		/// </summary>
		public double TaperedElasticBucklingStress(double Pe)
		{
			return this.mDesignCode.TaperedElasticBucklingStress(Pe, base.GetSectionArea());
		}

		/// <summary>
		/// The tapered member hooks from here on return null in the base class, except the
		/// reduction factor below.
		/// </summary>
		public virtual double? TaperedNominalInPlaneElasticBucklingStrength()
		{
			return default(double?);
		}

		/// <summary>
		/// Divides the compressive force by the gross area to get a stress before calling the
		/// code's tapered stiffened element reduction.
		/// </summary>
		public virtual double? TaperedCompressiveStressForStiffenedElementReductionFactor(double NominalElasticBucklingMultiplier, double CompressiveForce)
		{
			return new double?(this.mDesignCode.TaperedCompressiveStressForStiffenedElementReductionFactor(NominalElasticBucklingMultiplier, CompressiveForce / base.GetSectionArea()));
		}

		public virtual double? TaperedNominalOutOfPlaneElasticBucklingStrength(double Ky, double Ly)
		{
			return default(double?);
		}

		public virtual double? TaperedFlexuralConstant()
		{
			return default(double?);
		}

		public virtual double? TaperedNominalFlexuralTorsionalBucklingStrength(double H)
		{
			return default(double?);
		}

		public virtual double? TaperedUnstiffenedElememtReductionFactor(EElementUnderCompression ElementUnderCompression, ECompressionSlendernessClassification UnstiffenedElementClassification)
		{
			return default(double?);
		}

		public virtual double? FlexuralStressAtMaxSection(bool PositiveMoment, double TopFlangeMomentAtMaxSection, double BottomFlangeMomentAtMaxSection)
		{
			return default(double?);
		}

		public virtual double? FlexuralStressAtMiddleSection(bool PositiveMoment, double TopFlangeMomentAtMidSection, double BottomFlangeMomentAtMidSection)
		{
			return default(double?);
		}

		public virtual double? FlexuralStressAtMinSection(bool PositiveMoment, double TopFlangeMomentAtMinSection, double BottomFlangeMomentAtMinSection)
		{
			return default(double?);
		}

		public virtual double? TaperedElasticLateralTorsionalBucklingStress(bool PositiveMoment, double Cb, double rt)
		{
			return default(double?);
		}

		public virtual double? TaperedFlexuralStressForLateralTorsionalBuckling(EElementUnderCompression ElementUnderCompression, double NominalBucklingStrengthMultiplier, double Moment)
		{
			return default(double?);
		}

		public virtual double? TaperedLateralTorsionalBucklingNominalFlexureStrength(bool PositiveMoment, EElementUnderCompression ElementUnderCompression, double Cb, double? Rpg, double Rpc, double Fe, double FL)
		{
			return default(double?);
		}

		/// <summary>
		/// Lazily creates the compression classifier and fills it through the Assign hook.
		/// </summary>
		private CCompressionSectionClassifier GetCompressionClassifier()
		{
			if (this.mCompressionClassifier == null)
			{
				this.mCompressionClassifier = this.CreateCompressionClassifier();
				this.AssignCompressionClassificationSectionInformation(this.mCompressionClassifier);
			}
			return this.mCompressionClassifier;
		}

		/// <summary>
		/// Recalculates the compression classifications and returns the section result.
		/// </summary>
		protected ICompressionSegmentClassification GetCompressionClassification()
		{
			this.CalculateCompressionClassifications();
			return this.mCompressionClassification;
		}

		/// <summary>
		/// Starts by clearing the compression caches, then on every call refills all three results
		/// from a newly created classifier.
		/// </summary>
		private void CalculateCompressionClassifications()
		{
			this.InitializeCompressionClassifiers();
			if (this.mCompressionClassification == null && this.mUnstiffenedClassification == null && this.mStiffenedClassification == null)
			{
				this.mCompressionClassification = this.GetCompressionClassifier().SectionClassification;
				this.mUnstiffenedClassification = this.GetCompressionClassifier().UnstiffenedClassification;
				this.mStiffenedClassification = this.GetCompressionClassifier().StiffenedClassification;
			}
		}

		/// <summary>
		/// Squared polar radius of gyration about the shear centre, from the shear-centre offsets,
		/// the area and both principal inertias; FlexuralConstant and the torsional stresses use
		/// it.
		/// </summary>
		protected double GetSquarePolarRadiousOfGiration()
		{
			return this.mDesignCode.SquarePolarRadiusOfGyrationAboutShearCenter(base.GetSectionRsc(), base.GetSectionTsc(), base.GetSectionArea(), base.GetSectionIrrP(), base.GetSectionIttP());
		}

		/// <summary>
		/// Empty hook that lets subclasses load section data into a new compression classifier.
		/// </summary>
		public virtual void AssignCompressionClassificationSectionInformation(CCompressionSectionClassifier SectionClassifier)
		{
		}

		/// <summary>
		/// The base class returns 0.0; this value feeds the Qs reduction in
		/// UnstiffenedElememtReductionFactor.
		/// </summary>
		public virtual double UnstiffenedElementSlenderness()
		{
			return 0.0;
		}

		/// <summary>
		/// Unstiffened compression classification after recalculation; it can be null, which the
		/// seismic methods test before use.
		/// </summary>
		public virtual ICompressionSegmentClassification GetUnstiffenedClassification()
		{
			this.CalculateCompressionClassifications();
			return this.mUnstiffenedClassification;
		}

		/// <summary>
		/// Stiffened compression classification after recalculation; it may be null.
		/// </summary>
		public virtual ICompressionSegmentClassification GetStiffenedClassification()
		{
			this.CalculateCompressionClassifications();
			return this.mStiffenedClassification;
		}

		private void InitializeCompressionClassifiers()
		{
			this.mCompressionClassifier = null;
			this.mCompressionClassification = null;
			this.mUnstiffenedClassification = null;
			this.mStiffenedClassification = null;
		}

		/// <summary>
		/// Unbraced lengths for compression default to the member length when null; the z length
		/// serves torsional buckling.
		/// </summary>
		public double UnbracedLengthx()
		{
			return this.mUnbracedLengthCompressionx ?? this.Length;
		}

		public double UnbracedLengthy()
		{
			return this.mUnbracedLengthCompressiony ?? this.Length;
		}

		public double UnbracedLengthz()
		{
			return this.mUnbracedLengthTorsionz ?? this.Length;
		}

		/// <summary>
		/// Uses Kr when set; otherwise the code's effective length factor from FrameTypet, the r
		/// end conditions (default Fixed_Pin) and the value type.
		/// </summary>
		public double Kx()
		{
			return this.mKx ?? this.mDesignCode.EffectiveLengthFactors(this.mFrameTypet, this.mCompressionEndConditionsx, this.mEffectiveLengthFactorValueType);
		}

		/// <summary>
		/// Uses Kt when set; otherwise the code factor from FrameTyper and the t end conditions.
		/// </summary>
		public double Ky()
		{
			return this.mKy ?? this.mDesignCode.EffectiveLengthFactors(this.mFrameTyper, this.mCompressionEndConditionsy, this.mEffectiveLengthFactorValueType);
		}

		/// <summary>
		/// The torsional factor defaults to 1.0 when Ks is null.
		/// </summary>
		public double Kz()
		{
			return this.mKz ?? 1.0;
		}

		/// <summary>
		/// Returns false in the base class; overrides decide when the simplified procedure applies.
		/// </summary>
		public virtual bool SimplifiedProcedureApply(double Kx, double Ky, double Lx, double Ly)
		{
			return false;
		}

		public virtual bool IsMinorEffectiveLengthGreaterThanMajorEffectiveLength(double Kx, double Ky, double Lx, double Ly)
		{
			return false;
		}

		/// <summary>
		/// KL/r about the major axis, using the major principal radius of gyration.
		/// </summary>
		public virtual double? EffectiveSlendernessRatiox(bool SimplifiedProcedureApply, double Kx, double Lx)
		{
			return new double?(this.mDesignCode.EffectiveSlendernessRatio(Kx, Lx, this.GetSectionRrrP()));
		}

		/// <summary>
		/// KL/r about the minor axis, using the minor principal radius of gyration.
		/// </summary>
		public virtual double? EffectiveSlendernessRatioy(bool SimplifiedProcedureApply, double Ky, double Ly)
		{
			return new double?(this.mDesignCode.EffectiveSlendernessRatio(Ky, Ly, base.GetSectionRttP()));
		}

		/// <summary>
		/// Elastic buckling stress from E and the slenderness ratio KL/r.
		/// </summary>
		public double ElasticBucklingStress(double KL_r)
		{
			return this.mDesignCode.ElasticBucklingStress(base.GetMaterialE(), KL_r);
		}

		/// <summary>
		/// Critical stress by compression class: NonSlender uses the nonslender formula without Q,
		/// Slender passes Q to the code, and any other class gives 0.0.
		/// </summary>
		public double CriticalStress(double Fe, double Q)
		{
			ECompressionSlendernessClassification slendernessClassification = this.GetCompressionClassification().SlendernessClassification;
			if (slendernessClassification == ECompressionSlendernessClassification.ClassNonSlender)
			{
				return this.mDesignCode.CriticalStressForNonSlenderSection(this.GetMaterialFy(), Fe);
			}
			if (slendernessClassification != ECompressionSlendernessClassification.ClassSlender)
			{
				return 0.0;
			}
			return this.mDesignCode.CriticalStressForSlenderSection(this.GetMaterialFy(), Fe, Q);
		}

		/// <summary>
		/// Nominal flexural buckling strength from Fcr and the gross area, using the
		/// slender-element formula for Slender sections and giving 0.0 for any other class.
		/// </summary>
		public double NominalFlexuralBucklingStrength(double Fcr)
		{
			ECompressionSlendernessClassification slendernessClassification = this.GetCompressionClassification().SlendernessClassification;
			if (slendernessClassification == ECompressionSlendernessClassification.ClassNonSlender)
			{
				return this.mDesignCode.NominalFlexuralBucklingStrengthForNonSlenderElements(Fcr, base.GetSectionArea());
			}
			if (slendernessClassification != ECompressionSlendernessClassification.ClassSlender)
			{
				return 0.0;
			}
			return this.mDesignCode.NominalCompressiveStrengthForMembersWithSlenderElements(Fcr, base.GetSectionArea());
		}

		/// <summary>
		/// Torsional checks apply unless continuous flexural-torsional restraint is set.
		/// </summary>
		public virtual bool TorsionalOrFlexuralTorsionalBucklingApply(bool SimplifiedProcedureApply)
		{
			return !this.ContinuousFlexuralTorsionalRestraint;
		}

		/// <summary>
		/// Flexural constant H from the shear-centre offsets and the squared polar radius.
		/// </summary>
		public double FlexuralConstant()
		{
			return this.mDesignCode.FlexuralConstant(base.GetSectionRsc(), base.GetSectionTsc(), this.GetSquarePolarRadiousOfGiration());
		}

		/// <summary>
		/// The base result equals CriticalStress(Fe, Q); overrides may combine the per-axis
		/// stresses and H.
		/// </summary>
		public virtual double TorsionalOrFlexuralTorsionalCriticalStress(double Fe, double Q, double Fcry, double Fcrx, double Fcrz, double H)
		{
			return this.CriticalStress(Fe, Q);
		}

		/// <summary>
		/// Torsional elastic buckling stress from E, G, area, J, Cw, the squared polar radius, Kz
		/// and the torsional unbraced length.
		/// </summary>
		public virtual double? TorsionalElasticBucklingStress()
		{
			return new double?(this.mDesignCode.TorsionalElasticBucklingStress(base.GetMaterialE(), base.GetMaterialG(), base.GetSectionArea(), base.GetSectionJ(), base.GetSectionCw(), this.GetSquarePolarRadiousOfGiration(), this.Kz(), this.UnbracedLengthz()));
		}

		/// <summary>
		/// Critical torsional buckling stress from G, J, the area and the squared polar radius.
		/// </summary>
		public double CriticalTorsionalBucklingStress()
		{
			return this.mDesignCode.CriticalTorsionalBucklingStress(base.GetMaterialG(), base.GetSectionJ(), base.GetSectionArea(), this.GetSquarePolarRadiousOfGiration());
		}

		/// <summary>
		/// The base class uses the code's doubly symmetric flexural-torsional formula with E, G, J,
		/// Cw, both inertias, Kz and the torsional length.
		/// </summary>
		public virtual double TorsionalOrFlexuralTorsionalBucklingStress(double Fex, double Fey, double Fez, double H)
		{
			return this.mDesignCode.FlexuralTorsionalElasticBucklingStressForDoublySymmetricMembers(base.GetMaterialE(), base.GetMaterialG(), base.GetSectionJ(), base.GetSectionCw(), base.GetSectionIrrP(), base.GetSectionIttP(), this.Kz(), this.UnbracedLengthz());
		}

		/// <summary>
		/// Nominal strength for the compression class, or null for any class other than NonSlender
		/// or Slender.
		/// </summary>
		public double? NominalTorsionalBucklingStrength(double Fcr)
		{
			switch (this.GetCompressionClassification().SlendernessClassification)
			{
			case ECompressionSlendernessClassification.ClassNonSlender:
				return new double?(this.mDesignCode.NominalFlexuralTorsionalBucklingStrengthForNonSlenderSection(Fcr, base.GetSectionArea()));
			case ECompressionSlendernessClassification.ClassSlender:
				return new double?(this.mDesignCode.NominalCompressiveStrengthForMembersWithSlenderElements(Fcr, base.GetSectionArea()));
			default:
				return null;
			}
		}

		/// <summary>
		/// Checks the KL/r limit of 200 only when the option is on, the compression force is
		/// nonzero and the member is not tension-only; for example, 210 is checked and 200 is not.
		/// </summary>
		public bool CompressionSlendernessLimitIsChecked(double PsCompression, double EffectiveSlenderness)
		{
			return this.IncludeSlendernessRecommendations && !MathEx.IsZero(PsCompression) && this.mAxialCondition != EMemberAxialCondition.TensionOnly && MathEx.IsGreaterThan(EffectiveSlenderness, 200.0);
		}

		/// <summary>
		/// Effective area at the given stress, from the compression classifier.
		/// </summary>
		public double EffectiveArea(double Stress)
		{
			return this.GetCompressionClassifier().EffectiveArea(Stress);
		}

		/// <summary>
		/// Qs is 1.0 for NonSlender unstiffened elements; otherwise it comes from the code's case A
		/// formula using Fy, E and UnstiffenedElementSlenderness.
		/// </summary>
		public virtual double UnstiffenedElememtReductionFactor(ECompressionSlendernessClassification UnstiffenedElementClassification)
		{
			if (UnstiffenedElementClassification == ECompressionSlendernessClassification.ClassNonSlender)
			{
				return 1.0;
			}
			return this.mDesignCode.QsReductionFactorCaseA(this.GetMaterialFy(), base.GetMaterialE(), this.UnstiffenedElementSlenderness());
		}

		/// <summary>
		/// Qa is 1.0 for NonSlender stiffened elements; otherwise the code computes it from the
		/// gross area and Ae.
		/// </summary>
		public virtual double StiffenedElementReductionFactor(double Ae, ECompressionSlendernessClassification StiffenedElementClassification)
		{
			if (StiffenedElementClassification == ECompressionSlendernessClassification.ClassNonSlender)
			{
				return 1.0;
			}
			return this.mDesignCode.QaReductionFactor(base.GetSectionArea(), Ae);
		}

		/// <summary>
		/// The public names use r, t and s suffixes but store into the x, y and z fields that Kx,
		/// Ky, Kz and the unbraced length methods read.
		/// </summary>
		public ECompressionEndConditions CompressionEndConditionsr
		{
			get
			{
				return this.mCompressionEndConditionsx;
			}
			set
			{
				this.mCompressionEndConditionsx = value;
			}
		}

		public ECompressionEndConditions CompressionEndConditionst
		{
			get
			{
				return this.mCompressionEndConditionsy;
			}
			set
			{
				this.mCompressionEndConditionsy = value;
			}
		}

		public EEffectiveLengthFactorValueType EffectiveLengthFactorValueType
		{
			get
			{
				return this.mEffectiveLengthFactorValueType;
			}
			set
			{
				this.mEffectiveLengthFactorValueType = value;
			}
		}

		public double? UnbracedLengthCompressionr
		{
			get
			{
				return this.mUnbracedLengthCompressionx;
			}
			set
			{
				this.mUnbracedLengthCompressionx = value;
			}
		}

		public double? UnbracedLengthCompressiont
		{
			get
			{
				return this.mUnbracedLengthCompressiony;
			}
			set
			{
				this.mUnbracedLengthCompressiony = value;
			}
		}

		public double? UnbracedLengthTorsions
		{
			get
			{
				return this.mUnbracedLengthTorsionz;
			}
			set
			{
				this.mUnbracedLengthTorsionz = value;
			}
		}

		public double? Kr
		{
			get
			{
				return this.mKx;
			}
			set
			{
				this.mKx = value;
			}
		}

		public double? Kt
		{
			get
			{
				return this.mKy;
			}
			set
			{
				this.mKy = value;
			}
		}

		public double? Ks
		{
			get
			{
				return this.mKz;
			}
			set
			{
				this.mKz = value;
			}
		}

		public bool ContinuousFlexuralTorsionalRestraint
		{
			get
			{
				return this.mContinuousFlexuralTorsionalRestraint;
			}
			set
			{
				this.mContinuousFlexuralTorsionalRestraint = value;
			}
		}

		protected CResultCalculator GetResultCalculator()
		{
			return this.mResultCalculator;
		}

		/// <summary>
		/// Copies each listed criterion to another criteria object. LbPos, LbNeg and StoryHeight
		/// are read through their getters, so fallback lengths arrive on the target as explicit
		/// values.
		/// </summary>
		public void CopyDesignCriteriaTo(IMemberDesignCriteria2005 MemberDesignCriteria)
		{
			MemberDesignCriteria.AnalysisType = this.AnalysisType;
			MemberDesignCriteria.AmplifiedFirstOrderAnalysisMethod = this.AmplifiedFirstOrderAnalysisMethod;
			MemberDesignCriteria.ClearDistanceBetweenStiffeners = this.ClearDistanceBetweenStiffeners;
			MemberDesignCriteria.CompressionEndConditionsr = this.CompressionEndConditionsr;
			MemberDesignCriteria.CompressionEndConditionst = this.CompressionEndConditionst;
			MemberDesignCriteria.ConsiderTensionFieldAction = this.ConsiderTensionFieldAction;
			MemberDesignCriteria.ContinuousFlexuralTorsionalRestraint = this.ContinuousFlexuralTorsionalRestraint;
			MemberDesignCriteria.ContinuousLateralTorsionalRestraint = this.ContinuousLateralTorsionalRestraint;
			MemberDesignCriteria.EffectiveLengthFactorValueType = this.EffectiveLengthFactorValueType;
			MemberDesignCriteria.FrameTyper = this.FrameTyper;
			MemberDesignCriteria.FrameTypet = this.FrameTypet;
			MemberDesignCriteria.Kr = this.Kr;
			MemberDesignCriteria.Ks = this.Ks;
			MemberDesignCriteria.Kt = this.Kt;
			MemberDesignCriteria.LbNeg = this.LbNeg;
			MemberDesignCriteria.LbPos = this.LbPos;
			MemberDesignCriteria.StoryHeight = this.StoryHeight;
			MemberDesignCriteria.UnbracedLengthCompressionr = this.UnbracedLengthCompressionr;
			MemberDesignCriteria.UnbracedLengthCompressiont = this.UnbracedLengthCompressiont;
			MemberDesignCriteria.UnbracedLengthTorsions = this.UnbracedLengthTorsions;
			MemberDesignCriteria.MemberAxialCondition = this.MemberAxialCondition;
			MemberDesignCriteria.factorForAe = this.factorForAe;
			MemberDesignCriteria.Ae = this.Ae;
			MemberDesignCriteria.MomentFrameType = this.MomentFrameType;
			MemberDesignCriteria.MemberBracingType = this.MemberBracingType;
			MemberDesignCriteria.MemberType = this.MemberType;
			MemberDesignCriteria.PerformDG9Check = this.PerformDG9Check;
			MemberDesignCriteria.StartBoundaryCondtion = this.StartBoundaryCondtion;
			MemberDesignCriteria.EndBoundaryCondtion = this.EndBoundaryCondtion;
			MemberDesignCriteria.CombinedForceMethod = this.CombinedForceMethod;
		}

		public CMaterial Material
		{
			get
			{
				return this.mMaterial;
			}
		}

		/// <summary>
		/// The base class has no single-angle criteria and returns null.
		/// </summary>
		public virtual ISingleAngleMemberDesignCriteria2005 SingleAngleMemberDesignCriteria
		{
			get
			{
				return null;
			}
		}

		public EMemberAxialCondition MemberAxialCondition
		{
			get
			{
				return this.mAxialCondition;
			}
			set
			{
				this.mAxialCondition = value;
			}
		}

		/// <summary>
		/// Material accessors read Fy, Fu and Ry from the material passed to the constructor.
		/// </summary>
		protected double GetMaterialFy()
		{
			return this.mMaterial.Fy;
		}

		protected double GetMaterialFu()
		{
			return this.mMaterial.Fu;
		}

		protected double GetMaterialRy()
		{
			return this.mMaterial.Ry;
		}

		/// <summary>
		/// Symmetry classification from the principal shear-centre coordinates, decided by the
		/// design code.
		/// </summary>
		protected ESymmetry GetSectionSymmetry()
		{
			return this.mDesignCode.SectionSymmetry(base.GetSectionRscP(), base.GetSectionTscP());
		}

		/// <summary>
		/// Major-axis compression modulus: a positive moment uses SrrPPos and a negative one uses
		/// SrrPNeg.
		/// </summary>
		protected double CompressionSectionModulusx(bool PositiveMoment)
		{
			if (!PositiveMoment)
			{
				return this.mSection.SrrPNeg;
			}
			return this.mSection.SrrPPos;
		}

		/// <summary>
		/// The minor-axis pairing is reversed: a positive moment uses SttPNeg and a negative one
		/// uses SttPPos.
		/// </summary>
		protected double CompressionSectionModulusy(bool PositiveMoment)
		{
			if (!PositiveMoment)
			{
				return this.mSection.SttPPos;
			}
			return this.mSection.SttPNeg;
		}

		/// <summary>
		/// Tension modulus about the geometric axis: a positive moment uses SrrNeg and a negative
		/// one uses SrrPos.
		/// </summary>
		protected double TensionSectionModulus(bool PositiveMoment)
		{
			if (!PositiveMoment)
			{
				return this.mSection.SrrPos;
			}
			return this.mSection.SrrNeg;
		}

		/// <summary>
		/// True when the principal and geometric major inertias differ beyond tolerance.
		/// </summary>
		protected bool IsGeometricAxisRotated()
		{
			return !MathEx.IsEqual(this.mSection.IrrP, this.mSection.Irr);
		}

		public bool IncludeSlendernessRecommendations
		{
			get
			{
				return this.mIncludeSlendernessRecommendations;
			}
			set
			{
				this.mIncludeSlendernessRecommendations = value;
			}
		}

		public bool IncludeSeismicRecommendation
		{
			get
			{
				return this.mIncludeSeismicRecommendation;
			}
			set
			{
				this.mIncludeSeismicRecommendation = value;
			}
		}

		/// <summary>
		/// Result calculator; the getter goes through GetResultCalculator, so both paths return the
		/// same field.
		/// </summary>
		public CResultCalculator ResultCalculator
		{
			get
			{
				return this.GetResultCalculator();
			}
			set
			{
				this.mResultCalculator = value;
			}
		}

		/// <summary>
		/// Tension slenderness is checked only when the option is on, the section is not a solid
		/// circle, tension is nonzero, the code flags the ratio and the member is not
		/// compression-only; evaluation stops at the first false condition.
		/// </summary>
		public bool TensionSlendernessLimitIsChecked(double PsTension)
		{
			return this.IncludeSlendernessRecommendations && this.mSection.Shape != EShape.SolidCircle && !MathEx.IsZero(PsTension) && this.mDesignCode.CheckTensionSlendernessLimit(this.TensionSlendernessRatio()) && this.mAxialCondition != EMemberAxialCondition.CompressionOnly;
		}

		/// <summary>
		/// L/r with K = 1 over the full length and the smaller principal radius; for example,
		/// length 300 with radii 5 and 2 gives 150.
		/// </summary>
		public double TensionSlendernessRatio()
		{
			return this.mDesignCode.EffectiveSlendernessRatio(1.0, this.Length, Math.Min(this.GetSectionRrrP(), base.GetSectionRttP()));
		}

		/// <summary>
		/// Gross-section yielding capacity from Fy and the gross area.
		/// </summary>
		public double TensileYieldingInGrossSection()
		{
			return this.mDesignCode.TensileYieldingInGrossSection(this.GetMaterialFy(), base.GetSectionArea());
		}

		/// <summary>
		/// Net-section rupture capacity from Fu and the supplied effective net area.
		/// </summary>
		public double TensileRuptureInNetSection(double Ae)
		{
			return this.mDesignCode.TensileRuptureInNetSection(this.GetMaterialFu(), Ae);
		}

		/// <summary>
		/// Effective net area: factorForAe times the gross area takes priority, then an explicit
		/// Ae, then the gross area. For example, a factor of 0.85 with an area of 10 gives 8.5 even
		/// if Ae is also set.
		/// </summary>
		public double? GetAe()
		{
			if (this.mfactorForAe != null)
			{
				return this.mfactorForAe * base.GetSectionArea();
			}
			else
			{
				if (this.mAe != null)
				{
					return this.mAe;
				}
				return new double?(base.GetSectionArea());
			}
		}

		public double? factorForAe
		{
			get
			{
				return this.mfactorForAe;
			}
			set
			{
				this.mfactorForAe = value;
			}
		}

		public double? Ae
		{
			get
			{
				return this.mAe;
			}
			set
			{
				this.mAe = value;
			}
		}

		/// <summary>
		/// The torsional strength, rotation and stress-at-location hooks from here on return null
		/// in the base class; overrides give them meaning for their shapes.
		/// </summary>
		public virtual double? TorsionalBucklingStress()
		{
			return default(double?);
		}

		public virtual double? NominalTorsionalStrength(double? TorsionalBucklingStress)
		{
			return default(double?);
		}

		public virtual double? DesignTorsionalStrength(double? NominalTorsionalStrength)
		{
			return default(double?);
		}

		public virtual double? TorsionalStiffness()
		{
			return default(double?);
		}

		public virtual double? ThetaOneDash(double? DesignStationLocation, Torque torque)
		{
			return default(double?);
		}

		public virtual double? ThetaTwoDash(double? DesignStationLocation, Torque torque)
		{
			return default(double?);
		}

		public virtual double? ThetaThreeDash(double? DesignStationLocation, Torque torque)
		{
			return default(double?);
		}

		public virtual double? PureShearStressLocA(double Vr, double Vt)
		{
			return default(double?);
		}

		public virtual double? PureShearStressLocB(double Vr, double Vt)
		{
			return default(double?);
		}

		public virtual double? PureShearStressLocC(double Vr, double Vt)
		{
			return default(double?);
		}

		public virtual double? PureShearStressLocD(double Vr, double Vt)
		{
			return default(double?);
		}

		public virtual double? PureShearStressForTorsionLocA(double? PhiOneDash, double Vr, double Vt, double Ms)
		{
			return default(double?);
		}

		public virtual double? PureShearStressForTorsionLocB(double? PhiOneDash, double Vr, double Vt, double Ms)
		{
			return default(double?);
		}

		public virtual double? WarpingShearStressForTorsionLocA(double? PhiThreeDash)
		{
			return default(double?);
		}

		public virtual double? WarpingShearStressForTorsionLocB(double? PhiThreeDash)
		{
			return default(double?);
		}

		public virtual double? WarpingShearStressForTorsionLocC(double? PhiThreeDash)
		{
			return default(double?);
		}

		public virtual double? WarpingNormalStressForTorsionLocA(double? PhiTwoDash)
		{
			return default(double?);
		}

		public virtual double? WarpingNormalStressForTorsionLocB(double? PhiTwoDash)
		{
			return default(double?);
		}

		public virtual double? AxialBendingStress(double Mr, double Mt, double Ps)
		{
			return default(double?);
		}

		public virtual double? TotalShearStressA(double? PureShearA, double? WarpShearA, double? WarpShearB, double? PureTorsionShearA)
		{
			return default(double?);
		}

		public virtual double? TotalShearStressB(double? PureShearB, double? WarpShearA, double? WarpShearB, double? PureTorsionShearA)
		{
			return default(double?);
		}

		public virtual double? TotalShearStressC(double? PureShearC, double? PureTorsionShearB, double? WarpShearB, double? WarpShearC)
		{
			return default(double?);
		}

		public virtual double? TotalShearStressD(double? PureShearD, double? WarpShearA)
		{
			return default(double?);
		}

		public virtual double? TotalNormalStressA(double? DirectAxialBendingStress, double? WarpNormalA)
		{
			return default(double?);
		}

		public virtual double? TotalNormalStressB(double? DirectAxialBendingStress, double? WarpNormaB)
		{
			return default(double?);
		}

		public virtual double? DesignShearStressCapacity()
		{
			return default(double?);
		}

		public virtual double? DesignNormalStressCapacity()
		{
			return default(double?);
		}

		public virtual double? WarpingStaticalMomentA()
		{
			return default(double?);
		}

		public virtual double? WarpingStaticalMomentB()
		{
			return default(double?);
		}

		public virtual double? WarpingStaticalMomentC()
		{
			return default(double?);
		}

		public virtual double? NormalizedWarpingFunctionA()
		{
			return default(double?);
		}

		public virtual double? NormalizedWarpingFunctionB()
		{
			return default(double?);
		}

		/// <summary>
		/// DG9 check flag, stored as given and copied with the other criteria.
		/// </summary>
		public bool PerformDG9Check
		{
			get
			{
				return this.mPerformDG9Check;
			}
			set
			{
				this.mPerformDG9Check = value;
			}
		}

		public BoundaryCondition StartBoundaryCondtion
		{
			get
			{
				return this.mStartBoundaryCondtion;
			}
			set
			{
				this.mStartBoundaryCondtion = value;
			}
		}

		public BoundaryCondition EndBoundaryCondtion
		{
			get
			{
				return this.mEndBoundaryCondtion;
			}
			set
			{
				this.mEndBoundaryCondtion = value;
			}
		}

		private CombinedForcesMethod m_CombinedForcesMethod;

		/// <summary>
		/// Bracing type defaults to nodal.
		/// </summary>
		private EMemberBracingType mMemberBracingType = EMemberBracingType.Nodal;

		/// <summary>
		/// Null means LbPos falls back to mLength.
		/// </summary>
		private double? mLbPos;

		private double? mLbNeg;

		private bool mContinuousLateralTorsionalRestraint;

		/// <summary>
		/// Major-axis flexure classifiers and cached results for each sign; null means not built
		/// yet.
		/// </summary>
		private CFlexureSectionClassifier mFlexureClassifierPos;

		private CFlexureSectionClassifier mFlexureClassifierNeg;

		private IFlexureSegmentClassification mFlexureWebClassificationPos;

		private IFlexureSegmentClassification mFlexureWebClassificationNeg;

		private IFlexureSegmentClassification mFlexureFlangeClassificationPos;

		private IFlexureSegmentClassification mFlexureFlangeClassificationNeg;

		private IFlexureSegmentClassification mFlexureClassificationPos;

		private IFlexureSegmentClassification mFlexureClassificationNeg;

		/// <summary>
		/// Minor-axis classifiers and results; InitializeClassifiers does not reset these.
		/// </summary>
		private CFlexureSectionClassifier mFlexureClassifierYPos;

		private CFlexureSectionClassifier mFlexureClassifierYNeg;

		private IFlexureSegmentClassification mFlexureWebClassificationYPos;

		private IFlexureSegmentClassification mFlexureWebClassificationYNeg;

		private IFlexureSegmentClassification mFlexureFlangeClassificationYPos;

		private IFlexureSegmentClassification mFlexureFlangeClassificationYNeg;

		private EMomentFrameType mMomentFrameType;

		private EMemberType mMemberType;

		/// <summary>
		/// Seismic classifier and element results, cached from the first query until
		/// InitializeSeimicClassifier runs.
		/// </summary>
		private CSeismicSectionClassifierAISC341_05 mSeismicClassifier;

		private ISeismicSegmentClassificationAISC341_05 mUnstiffenedElementsSeismicClassification;

		private ISeismicSegmentClassificationAISC341_05 mStiffenedElementsSeismicClassification;

		private double? mClearDistanceBetweenStiffeners;

		private bool mConsiderTensionFieldAction;

		private EAnalysisType mAnalysisType;

		private bool mAmplifiedFirstOrderAnalysisMethod;

		/// <summary>
		/// Zero means StoryHeight falls back to the member length.
		/// </summary>
		private double mStoryHeight;

		/// <summary>
		/// Both frame types default to braced frame.
		/// </summary>
		private EFrameType mFrameTyper = EFrameType.BracedFrame;

		private EFrameType mFrameTypet = EFrameType.BracedFrame;

		private EEffectiveLengthFactorValueType mEffectiveLengthFactorValueType;

		/// <summary>
		/// Both end-condition pairs default to Fixed_Pin for the effective length factor lookup.
		/// </summary>
		private ECompressionEndConditions mCompressionEndConditionsx = ECompressionEndConditions.Fixed_Pin;

		private ECompressionEndConditions mCompressionEndConditionsy = ECompressionEndConditions.Fixed_Pin;

		/// <summary>
		/// Compression caches; CalculateCompressionClassifications clears and refills them on each
		/// call.
		/// </summary>
		private CCompressionSectionClassifier mCompressionClassifier;

		private ICompressionSegmentClassification mCompressionClassification;

		private ICompressionSegmentClassification mUnstiffenedClassification;

		private ICompressionSegmentClassification mStiffenedClassification;

		/// <summary>
		/// Null unbraced lengths mean the member length is used.
		/// </summary>
		private double? mUnbracedLengthCompressionx;

		private double? mUnbracedLengthCompressiony;

		private double? mUnbracedLengthTorsionz;

		/// <summary>
		/// Null factors mean Kx and Ky come from the code and Kz is 1.0.
		/// </summary>
		private double? mKx;

		private double? mKy;

		private double? mKz;

		private bool mContinuousFlexuralTorsionalRestraint;

		/// <summary>
		/// Receives every formula call; set once in the constructor.
		/// </summary>
		private readonly IDesignCode2005 mDesignCode;

		private readonly ISection mSection;

		private readonly CMaterial mMaterial;

		private EMemberAxialCondition mAxialCondition;

		/// <summary>
		/// Constructor length used as the fallback for LbPos and LbNeg.
		/// </summary>
		private readonly double mLength;

		private bool mIncludeSeismicRecommendation;

		private bool mIncludeSlendernessRecommendations;

		private CResultCalculator mResultCalculator;

		/// <summary>
		/// Explicit net area; GetAe uses it only when mfactorForAe is null.
		/// </summary>
		private double? mAe;

		private double? mfactorForAe;

		private bool mPerformDG9Check;

		private BoundaryCondition mStartBoundaryCondtion;

		private BoundaryCondition mEndBoundaryCondtion;

		/// <summary>
		/// Delegate type matching the signature of the two Assign flexure hooks.
		/// </summary>
		private delegate void DAssignationFunction(CFlexureSectionClassifier SectionClassifier, bool PositiveMoment);
	}
}
