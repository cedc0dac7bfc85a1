using System;
using System.Collections.Generic;
using System.Linq;
using MathExtensions;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;

namespace Bentley.Structural.AiscSteelDesign.SectionClassifier
{
	/// <summary>
	/// CSectionClassifier
	/// </summary>
	/// <remarks>
	/// This section classifies a section based on AISC Tables B4.1a and B4.1b.
	/// </remarks>
	internal class CCompressionSectionClassifier
	{
		/// <summary>
		/// Segment types where part unstiffened (i.e. lip over which you cannot flange local buckle.
		/// </summary>
		public static ESegmentType[] UNSTIFFENED_SEGMENT_TYPES = new ESegmentType[] { ESegmentType.Flange_I_C, 
																					 ESegmentType.Flange_BuiltUpI,
																					 ESegmentType.Flange_Tee,
																					 ESegmentType.Stem_Tee,
																					 ESegmentType.Long_Leg_Angle,
																					 ESegmentType.Short_Leg_Angle, };

		/// <summary>
		/// Segment types that are stiffened (i.e. they are supported by two lines for buckling
		/// for purposes of flange local buckling).
		/// </summary>
		public static ESegmentType[] STIFFENED_SEGMENT_TYPES = new ESegmentType[] { ESegmentType.Web_RectangularHSS,
																					ESegmentType.Flange_RectangularHSS, 
																					ESegmentType.Web_I_C, 
																					ESegmentType.Cover_Plate, 
																					ESegmentType.Wall_CircularHSS };

		/// <summary>
		/// CSectionClassifier.SCompressionSegmentClassification
		/// </summary>
		private struct SCompressionSegmentClassification : ICompressionSegmentClassification
		{
			/// <summary>
			/// Slenderness classification.
			/// </summary>
			private readonly ECompressionSlendernessClassification mSlendernessClassification;

			/// <summary>
			/// Slenderness at which it would be nonslender in compression.
			/// </summary>
			private readonly CIntermediateResult mLambdar;

			/// <summary>
			/// Slenderness.
			/// </summary>
			private readonly CIntermediateResult mLambda;

			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="SlendernessClassification"></param>
			/// <param name="Lambda"></param>
			/// <param name="Lambdar"></param>
			public SCompressionSegmentClassification( ECompressionSlendernessClassification SlendernessClassification, CIntermediateResult Lambda, CIntermediateResult Lambdar )
			{
				mSlendernessClassification = SlendernessClassification;
				mLambda = Lambda;
				mLambdar = Lambdar;
			}

			#region ICompressionSegmentClassification Members

			/// <summary>
			/// The slenderness classification.
			/// </summary>
			public ECompressionSlendernessClassification SlendernessClassification
			{
				get
				{
					return mSlendernessClassification;
				}
			}

			/// <summary>
			/// Lambda.
			/// </summary>
			public CIntermediateResult Lambda
			{
				get
				{
					return mLambda;
				}
			}

			/// <summary>
			/// Lambdar.
			/// </summary>
			public CIntermediateResult Lambdar
			{
				get
				{
					return mLambdar;
				}
			}

			/// <summary>
			/// The ratio of Lambda to Lambdar.
			/// </summary>
			public double Ratio
			{
				get
				{
					// A zero limit gives a ratio of 0 rather than dividing by it. For example, λ =
					// 30 and λr = 25 give 1.2, and any value above 1 means the element exceeds its
					// limit.
					if ( !MathEx.IsZero( Lambdar.Value ) )
						return Lambda.Value / Lambdar.Value;

					return 0;
				}
			}	
			#endregion
		}

		/// <summary>
		/// CSectionClassifier.CSegment
		/// </summary>
		private class CSegment : CSegment<ECompressionSlendernessClassification>
		{
			/// <summary>
			/// The design code.
			/// </summary>
			private readonly IDesignCodeClassification mDesignCode;

			/// <summary>
			/// Indicates if the web is continuously connected to flange.
			/// </summary>
			private readonly bool mHasContinuousContact;

			/// <summary>
			/// The web slenderness.
			/// </summary>
			private readonly double mWebSlenderness;
			/// <summary>
			/// This shape feeds the λr lookup in GetLambdar. NonEffectiveArea takes its shape as an
			/// argument instead and does not read this field.
			/// </summary>
			private readonly EShape mSectionShape;

			/// <summary>
			/// This result calculator.
			/// </summary>
			private readonly CResultCalculator mResultCalculator;

			/// <summary>
			/// The segment type.
			/// </summary>
			private readonly ESegmentType mSegmentType;

			/// <summary>
			/// For stiffened elements, this gets the effective width.
			/// </summary>
			/// <param name="SectionShape"></param>
			/// <param name="Stress"></param>
			/// <returns></returns>
			private double GetEffectiveWidth( EShape SectionShape, double Stress )
			{
				// Only the three shapes in the middle group use the rectangular-flange formula.
				// Every other shape, listed or not, uses the uniformly compressed formula.
				switch ( SectionShape )
				{
					case EShape.Angle:
					case EShape.BuiltUpI:
					case EShape.Channel:
					case EShape.CircularTube:
					case EShape.Custom:
					case EShape.AnyCustomI:
					case EShape.IWithCoverPlates:
					case EShape.I:
					case EShape.DoubleAngle:
					case EShape.StarAngle:
					case EShape.QuadAngle:
					case EShape.I2C:
					case EShape.Tee:
					case EShape.IWithChannelCaps:
						return mDesignCode.EffectiveWidthForUniformlyCompressedSlenderElement( GetE(), Stress, GetThickness(), GetWidth() );

					// This formula is given Fy instead of Stress, so the Stress argument has no
					// effect for these shapes.
					case EShape.ColdFormedRectangularTube:
					case EShape.ColdFormedSquareTube:
					case EShape.Box:
						return mDesignCode.EffectiveWidthForFlangesOfSquareOrRectangularSlenderElement(GetE(), GetFy(), GetThickness(), GetWidth());

					default:
						return mDesignCode.EffectiveWidthForUniformlyCompressedSlenderElement( GetE(), Stress, GetThickness(), GetWidth() );
				}
			}

