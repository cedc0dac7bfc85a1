namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Members
{
	/// <summary>
	///  Member with user defined I section shape and cover plates
	/// </summary>
	internal class CMemberIWithCoverPlates14 : Member.CMember14
	{
		/// <summary>
		/// Kept as the typed interface passed to the base constructor, so that code-specific
		/// formulas can be called without casting.
		/// </summary>
		private readonly DesignCode.IDesignCode14 mDesignCode;
		private readonly SteelSectionsLibrary.ISectionIWithCoverPlates mSection;

		#region Members functions

		/// <summary>
		/// Asks the design code for the effective width of a flange outstand supported along one
		/// edge, based on tf and Fy. The non-effective inertia methods subtract this value from the
		/// full flange width bf.
		/// </summary>
		private double GetFlangeEffectiveWidth()
		{
			return mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.tf, GetMaterialFy());
		}

		/// <summary>
		/// Returns half of hoIShapedSections. For the bottom side, the sign of Tgc is flipped and
		/// the compressed thickness is tf + t2, not tf + t1.
		/// </summary>
		private double GetDepthOfWebInCompression(EElementInCompression ElementInCompression)
		{
			switch (ElementInCompression)
			{
				case EElementInCompression.WholeSection:
				case EElementInCompression.TopElement:
					return mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc, mSection.tf + mSection.t1) / 2;
				case EElementInCompression.BottomElement:
					return mDesignCode.hoIShapedSections(mSection.d, -mSection.Tgc, mSection.tf + mSection.t2) / 2;
				default:
					return mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc, mSection.tf + mSection.t1) / 2;
			}
		}

		/// <summary>
		/// Clear web depth between the flanges, which leaves out the cover plates. For example, d =
		/// 400 and tf = 20 give h = 360.
		/// </summary>
		private double Geth()
		{
			return mSection.d - 2 * mSection.tf;
		}

		/// <summary>
		/// With h = 360 and tw = 10, the web shear area is 3600.
		/// </summary>
		private double GetWebShearArea()
		{
			return Geth() * mSection.tw;
		}

		#endregion

		#region CMember Members

		/// <summary>
		/// Adds the half-flange outstand bf/2 × tf four times, each cover plate as a box flange,
		/// and the web as h × tw supported on both edges, all at the same Fy.
		/// </summary>
		protected override void AddSegmentsToCompressionClassification(SectionClassifier.CSectionClassifier SectionClassifier)
		{
			SectionClassifier.AddElement(mSection.bf / 2, mSection.tf, GetMaterialFy(), DesignCode.EElementType.SupportedAlongOneEdgeSymmetricAxis);
			SectionClassifier.AddElement(mSection.bf / 2, mSection.tf, GetMaterialFy(), DesignCode.EElementType.SupportedAlongOneEdgeSymmetricAxis);
			SectionClassifier.AddElement(mSection.bf / 2, mSection.tf, GetMaterialFy(), DesignCode.EElementType.SupportedAlongOneEdgeSymmetricAxis);
			SectionClassifier.AddElement(mSection.bf / 2, mSection.tf, GetMaterialFy(), DesignCode.EElementType.SupportedAlongOneEdgeSymmetricAxis);
			SectionClassifier.AddElement(mSection.b1, mSection.t1, GetMaterialFy(), DesignCode.EElementType.FlangesOfBox);
			SectionClassifier.AddElement(mSection.b2, mSection.t2, GetMaterialFy(), DesignCode.EElementType.FlangesOfBox);
			SectionClassifier.AddElement(mSection.d - 2 * mSection.tf, mSection.tw, GetMaterialFy(), DesignCode.EElementType.WebsSupportedOnBothEdges);
		}

		/// <summary>
		/// Bending classification gets a single half-flange outstand, both cover plates and the
		/// web. ElementInCompression does not change the elements added.
		/// </summary>
		protected override void AddSegmentsToBendingClassification(SectionClassifier.CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
		{
			SectionClassifier.AddElement(mSection.bf / 2, mSection.tf, GetMaterialFy(), DesignCode.EElementType.SupportedAlongOneEdgeSymmetricAxis);
			SectionClassifier.AddElement(mSection.b1, mSection.t1, GetMaterialFy(), DesignCode.EElementType.FlangesOfBox);
			SectionClassifier.AddElement(mSection.b2, mSection.t2, GetMaterialFy(), DesignCode.EElementType.FlangesOfBox);
			SectionClassifier.AddElement(mSection.d - 2 * mSection.tf, mSection.tw, GetMaterialFy(), DesignCode.EElementType.WebsSupportedOnBothEdges);
		}

		/// <summary>
		/// Parallel-axis inertia of the non-effective part of the top flange, (bf − effective
		/// width) × tf. The lever arm runs from the neutral axis to the flange mid-thickness, which
		/// sits t1 + tf/2 inside the outer face.
		/// </summary>
		protected override double GetNonEffectiveInertiarrPos()
		{
			return mDesignCode.SteinerInertiaOfSegment(mSection.bf - GetFlangeEffectiveWidth(), mSection.tf, GetDistanceToNeutralAxistPos() - (mSection.t1 + mSection.tf / 2));
		}

		/// <summary>
		/// Mirrors the positive case for the bottom flange, using the bottom distance and the t2
		/// plate thickness.
		/// </summary>
		protected override double GetNonEffectiveInertiarrNeg()
		{
			return mDesignCode.SteinerInertiaOfSegment(mSection.bf - GetFlangeEffectiveWidth(), mSection.tf, GetDistanceToNeutralAxistNeg() - (mSection.t2 + mSection.tf / 2));
		}

		/// <summary>
		/// Inertia about the weak axis of the non-effective flange strip, with no offset term. The
		/// negative side reuses this value because both flanges share bf and tf.
		/// </summary>
		protected override double GetNonEffectiveInertiattPos()
		{
			return mDesignCode.InertiaOfSegment(mSection.tf, mSection.bf - GetFlangeEffectiveWidth());
		}

		protected override double GetNonEffectiveInertiattNeg()
		{
			return GetNonEffectiveInertiattPos();
		}

		/// <summary>
		/// About the weak axis, the extreme fibre is the flange tip at bf/2 on either side.
		/// </summary>
		protected override double GetDistanceToNeutralAxisrPos()
		{
			return mSection.bf / 2;
		}

		protected override double GetDistanceToNeutralAxisrNeg()
		{
			return GetDistanceToNeutralAxisrPos();
		}

		/// <summary>
		/// Distances from the neutral axis to the top and bottom extreme fibres: half the depth
		/// shifted by Tgc in opposite directions. For example, d = 400 and Tgc = 10 give 190 on top
		/// and 210 on the bottom.
		/// </summary>
		protected override double GetDistanceToNeutralAxistPos()
		{
			return mSection.d / 2 - mSection.Tgc;
		}

		protected override double GetDistanceToNeutralAxistNeg()
		{
			return mSection.d / 2 + mSection.Tgc;
		}

		/// <summary>
		/// Flange area plus the cover plate on the compressed side. For example, with bf = 200, tf
		/// = 20, b1 = 250, t1 = 10, b2 = 150 and t2 = 12, Ain = 4000, A1 = 2500 and A2 = 1800. This
		/// gives 6500 for top, 5800 for bottom, and 5800 (the smaller plate) for WholeSection.
		/// </summary>
		protected override double GetCompressionFlangeArea(EElementInCompression ElementInCompression)
		{
			double Ain = mSection.tf * mSection.bf;
			double A1 = mSection.t1 * mSection.b1;
			double A2 = mSection.t2 * mSection.b2;
			switch (ElementInCompression)
			{
				case EElementInCompression.WholeSection:
					return Ain + System.Math.Min(A1, A2); // The Minimum of A1 and A2
				case EElementInCompression.TopElement:
					return Ain + A1;
				case EElementInCompression.BottomElement:
					return Ain + A2;
				default:
					return Ain + System.Math.Min(A1, A2); // The Minimum of A1 and A2
			}
		}

		/// <summary>
		/// Web area in compression, equal to the compressed web depth from
		/// GetDepthOfWebInCompression times tw.
		/// </summary>
		protected override double GetCompressionWebArea(EElementInCompression ElementInCompression)
		{
			return GetDepthOfWebInCompression(ElementInCompression) * mSection.tw;
		}

		/// <summary>
		/// Shear area on the r axis: both flanges plus both cover plates. Shearr and Sheart are the
		/// top and bottom flange-and-plate pairs.
		/// </summary>
		protected override double GetShearArear()
		{
			double Shearr = mSection.bf * mSection.tf + mSection.b1 * mSection.t1;
			double Sheart = mSection.bf * mSection.tf + mSection.b2 * mSection.t2;
			return Shearr + Sheart;
		}

		protected override double GetShearAreat()
		{
			return GetWebShearArea();
		}

		/// <summary>
		/// Takes the governing width-to-thickness ratio among the flange outstand and the two
		/// plates. With the sample dimensions above, the ratios are 5, 25 and 12.5, so the result
		/// is 25.
		/// </summary>
		protected override double? GetShearSectionDepthToThicknessRatior()
		{
			double wfr = mSection.bf / 2 / mSection.tf;
			double wDr = mSection.b1 / mSection.t1;
			double wDt = mSection.b2 / mSection.t2;
			return System.Math.Max(wfr, System.Math.Max(wDr, wDt));
		}

		protected override double? GetShearSectionDepthToThicknessRatiot()
		{
			return Geth() / mSection.tw;
		}

		/// <summary>
		/// ClearDistanceBetweenStiffeners must have a value here, because .Value on an empty
		/// nullable throws InvalidOperationException.
		/// </summary>
		protected override double? GetShearSectionStiffenerDistanceToDepthRatiot()
		{
			return ClearDistanceBetweenStiffeners.Value / Geth();
		}

		/// <summary>
		/// Top fibre distance d/2 − Tgc, shifted by the shear-centre offset TscP.
		/// </summary>
		protected override double? GetDistanceFromTopFlangeToShearCenter()
		{
			return mSection.d / 2 - mSection.Tgc + mSection.TscP;
		}

		#endregion

		#region IMember Members

		/// <summary>
		/// Both the base and the typed fields keep the same design code and section, so the two
		/// views stay consistent.
		/// </summary>
		public CMemberIWithCoverPlates14
			(DesignCode.IDesignCode14 DesignCode,
			SeismicDesignCode.ISeismicDesignCode14 SeismicDesignCode,
			SteelSectionsLibrary.ISectionIWithCoverPlates Section,
			CMaterial Material,
			double Length)
			: base(DesignCode, SeismicDesignCode, Section, Material, Length)
		{
			mDesignCode = DesignCode;
			mSection = Section;
		}

		/// <summary>
		/// The thinner of the two cover plates sets the tension connector spacing.
		/// </summary>
		public override double? GetMaximumIntermediateConnectorSpacingForAxialTension()
		{
			return mDesignCode.MaximumSpacingForIWithCoverPlatesMemberInTension(System.Math.Min(mSection.t1, mSection.t2));
		}

		/// <summary>
		/// Applies only when there is no continuous flexural-torsional restraint and the
		/// compression classification is Class 4.
		/// </summary>
		public override bool FlexuralTorsionalBucklingApply()
		{
			return !ContinuousFlexuralTorsionalRestraint && (GetCompressionClass().SectionClass == Bentley.Structural.CSASteelDesign.SectionClassifier.ESectionClass.Class4);
		}

		public override double? IntermediateConnectorSpacing()
		{
			if (MathExtensions.MathEx.IsZero(mSection.A))
				return null;
			return mSection.A;
		}

		/// <summary>
		/// Aligned bolts or welds use the non-staggered spacing rule, and any other distribution
		/// uses the staggered rule. Both rules take the thinner cover plate and Fy.
		/// </summary>
		public override double? GetMaximumIntermediateConnectorSpacingForAxialCompression(double? SlendernessRatior, double? SlendernessRatiot)
		{
			if (BuiltUpMemberDesignCriteria.BoltsAndWeldsDistribution == Member.EBoltsAndWeldsDistribution.Aligned)
				return mDesignCode.MaximumSpacingForNonStaggeredConnectorsForIWithCoverPlatesMember(System.Math.Min(mSection.t1, mSection.t2), GetMaterialFy());
			else
				return mDesignCode.MaximumSpacingForStaggeredConnectorsForIWithCoverPlatesMember(System.Math.Min(mSection.t1, mSection.t2), GetMaterialFy());
		}

		/// <summary>
		/// Same selection as GetCompressionFlangeArea, but it sums segment inertias about the axis
		/// of each segment instead of areas.
		/// </summary>
		public override double? CompressionFlangeInertia(EElementInCompression ElementInCompression)
		{
			double Ain = mDesignCode.InertiaOfSegment(mSection.tf, mSection.bf);
			double A1 = mDesignCode.InertiaOfSegment(mSection.t1, mSection.b1);
			double A2 = mDesignCode.InertiaOfSegment(mSection.t2, mSection.b2);
			switch (ElementInCompression)
			{
				case EElementInCompression.WholeSection:
					return Ain + System.Math.Min(A1, A2); // The Minimum of A1 and A2
				case EElementInCompression.TopElement:
					return Ain + A1;
				case EElementInCompression.BottomElement:
					return Ain + A2;
				default:
					return Ain + System.Math.Min(A1, A2);// The Minimum of A1 and A2
			}
		}

		/// <summary>
		/// Single curvature uses the two-flange formula. Otherwise the caller must supply
		/// CompressionFlangeInertia, because .Value throws on null.
		/// </summary>
		public override double omega3(bool IsSingleCurvature, double Omega2, double? CompressionFlangeInertia)
		{
			if (IsSingleCurvature)
				return mDesignCode.omega3ForTwoFlangesSection(Omega2);
			else
				return mDesignCode.omega3(Omega2, CompressionFlangeInertia.Value, mSection.IttP);
		}

		/// <summary>
		/// When the compressed flange is Class 4, the caller's effective modulus is used and must
		/// be non-null. Otherwise the gross modulus from GetSectionModulusr is used. Web area,
		/// flange area, h and tw are the same in both branches.
		/// </summary>
		public override double? CorrectedThinWebMomentResistance(EElementInCompression ElementInCompression, double Mr, double Mf, double Cf, double PhiCy, double? EffectiveSectionModulus)
		{
			if (GetFlangeFlexuralCompressionClassrr(ElementInCompression).SectionClass == Bentley.Structural.CSASteelDesign.SectionClassifier.ESectionClass.Class4)
				return mDesignCode.ThinWebMomentResistance(Mr, Mf, GetWebShearArea(), GetCompressionFlangeArea(ElementInCompression), EffectiveSectionModulus.Value, Geth(), mSection.tw, Cf, PhiCy);
			else
				return mDesignCode.ThinWebMomentResistance(Mr, Mf, GetWebShearArea(), GetCompressionFlangeArea(ElementInCompression), GetSectionModulusr(ElementInCompression), Geth(), mSection.tw, Cf, PhiCy);
		}

		public override bool CanWebBeStiffened()
		{
			return true;
		}

		public override bool HasTwoFlanges()
		{
			return true;
		}

		/// <summary>
		/// When the Class 1/2 I-section rule applies, Beta must have a value. Otherwise the base
		/// class handles the interaction.
		/// </summary>
		public override double AxialCompressionAndBendingStrength(double Cf, double Cr, double U1x, double Mfx, double Mrx, double U1y, double Mfy, double Mry, double? Beta, Bentley.Structural.CSASteelDesign.SectionClassifier.ESectionClass SectionClass)
		{
			if (AxialCompressionAndBendingClass1And2ForISectionApply(SectionClass))
				return mDesignCode.AxialCompressionAndBendingForClass1AndClass2ISection(Cf, Cr, U1x, Mfx, Mrx, Beta.Value, U1y, Mfy, Mry);
			return base.AxialCompressionAndBendingStrength(Cf, Cr, U1x, Mfx, Mrx, U1y, Mfy, Mry, Beta, SectionClass);
		}

		/// <summary>
		/// Returns null whenever the Class 1/2 I-section interaction does not apply, so Beta is
		/// only needed on that path. Braced frames in a cross-sectional strength check use a fixed
		/// beta, and the other cases derive it from Lambday, which must be non-null.
		/// </summary>
		public override double? Beta(double? Lambday, Bentley.Structural.CSASteelDesign.SectionClassifier.ESectionClass SectionClass, bool IsCrossSectionalStrength)
		{
			if (AxialCompressionAndBendingClass1And2ForISectionApply(SectionClass))
			{
				if (IsCrossSectionalStrength && FrameTyper == Member.EFrameType.Braced)
					return mDesignCode.BetaForBracedFramesInCrossSectionalStrength();
				else
					return mDesignCode.Beta(Lambday.Value);
			}
			return null;
		}

		/// <summary>
		/// Combined bending and torsion is checked only when the load acts at the top flange.
		/// </summary>
		public override bool CombinedBendingAndTorsionApply()
		{
			return LoadHeightPosition == Member.ELoadHeightPosition.TopFlange;
		}

		#endregion
	}
}
