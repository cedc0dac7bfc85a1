using System;
using MathExtensions;
using SteelSectionsLibrary;
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier;
using Bentley.Structural.SteelDesign;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Members;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.TaperedMembers
{
	///<summary>
	/// NZS3404:97 Built Up I shaped Tapered member design strength calculator class.
	///</summary>
	internal class CMemberBuiltUpTaperedI97 : CMemberBuiltUpI97, ITaperedMemberDesignCriteria97
	{
		///<summary>
		///Represents the design code interface
		///</summary>
		private readonly IDesignCode97 mDesignCode;

		/// <summary>
		/// Same section object as passed to the base, kept here because this class reads its flange
		/// sizes and depth.
		/// </summary>
		private readonly ISectionBuiltUpI mSection;

		/// <summary>
		/// Backing fields for the public properties below; none is validated and each stays 0 until
		/// set.
		/// </summary>
		private double mdmTopFlange;

		private double mdmBotFlange;

		private double mTanAlpha;

		private double mMinimumTaperedSectionArea;

		private double mMinimumTaperedSectionMomentOfInertia;

		/// <summary>
		/// Maps ELocation.Top to dmTopFlange and ELocation.Bottom to dmBotFlange; any other
		/// location gives 0.
		/// </summary>
		protected double GetMinimumTaperedHeight(ELocation Location)
		{
			switch (Location)
			{
				case ELocation.Top:
					return dmTopFlange;
				case ELocation.Bottom:
					return dmBotFlange;
				default:
					return 0;
			}
		}

		/// <summary>
		/// A moment below zero, as MathEx.IsLessThan judges it, selects Bottom; zero and positive
		/// moments select Top.
		/// </summary>
		protected ELocation GetLocation(double Moment)
		{
			if (MathEx.IsLessThan(Moment, 0) == true)
			{
				return ELocation.Bottom;
			}
            return ELocation.Top;
        }

		/// <summary>
		/// Classifies the minimum section with its full height at the moment's location; the
		/// haunched subclass overrides this to pass only the height below d.
		/// </summary>
		protected virtual void AssignMinimumSectionInformation(CSectionClassifier97 Classifier, CForce Force)
		{
			AssignSectionInformationForBuiltUpI(Classifier, Force, GetMinimumTaperedHeight(GetLocation(Force.Mr)));
		}

		protected double GetGrossMinimumInteria()
		{
			return MinimumTaperedSectionMomentOfInertia;
		}

		/// <summary>
		/// Radius of gyration of the minimum section, sqrt(I / A): I = 2.0e8 and A = 8000 give
		/// sqrt(25000) ≈ 158.1.
		/// </summary>
		protected override double GetSectionRrrP()
		{
			return Math.Sqrt(GetGrossMinimumInteria() / MinimumGrossSectionArea());
		}

		protected double GetTopFlangeArea()
		{
			return mSection.bfTop * mSection.tfTop;
		}

		protected double GetBottomFlangeArea()
		{
			return mSection.bfBot * mSection.tfBot;
		}

		/// <summary>
		/// Flange areas handed to Alphast in Mo; for a plain taper Afm and Afc are both the sum of
		/// the two flanges.
		/// </summary>
		protected virtual double GetAfm()
		{
			return GetTopFlangeArea() + GetBottomFlangeArea();
		}

		protected virtual double GetAfc()
		{
			return GetAfm();
		}

		/// <summary>
		/// Depth handed to Alphast; the haunched subclass adds dBot.
		/// </summary>
		protected virtual double GetSectionTotalDepth()
		{
			return mSection.d;
		}

		public CMemberBuiltUpTaperedI97(IDesignCode97 DesignCode, ISectionBuiltUpI Section, CMaterial Material, double Length) : base(DesignCode, Section, Material, Length)
		{
			mDesignCode = DesignCode;
			mSection = Section;
		}

		public override double MinimumGrossSectionArea()
		{
			return MinimumTaperedSectionArea;
		}

		/// <summary>
		/// Builds a fresh classifier and a new CForce on each call, classifies the minimum section
		/// and subtracts its reduction area from MinimumTaperedSectionArea.
		/// </summary>
		public override double MinimumEffectiveArea()
		{
			CSectionClassifier97 classifier = new CSectionClassifier97(mDesignCode, ResidualStressCategory, GetSectionSymmetry());
            CForce force = new CForce();
            AssignMinimumSectionInformation(classifier, force);
            return MinimumGrossSectionArea() - classifier.ReductionArea();
		}

		public override double Lambdanx(double leCompression, double kf, double Ns)
		{
			// Elastic buckling load from E, GetSectionIrrP, kex and the unbraced length, then
			// turned into a varying-section slenderness; Getkex must hold a value.
			double nom = mDesignCode.Nom(GetMaterialE(), GetSectionIrrP(), Getkex().Value, GetUnbracedLengthCompressionr());
            return mDesignCode.LambdaVaryingCrossSection(Ns, nom);
        }

		public override double Lambdany(double leCompression, double kf, double Ns)
		{
			// Same as Lambdanx about the other axis, using GetSectionIttP, key and
			// GetUnbracedLengthCompressiont.
			double nom = mDesignCode.Nom(GetMaterialE(), GetSectionIttP(), Getkey().Value, GetUnbracedLengthCompressiont());
            return mDesignCode.LambdaVaryingCrossSection(Ns, nom);
        }

		public override double Mo(ELocation Location, double LeBending)
		{
			double baseMo = base.Mo(Location, LeBending);
            // alphaSt uses the minimum height at the same location Mo is asked for, so top and
            // bottom results can differ.
            double alphaSt = mDesignCode.Alphast(GetAfm(), GetAfc(), GetMinimumTaperedHeight(Location), GetSectionTotalDepth());
            return mDesignCode.MoTapered(baseMo, alphaSt);
        }

		/// <summary>
		/// A plain taper needs no shear adjustment, so the input shear is returned; the haunched
		/// subclass overrides this.
		/// </summary>
		public virtual double VaryingSectionShearForce(double Shear, double Moment)
		{
			return Shear;
		}

		public double dmTopFlange
		{
			get
			{
				return mdmTopFlange;
			}
			set
			{
				mdmTopFlange = value;
			}
		}

		public double dmBotFlange
		{
			get
			{
				return mdmBotFlange;
			}
			set
			{
				mdmBotFlange = value;
			}
		}

		/// <summary>
		/// Read by the haunched subclass, which combines it with tan(Theta) when adjusting the
		/// shear.
		/// </summary>
		public double TanAlpha
		{
			get
			{
				return mTanAlpha;
			}
			set
			{
				mTanAlpha = value;
			}
		}

		/// <summary>
		/// Read by MinimumGrossSectionArea, which in turn feeds GetSectionRrrP and
		/// MinimumEffectiveArea.
		/// </summary>
		public double MinimumTaperedSectionArea
		{
			get
			{
				return mMinimumTaperedSectionArea;
			}
			set
			{
				mMinimumTaperedSectionArea = value;
			}
		}

		/// <summary>
		/// Read through GetGrossMinimumInteria when GetSectionRrrP computes the radius of gyration.
		/// </summary>
		public double MinimumTaperedSectionMomentOfInertia
		{
			get
			{
				return mMinimumTaperedSectionMomentOfInertia;
			}
			set
			{
				mMinimumTaperedSectionMomentOfInertia = value;
			}
		}
	}
}