			/// <summary>
			/// GetLambdar
			/// </summary>
			/// <returns></returns>
			private double? GetLambdar()
			{
				double LimitingValue;
				// The design code is passed λ (width over thickness) and the web slenderness,
				// because for some element types the limit depends on them.
				mDesignCode.LimitingWidthToThicknessRatiosForCompression( mSectionShape, SegmentType, GetE(), GetFy(), GetLambda().Value, mHasContinuousContact, mWebSlenderness, out LimitingValue );

				return LimitingValue;
			}

			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="Quantity"></param>
			/// <param name="DesignCode"></param>
			/// <param name="SegmentType"></param>
			/// <param name="Width"></param>
			/// <param name="Thickness"></param>
			/// <param name="Fy"></param>
			/// <param name="E"></param>
			/// <param name="HasContinuousContact"></param>
			/// <param name="SectionShape"></param>
			/// <param name="ResultCalculator"></param>
			public CSegment( int Quantity, IDesignCodeClassification DesignCode, ESegmentType SegmentType, double Width, double Thickness, double Fy, double E, bool HasContinuousContact, double WebSlenderness, EShape SectionShape, CResultCalculator ResultCalculator )
				: base( Quantity, SegmentType, Width, Thickness, Fy, E )
			{
				mDesignCode = DesignCode;
				mHasContinuousContact = HasContinuousContact;
				mWebSlenderness = WebSlenderness;
				mSectionShape = SectionShape;
				mResultCalculator = ResultCalculator;
				mSegmentType = SegmentType;
			}

			/// <summary>
			/// ClassifyForCompression
			/// </summary>
			/// <returns></returns>
			/// <remarks>
			/// This method classifies a segment based on AISC Table B4.1.
			/// </remarks>
			public ICompressionSegmentClassification ClassifyForCompression()
			{
				CIntermediateResult Lambdar = null;
				CIntermediateResult Lambda = null;

				// Get the intermediate results.
				if ( mResultCalculator != null )
				{
					// Both results come only from the calculator. Lambda and Lambdar are
					// dereferenced below, so a segment must be built with a calculator before it
					// is classified.
					Lambda = mResultCalculator.CalculateIntermediateResult( new DResultFunction( this.GetLambda ) );
					Lambdar = mResultCalculator.CalculateIntermediateResult( new DResultFunction( this.GetLambdar ), true /*Blocks*/ );
				}

				// Get the classification.
				double[] LambdaLimits = { Lambdar.Value };
				// With one limit, a λ at or below λr maps to the first enum value and anything
				// above it maps to the last.
				return new SCompressionSegmentClassification( GetClassification( Lambda.Value, LambdaLimits ), Lambda, Lambdar );
			}

			/// <summary>
			/// NonEffectiveArea
			/// </summary>
			/// <param name="SectionShape"></param>
			/// <param name="Stress"></param>
			/// <returns></returns>
			/// <remarks>
			/// This method determines the non-effective area of a stiffened segment based on the provided stress.
			/// </remarks>
			public double NonEffectiveArea( EShape SectionShape, double Stress )
			{
				double Lambdar;
				double Lambda = GetLambda().Value;
				// The limit is recomputed here with the caller's shape rather than the shape
				// stored at construction.
				mDesignCode.LimitingWidthToThicknessRatiosForCompression( SectionShape, SegmentType, GetE(), GetFy(), Lambda, mHasContinuousContact, mWebSlenderness, out Lambdar );

				double Width = GetWidth();
				// The width is reduced only when λ is strictly above λr and the type is in the
				// compression stiffened list. Equal to the limit, or an unstiffened type, leaves
				// the full width, so the result is 0.
				if ( Lambda > Lambdar && Array.IndexOf( CCompressionSectionClassifier.STIFFENED_SEGMENT_TYPES, mSegmentType ) != -1	)
					Width = GetEffectiveWidth( SectionShape, Stress );

				// The lost strip is multiplied by the quantity. For example, quantity 2, b = 10,
				// be = 8 and t = 0.5 give 2 × (10 − 8) × 0.5 = 2.
				return GetQuantity() * ( GetWidth() - Width ) * GetThickness();
			}
		}
		private readonly EShape mSectionShape;
		private readonly IDesignCodeClassification mDesignCode;

		/// <summary>
		/// Indicates if the web is continuously connected to flange.
		/// </summary>
		private readonly bool mHasContinuousContact;

		/// <summary>
		/// The area of the section.
		/// </summary>
		private readonly double mArea;

		/// <summary>
		/// The web slenderness.
		/// </summary>
		private readonly double mWebSlenderness;
		private readonly double mE;
		private readonly double mFy;
		private readonly List<CSegment> mSegments = new List<CSegment>();

		/// <summary>
		/// This result calculator.
		/// </summary>
		private readonly CResultCalculator mResultCalculator;

		/// <summary>
		/// FindCriticalSegmentCompressionClassification
		/// </summary>
		/// <param name="SegmentTypes"></param>
		/// <returns></returns>
		private ICompressionSegmentClassification FindCriticalSegmentCompressionClassification( ESegmentType[] SegmentTypes )
		{
			ICompressionSegmentClassification CompressionClassificationWithMostSlender = null;

			// i is declared outside the loop so that the second loop resumes just after the first
			// matching segment.
			int i;
			for ( i = 0; i < mSegments.Count; i++ )
			{
				if ( SegmentTypes != null && Array.IndexOf( SegmentTypes, mSegments[i].SegmentType ) == -1 )
					continue;

				// The first matching segment seeds the result, and the later ones compete against
				// it.
				CompressionClassificationWithMostSlender = mSegments[i].ClassifyForCompression();
				break;
			}
			// If no segment matched, i already equals Count, this loop never runs, and null is
			// returned.
			for ( i = i + 1; i < mSegments.Count; i++ )
			{
				if ( SegmentTypes != null && Array.IndexOf( SegmentTypes, mSegments[i].SegmentType ) == -1 )
					continue;

				// Segments are compared by λ/λr, not by class. Because the test is less-or-equal,
				// a later segment with an equal ratio replaces the earlier one.
				ICompressionSegmentClassification CompressionClassification = mSegments[i].ClassifyForCompression();

				// This is the criteria for compression (as opposed to flexure) to take the whole thing as one component.
				if ( MathEx.IsLessOrEqualThan( CompressionClassificationWithMostSlender.Ratio, CompressionClassification.Ratio ) )
					CompressionClassificationWithMostSlender = CompressionClassification;
			}
			// This is null when no segment matches the filter. A null filter accepts every
			// segment.
			return CompressionClassificationWithMostSlender;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="DesignCode"></param>
		/// <param name="SectionShape"></param>
		/// <param name="Area"></param>
		/// <param name="E"></param>
		/// <param name="Fy"></param>
		/// <param name="ResultCalculator"></param>
		public CCompressionSectionClassifier( IDesignCodeClassification DesignCode, EShape SectionShape, double Area, double E, double Fy, CResultCalculator ResultCalculator )
		{
			// This overload leaves HasContinuousContact false and WebSlenderness 0 for every
			// segment added afterwards.
			mDesignCode = DesignCode;
			mSectionShape = SectionShape;
			mArea = Area;
			mE = E;
			mFy = Fy;
			mResultCalculator = ResultCalculator;
		}
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="DesignCode"></param>
        /// <param name="SectionShape"></param>
        /// <param name="Area"></param>
        /// <param name="E"></param>
        /// <param name="Fy"></param>
        /// <param name="WebSlenderness"></param>
        /// <param name="ResultCalculator"></param>
        public CCompressionSectionClassifier(IDesignCodeClassification DesignCode, EShape SectionShape, double Area, double E, double Fy, double WebSlenderness, CResultCalculator ResultCalculator)
        {
            // This overload leaves HasContinuousContact false.
            mDesignCode = DesignCode;
            mSectionShape = SectionShape;
            mArea = Area;
            mWebSlenderness = WebSlenderness;
            mE = E;
            mFy = Fy;
            mResultCalculator = ResultCalculator;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="DesignCode"></param>
        /// <param name="SectionShape"></param>
        /// <param name="Area"></param>
        /// <param name="E"></param>
        /// <param name="Fy"></param>
        /// <param name="ResultCalculator"></param>
        public CCompressionSectionClassifier(IDesignCodeClassification DesignCode, EShape SectionShape, double Area, double E, double Fy, bool HasContinuousContact, CResultCalculator ResultCalculator)
		{
			// This overload leaves WebSlenderness 0.
			mDesignCode = DesignCode;
			mSectionShape = SectionShape;
			mArea = Area;
			mHasContinuousContact = HasContinuousContact;
			mE = E;
			mFy = Fy;
			mResultCalculator = ResultCalculator;
		}

		/// <summary>
		/// AddCompressionSegment
		/// </summary>
		/// <param name="Quantity"></param>
		/// <param name="SegmentType"></param>
		/// <param name="Width"></param>
		/// <param name="Thickness"></param>
		public void AddCompressionSegment( int Quantity, ESegmentType SegmentType, double Width, double Thickness )
		{
			// The segment receives the classifier's shape, E, Fy, contact flag and web
			// slenderness, so all segments of one classifier share them. Quantity scales only the
			// non-effective area.
			mSegments.Add( new CSegment( Quantity, mDesignCode, SegmentType, Width, Thickness, mFy, mE, mHasContinuousContact, mWebSlenderness, mSectionShape, mResultCalculator ) );
		}

		/// <summary>
		/// EffectiveArea
		/// </summary>
		/// <param name="Stress"></param>
		/// <returns></returns>
		public double EffectiveArea( double Stress )
		{
			// The gross area is reduced by each segment's lost strip. With no segments, the given
			// area is returned unchanged.
			double Area = mArea;
			foreach ( CSegment Segment in mSegments )
			{
				Area -= Segment.NonEffectiveArea( mSectionShape, Stress );
			}

			return Area;
		}

		#region ISectionClassifier Members

		/// <summary>
		/// SectionClassification.
		/// </summary>
		public ICompressionSegmentClassification SectionClassification
		{
			get
			{
				// Every read reclassifies all segments through the calculator, because nothing is
				// cached.
				return FindCriticalSegmentCompressionClassification( null );
			}
		}

		/// <summary>
		/// UnstiffenedClassification.
		/// </summary>
		public ICompressionSegmentClassification UnstiffenedClassification
		{
			get
			{
				// Only the compression unstiffened types are considered. This is null if the
				// section has none.
				return FindCriticalSegmentCompressionClassification( CCompressionSectionClassifier.UNSTIFFENED_SEGMENT_TYPES );
			}
		}

		/// <summary>
		/// StiffenedClassification.
		/// </summary>
		public ICompressionSegmentClassification StiffenedClassification
		{
			get
			{
				// Only the compression stiffened types are considered. This is null if the section
				// has none.
				return FindCriticalSegmentCompressionClassification( CCompressionSectionClassifier.STIFFENED_SEGMENT_TYPES );
			}
		}

		#endregion
	}

	/// <summary>
	/// IBuiltUpProperties Implementation
	/// </summary>
	/// <remarks>
	/// This class provides simple implementation of IBuiltUpProperties, holding data and
	/// providing access to it via properties.
	/// </remarks>
	public struct SBuiltUpProperties : IBuiltUpProperties
	{
		#region IBuiltUpProperties Members

		/// <summary>
		/// Backing field for hp.
		/// </summary>
		private readonly double mhp;

		/// <summary>
		/// Backing field for hc.
		/// </summary>
		private readonly double mhc;

		/// <summary>
		/// Backing field for Sxt.
		/// </summary>
		private readonly double mSxt;

		/// <summary>
		/// Backing field for Sxc.
		/// </summary>
		private readonly double mSxc;
		
		/// <summary>
		/// Backing field for Zx.
		/// </summary>
		private readonly double mZx;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <remarks>
		/// This constructor just populates the backing fields for each of the properties.
		/// </remarks>
		public SBuiltUpProperties( double hp, double hc, double Sxt, double Sxc, double Zx )
		{
			mhp = hp;
			mhc = hc;
			mSxt = Sxt;
			mSxc = Sxc;
			mZx  = Zx;
		}

		/// <summary>
		/// hp.
		/// </summary>
		/// <remarks>
		/// Provides access the backing field mhp.
		/// </remarks>
		public double hp
		{
			get
			{
				return mhp;
			}
		}

		/// <summary>
		/// hc.
		/// </summary>
		/// <remarks>
		/// Provides access the backing field mhc.
		/// </remarks>
		public double hc
		{
			get
			{
				return mhc;
			}
		}

		/// <summary>
		/// Sxt.
		/// </summary>
		/// <remarks>
		/// Provides access the backing field mSxt.
		/// </remarks>
		public double Sxt
		{
			get
			{
				return mSxt;
			}
		}

		/// <summary>
		/// Sxc.
		/// </summary>
		/// <remarks>
		/// Provides access the backing field mSxc.
		/// </remarks>
		public double Sxc
		{
			get
			{
				return mSxc;
			}
		}

		/// <summary>
		/// Zx.
		/// </summary>
		/// <remarks>
		/// Provides access the backing field mZx.
		/// </remarks>
		public double Zx
		{
			get
			{
				return mZx;
			}
		}

		#endregion
	}

	/// <summary>
	/// CFlexureSectionClassifier.
	/// </summary>
	/// <remarks>
	/// This section classifies a section based on AISC Tables B4.1a and B4.1b.
	/// </remarks>
	internal class CFlexureSectionClassifier
	{
		/// <summary>
		/// Flexure segments that are stiffened.
		/// </summary>
		/// <remarks>
		/// The f2.2-2 formulae in 360-05 incorrectly states Y5.2 for BeamFlange at stiffened edge of Web-Pinned-Restrained case.  360-10 corrects this back to 5.1.
		/// That is why ESegmentType.Web is not in the list of STIFFENED_SEGMENT_TYPES below.
		/// </remarks> 
		public static ESegmentType[] STIFFENED_SEGMENT_TYPES = new ESegmentType[] {
																					ESegmentType.Web_I_C, 
																					ESegmentType.Web_RectangularHSS, 
																					ESegmentType.Stem_Tee, 
																					ESegmentType.CF_RIGID_STIFFENED, 
																					ESegmentType.Wall_CircularHSS, 
																				};

		/// <summary>
		/// Flexure segments that are unstiffened.
		/// </summary>
		public static ESegmentType[] UNSTIFFENED_SEGMENT_TYPES = new ESegmentType[] {
																					ESegmentType.Flange_I_C, ESegmentType.Flange_BuiltUpI, ESegmentType.Flange_Tee, ESegmentType.Flange_RectangularHSS, ESegmentType.Cover_Plate,
																					ESegmentType.Long_Leg_Angle, ESegmentType.Short_Leg_Angle };

		/// <summary>
		/// The section shape.
		/// </summary>
		private EShape mSectionShape;

		/// <summary>
		/// SFlexureSegmentClassification.
		/// </summary>
		private struct SFlexureSegmentClassification : IFlexureSegmentClassification
		{
			/// <summary>
			/// Slenderness classification.
			/// </summary>
			private readonly EFlexureSlendernessClassification mSlendernessClassification;

			/// <summary>
			/// Slenderness at which it would be noncompact under flexure.
			/// </summary>
			private readonly CIntermediateResult mLambdap;

			/// <summary>
			/// Slenderness at which it would be nonslender under flexure.
			/// </summary>
			private readonly CIntermediateResult mLambdar;

			/// <summary>
			/// Slenderness.
			/// </summary>
			private readonly CIntermediateResult mLambda;

			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="SlendernessClassification"></param>
			/// <param name="Lambda"></param>
			/// <param name="Lambdap"></param>
			/// <param name="Lambdar"></param>
			public SFlexureSegmentClassification( EFlexureSlendernessClassification SlendernessClassification, CIntermediateResult Lambda, CIntermediateResult Lambdap, CIntermediateResult Lambdar )
			{
				mSlendernessClassification = SlendernessClassification;
				mLambda = Lambda;
				mLambdap = Lambdap;
				mLambdar = Lambdar;
			}

			#region IFlexureSegmentClassification Members

			/// <summary>
			/// Lambda.
			/// </summary>
			public CIntermediateResult Lambda
			{
				get
				{
					return mLambda;
				}
			}

			/// <summary>
			/// Lambdap.
			/// </summary>
			public CIntermediateResult Lambdap
			{
				get
				{
					return mLambdap;
				}
			}

			/// <summary>
			/// Lambdar.
			/// </summary>
			public CIntermediateResult Lambdar
			{
				get
				{
					return mLambdar;
				}
			}

			/// <summary>
			/// The ratio of lambda to lambdar.
			/// </summary>
			public double Ratio
			{
				get 
				{
					if ( !MathEx.IsZero( Lambdar.Value ) )
						return Lambda.Value / Lambdar.Value;

					return 0;
				}
			}

			/// <summary>
			/// The slenderness classification.
			/// </summary>
			public EFlexureSlendernessClassification SlendernessClassification
			{
				get
				{
					return mSlendernessClassification;
				}
			}

			#endregion
		}

		/// <summary>
		/// CFlexureSectionClassifier.CSegment;
		/// </summary>
		private class CSegment : CSegment<EFlexureSlendernessClassification>
		{
			/// <summary>
			/// Built-up properties.
			/// </summary>
			private readonly IBuiltUpProperties mBuiltUpProperties;

			/// <summary>
			/// Any web slenderness classification that would help impact the calculations.
			/// </summary>
			private readonly DWebSlendernessClassification mWebClassification;

			/// <summary>
			/// The design code.
			/// </summary>
			private readonly IDesignCodeClassification mDesignCode;

			/// <summary>
			/// AISC shape of the section.
			/// </summary>
			private readonly EShape mSectionShape;

			/// <summary>
			/// Axis that is being evaluated for compactness.
			/// </summary>
			private readonly EAxis mAxis;

			/// <summary>
			/// Indicates if the flexure moment is positive.
			/// </summary>
			private readonly bool mPositiveMoment;

			/// <summary>
			/// Indicates if the section is singly symmetric.
			/// </summary>
			private readonly bool mIsSinglySymmetric;

			/// <summary>
			/// Result calculator.
			/// </summary>
			private readonly CResultCalculator mResultCalculator;

			/// <summary>
			/// GetSlenderness
			/// </summary>
			/// <param name="PositiveMoment"></param>
			/// <returns></returns>
			private double GetSlenderness( bool PositiveMoment )
			{
				// With no web delegate, or when it returns null, the slenderness passed to the
				// design code is 0.
				if ( mWebClassification != null )
				{
					IFlexureSegmentClassification WebClassification = mWebClassification( PositiveMoment );
					if ( WebClassification == null )
						return 0;

					return WebClassification.Lambda.Value;
				}
				
				return 0;
			}

			/// <summary>
			/// GetWebClassification
			/// </summary>
			/// <param name="PositiveMoment"></param>
			/// <returns></returns>
			private EFlexureSlendernessClassification GetWebClassification( bool PositiveMoment )
			{
				// Without web information the web is treated as slender, the most conservative
				// class.
				if ( mWebClassification != null )
				{
					IFlexureSegmentClassification WebClassification = mWebClassification( PositiveMoment );
					if ( WebClassification == null )
						return EFlexureSlendernessClassification.ClassSlender;

					return WebClassification.SlendernessClassification;
				}

				return EFlexureSlendernessClassification.ClassSlender;
			}

			/// <summary>
			/// Constructor for flexure segments.
			/// </summary>
			public CSegment( IDesignCodeClassification DesignCode, ESegmentType SegmentType, double Width, double Thickness, double Fy, double E, EShape SectionShape, EAxis Axis, bool PositiveMoment, bool IsSinglySymmetric, CResultCalculator ResultCalculator )
				: base( SegmentType, Width, Thickness, Fy, E )
			{
				// This overload leaves the built-up properties and the web delegate null. That
				// makes GetSlenderness return 0 and GetWebClassification return slender.
				mDesignCode = DesignCode;
				mSectionShape = SectionShape;
				mAxis = Axis;
				mPositiveMoment = PositiveMoment;
				mIsSinglySymmetric = IsSinglySymmetric;
				mResultCalculator = ResultCalculator;
			}

			/// <summary>
			/// Constructor for flexure segments.
			/// </summary>
			public CSegment( IDesignCodeClassification DesignCode, ESegmentType SegmentType, double Width, double Thickness, double Fy, double E, IBuiltUpProperties BuiltUpProperties, CFlexureSectionClassifier.DWebSlendernessClassification WebClassification, EShape SectionShape, EAxis Axis, bool PositiveMoment, bool IsSinglySymmetric, CResultCalculator ResultCalculator )
				: base( SegmentType, Width, Thickness, Fy, E )
			{
				mBuiltUpProperties = BuiltUpProperties;
				mWebClassification = WebClassification;
				mDesignCode = DesignCode;
				mSectionShape = SectionShape;
				mAxis = Axis;
				mPositiveMoment = PositiveMoment;
				mIsSinglySymmetric = IsSinglySymmetric;
				mResultCalculator = ResultCalculator;
			}

			/// <summary>
			/// ClassifyForFlexure
			/// </summary>
			/// <returns></returns>
			/// <remarks>
			/// This method classifies a segment based on AISC Table B4.1.
			/// </remarks>
			public SFlexureSegmentClassification ClassifyForFlexure()
			{
				CIntermediateResult Lambda = null;
				CIntermediateResult Lambdap = null;
				CIntermediateResult Lambdar = null;

				// Get the intermediate results.
				if ( mResultCalculator != null )
				{
					// All three values come only from the calculator and are dereferenced below,
					// so a calculator is required.
					Lambda = mResultCalculator.CalculateIntermediateResult( new DResultFunction( this.GetFlexureLambda ) );
					Lambdap = mResultCalculator.CalculateIntermediateResult( new DResultFunction( this.GetLambdap ), true /*Blocks*/ );
					Lambdar = mResultCalculator.CalculateIntermediateResult( new DResultFunction( this.GetLambdar ), true /*Blocks*/ );
				}

				// Get the classification.
				double[] LambdaLimits = { Lambdap.Value, Lambdar.Value };
				// With two limits, λ ≤ λp gives index 0 and λp < λ ≤ λr gives index 1; anything
				// else gives the last class. For example, with limits {9, 15}, λ = 12 gives index
				// 1.
				return new SFlexureSegmentClassification( GetClassification( Lambda.Value, LambdaLimits ), Lambda, Lambdap, Lambdar );
			}

			/// <summary>
			/// GetLambdap
			/// </summary>
			/// <returns></returns>
			private double? GetLambdap()
			{
				double LimitingValue, LimitingValue2;
				// The design code returns both limits at once, and λp is the first out value.
				mDesignCode.LimitingWidthToThicknessRatiosForFlexure( mSectionShape, SegmentType, mAxis, mPositiveMoment, mIsSinglySymmetric, GetWebClassification( mPositiveMoment ), GetE(), GetFy(), GetFlexureLambda().Value, mBuiltUpProperties, GetSlenderness( mPositiveMoment ), out LimitingValue, out LimitingValue2 );

				return LimitingValue;
			}

			/// <summary>
			/// GetLambdar
			/// </summary>
			/// <returns></returns>
			private double? GetLambdar()
			{
				double LimitingValue, LimitingValue2;
				// This is the same call as GetLambdap, and here the second out value is λr. The
				// web delegate therefore runs again for each limit.
				mDesignCode.LimitingWidthToThicknessRatiosForFlexure( mSectionShape, SegmentType, mAxis, mPositiveMoment, mIsSinglySymmetric, GetWebClassification(mPositiveMoment), GetE(), GetFy(), GetFlexureLambda().Value, mBuiltUpProperties, GetSlenderness( mPositiveMoment ), out LimitingValue, out LimitingValue2 );

				return LimitingValue2;
			}

			/// <summary>
			/// GetLambda
			/// </summary>
			/// <returns></returns>
			private double? GetFlexureLambda()
			{
				// A singly symmetric channel web uses hc from the built-up properties in place of
				// its width. Such a segment must be added with the overload that supplies built-up
				// properties.
				double Value;

				// All AISC shapes should go through this class.  So, this statement maps the general CHS width/thickness to the
				// more specific width/thickness for each shape.
				if ( mSectionShape == EShape.Channel && SegmentType == ESegmentType.Web_I_C && mIsSinglySymmetric )
					Value = mDesignCode.SlendernessRatio( mBuiltUpProperties.hc, GetThickness() );
				else
					Value = GetLambda().Value;

				return Value;
			}
		}

		/// <summary>
		/// IsSinglySymmetric
		/// </summary>
		private readonly bool mIsSinglySymmetric;

		/// <summary>
		/// Axis on which flexure is being evaluated.
		/// </summary>
		private readonly EAxis mAxis;

		/// <summary>
		/// Indicates if the flexure moment is positive.
		/// </summary>
		private readonly bool mPositiveMoment;

		/// <summary>
		/// The E modulus.
		/// </summary>
		private readonly double mE;

		/// <summary>
		/// The design code.
		/// </summary>
		private readonly IDesignCodeClassification mDesignCode;

		/// <summary>
		/// mFy
		/// </summary>
		private readonly double mFy;

		/// <summary>
		/// List of segments.
		/// </summary>
		private readonly List<CSegment> mSegments = new List<CSegment>();

		/// <summary>
		/// This result calculator.
		/// </summary>
		private readonly CResultCalculator mResultCalculator;

		/// <summary>
		/// FindSegmentFlexureClassification
		/// </summary>
		/// <param name="SegmentTypes"></param>
		/// <returns></returns>
		private IFlexureSegmentClassification FindSegmentFlexureClassification( ESegmentType[] SegmentTypes )
		{
			// This is nullable because the struct has no null of its own, and it stays null when
			// no segment matches.
			SFlexureSegmentClassification? FlexureClassificationWithHighestSlenderness = null;

			int i = 0;
			for ( ; i < mSegments.Count; i++ )
			{
				if ( SegmentTypes != null && Array.IndexOf( SegmentTypes, mSegments[i].SegmentType ) == -1 )
					continue;

				FlexureClassificationWithHighestSlenderness = mSegments[i].ClassifyForFlexure();
				break;
			}
			// The scan starts just after the first match. If nothing matched, i equals Count and
			// the loop is skipped.
			for ( int j = i + 1; j < mSegments.Count; j++ )
			{
				if ( SegmentTypes != null && Array.IndexOf( SegmentTypes, mSegments[j].SegmentType ) == -1 )
					continue;

				// A higher class wins outright, which relies on the enum values rising with
				// slenderness. Within the same class the higher λ/λr wins, and ties go to the
				// later segment.
				SFlexureSegmentClassification FlexureClassification = mSegments[j].ClassifyForFlexure();

				// Classification system defined by AISC specification.
				if ( FlexureClassification.SlendernessClassification > FlexureClassificationWithHighestSlenderness.Value.SlendernessClassification )
					FlexureClassificationWithHighestSlenderness = FlexureClassification;

				// This only applies when the compactness classes are same.
				if ( FlexureClassification.SlendernessClassification == FlexureClassificationWithHighestSlenderness.Value.SlendernessClassification )
				{
					if ( MathEx.IsLessOrEqualThan( FlexureClassificationWithHighestSlenderness.Value.Ratio, FlexureClassification.Ratio ) )
						FlexureClassificationWithHighestSlenderness = FlexureClassification;
				}
			}

			// An empty nullable converts to a null interface reference, so callers get null when
			// no segment matches.
			return FlexureClassificationWithHighestSlenderness;
		}

		/// <summary>
		/// Standardize the problematic Nullable<SFlexureSegmentClassification> warning.
		/// </summary>
		/// <param name="PositiveMoment"></param>
		/// <returns></returns>
		public delegate IFlexureSegmentClassification DWebSlendernessClassification( bool PositiveMoment );

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="DesignCode"></param>
		/// <param name="SectionShape"></param>
		/// <param name="E"></param>
		/// <param name="Fy"></param>
		/// <param name="ResultCalculator"></param>
		public CFlexureSectionClassifier( IDesignCodeClassification DesignCode, EShape SectionShape, double E, double Fy, bool IsSinglySymmetric, CResultCalculator ResultCalculator )
		{
			// This overload leaves the axis at its default value and PositiveMoment false.
			mDesignCode = DesignCode;
			mSectionShape = SectionShape;
			mIsSinglySymmetric = IsSinglySymmetric;
			mE = E;
			mFy = Fy;
			mResultCalculator = ResultCalculator;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="DesignCode"></param>
		/// <param name="SectionShape"></param>
		/// <param name="E"></param>
		/// <param name="Fy"></param>
		/// <param name="ResultCalculator"></param>
		public CFlexureSectionClassifier( IDesignCodeClassification DesignCode, EShape SectionShape, double E, double Fy, EAxis Axis, bool PositiveMoment, bool IsSinglySymmetric, CResultCalculator ResultCalculator )
		{
			mDesignCode = DesignCode;
			mSectionShape = SectionShape;
			mPositiveMoment = PositiveMoment;
			mIsSinglySymmetric = IsSinglySymmetric;
			mAxis = Axis;
			mE = E;
			mFy = Fy;
			mResultCalculator = ResultCalculator;
		}

		/// <summary>
		/// AddFlexureSegment
		/// </summary>
		/// <param name="SegmentType"></param>
		/// <param name="Width"></param>
		/// <param name="Thickness"></param>
		public void AddFlexureSegment( ESegmentType SegmentType, double Width, double Thickness )
		{
			// Segments added this way have no built-up properties or web delegate.
			mSegments.Add( new CSegment( mDesignCode, SegmentType, Width, Thickness, mFy, mE, mSectionShape, mAxis, mPositiveMoment, mIsSinglySymmetric, mResultCalculator ) );
		}

		/// <summary>
		/// AddFlexureSegment
		/// </summary>
		/// <param name="SegmentType"></param>
		/// <param name="Width"></param>
		/// <param name="Thickness"></param>
		/// <param name="BuiltUpProperties"></param>
		/// <param name="WebClassification"></param>
		public void AddFlexureSegment( ESegmentType SegmentType, double Width, double Thickness, IBuiltUpProperties BuiltUpProperties, DWebSlendernessClassification WebClassification )
		{
			mSegments.Add( new CSegment( mDesignCode, SegmentType, Width, Thickness, mFy, mE, BuiltUpProperties, WebClassification, mSectionShape, mAxis, mPositiveMoment, mIsSinglySymmetric, mResultCalculator ) );
		}

		#region ISectionClassifier Members

		/// <summary>
		/// SectionClassification.
		/// </summary>
		public IFlexureSegmentClassification SectionClassification
		{
			get
			{
				return FindSegmentFlexureClassification( null );
			}
		}

		/// <summary>
		/// UnstiffenedClassification.
		/// </summary>
		public IFlexureSegmentClassification UnstiffenedClassification
		{
			get
			{
				return FindSegmentFlexureClassification( CFlexureSectionClassifier.UNSTIFFENED_SEGMENT_TYPES );
			}
		}

		/// <summary>
		/// StiffenedClassification.
		/// </summary>
		public IFlexureSegmentClassification StiffenedClassification
		{
			get
			{
				return FindSegmentFlexureClassification( CFlexureSectionClassifier.STIFFENED_SEGMENT_TYPES );
			}
		}
		#endregion
	}

	/// <summary>
	/// CSegment
	/// </summary>
	/// <typeparam name="eSC"></typeparam>
	internal class CSegment<eSC>
	{
		/// <summary>
		/// Backing store of SegmenType.
		/// </summary>
		private readonly ESegmentType mSegmentType;

		/// <summary>
		/// Width of the segment.
		/// </summary>
		private readonly double mWidth;

		/// <summary>
		/// Thickness of the segment.
		/// </summary>
		private readonly double mThickness;

		/// <summary>
		/// Fy of the segment.
		/// </summary>
		private readonly double mFy;

		/// <summary>
		/// E modulus of the segment.
		/// </summary>
		private readonly double mE;
		/// <summary>
		/// The default of 1 holds for flexure segments, whose constructor never sets a quantity.
		/// </summary>
		private readonly int mQuantity = 1;

		/// <summary>
		/// List of slenderness classifications.
		/// </summary>
		private static List<eSC> s_enumValueList;

		/// <summary>
		/// static constructor
		/// </summary>
		static CSegment()
		{
			// Enum.GetValues sorts by underlying value, and GetClassification depends on that
			// order, from least to most slender. The list is built once for each eSC.
			Array enumValues = Enum.GetValues( typeof( eSC ) );
			s_enumValueList = new List<eSC>();
			foreach ( object enumValue in enumValues )
			{
				s_enumValueList.Add( (eSC)Enum.ToObject( typeof( eSC ), enumValue ) );
			}
		}

		/// <summary>
		/// GetLambda
		/// </summary>
		/// <returns></returns>
		protected double? GetLambda()
		{
			// This is plain double division, so a zero thickness yields infinity or NaN rather
			// than throwing. The result always has a value.
			return mWidth / mThickness;
		}

		/// <summary>
		/// GetWidth
		/// </summary>
		/// <returns></returns>
		protected double GetWidth()
		{
			return mWidth;
		}

		/// <summary>
		/// GetThickness
		/// </summary>
		/// <returns></returns>
		protected double GetThickness()
		{
			return mThickness;
		}

		/// <summary>
		/// GetFy
		/// </summary>
		/// <returns></returns>
		protected double GetFy()
		{
			return mFy;
		}

		/// <summary>
		/// GetE
		/// </summary>
		/// <returns></returns>
		protected double GetE()
		{
			return mE;
		}

		/// <summary>
		/// GetQuantity
		/// </summary>
		/// <returns></returns>
		protected int GetQuantity()
		{
			return mQuantity;
		}

		/// <summary>
		/// GetClassification.
		/// </summary>
		/// <param name="Lambda"></param>
		/// <param name="LambdaLimits"></param>
		/// <returns></returns>
		/// <remarks>
		/// This function is a little tricky (but not too bad).  The numbers of lambda limits provided should be one less than
		/// the number of slenderness classifications (like two lambda limits and (i.e. two points differentiating) and three 
		/// section classes [compact, noncompact, slender]).  Because of this relationship, a loop below will go through the 
		/// lambda limits from the last to 0 (not number of classifications to 0).  It will always start out with the slenderest
		/// classification, but if it matches any lambdalimits index, then the classification matching the lambdlimit index will
		/// be selected (remember this class only has one less lambda limit than it does classifications).
		/// </remarks>
		protected eSC GetClassification( double Lambda, double[] LambdaLimits )
		{
			// The result starts at the last, most slender value. Walking the limits downward,
			// every limit with λ at or below it lowers the class, so the lowest matching index
			// wins. Limits must ascend, and their count must stay below the number of enum values.
			eSC Classification = s_enumValueList[s_enumValueList.Count - 1];
			// λ exactly at a limit falls into the lower class. For example, with limits {9, 15}, λ
			// = 9 gives index 0, λ = 15 gives index 1, and λ = 20 keeps the last class.
			for ( int i = LambdaLimits.Length - 1; i >= 0; i-- )
			{
				if ( Lambda <= LambdaLimits[i] )
					Classification = s_enumValueList[i];
			}

			return Classification;
		}

		/// <summary>
		/// For build-up columns.
		/// </summary>
		/// <param name="Quantity"></param>
		/// <param name="SegmentType"></param>
		/// <param name="Width"></param>
		/// <param name="Thickness"></param>
		/// <param name="Fy"></param>
		/// <param name="E"></param>
		public CSegment( int Quantity, ESegmentType SegmentType, double Width, double Thickness, double Fy, double E )
		{
			mSegmentType = SegmentType;
			mWidth = Width;
			mThickness = Thickness;
			mFy = Fy;
			mE = E;
			mQuantity = Quantity;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="SegmentType"></param>
		/// <param name="Width"></param>
		/// <param name="Thickness"></param>
		/// <param name="Fy"></param>
		/// <param name="E"></param>
		public CSegment( ESegmentType SegmentType, double Width, double Thickness, double Fy, double E )
		{
			mSegmentType = SegmentType;
			mWidth = Width;
			mThickness = Thickness;
			mFy = Fy;
			mE = E;
		}

		/// <summary>
		/// Exposes the segment type.
		/// </summary>
		public ESegmentType SegmentType
		{
			get
			{
				return mSegmentType;
			}
		}
	}
}
