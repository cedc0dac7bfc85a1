/*
 * Keeps column loads per load case (Rup, Axial, InPlaneMoment, OutOfPlaneMoment, PufTop and
 * PufBottom) and answers queries for the case at the cursor's Current position. The non-amplified
 * getters return zero for Seismic load types. The Amplified getters return zero for Design load
 * types when seismic provisions are considered. Assign fills slots by explicit index and clears
 * the cached axial maxima, which are rebuilt on demand. Several Left and column-level quantities
 * are fixed at zero.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements.Loads;
using Reporting = SteelFrameConnectionElements.Reports;
using GBConnectionDesign.LanguageStrings;

namespace GBConnectionDesign.Loads
{
	public class ColumnDesignLoadsMomentConnectionsGB
	{
		/// <summary>
		/// The constructor takes PufTop and PufBottom before the moments while the report columns
		/// list the moments first; LoadType has no column attribute.
		/// </summary>
		private struct Load
		{
			private readonly string mDescription;
			private readonly double mRup;
			private readonly double mAxial;
			private readonly double mInPlaneMoment;
			private readonly double mOutOfPlaneMoment;
			private readonly double mPufTop;
			private readonly double mPufBottom;
			private readonly DesignLoadType mLoadType;
			
			public Load(string Description, double Rup, double Axial, double PufTop, double PufBottom, double InPlaneMoment, double OutOfPlaneMoment,
			            DesignLoadType LoadType)
			{
				mDescription = Description; mRup = Rup; mAxial = Axial; mInPlaneMoment = InPlaneMoment; mOutOfPlaneMoment = OutOfPlaneMoment; mPufTop = PufTop; mPufBottom = PufBottom; mLoadType = LoadType;
			}			

			[DataTableColumn( 0, "REPORT_RCL_00000086", typeof(GBStrings))]
			public string Description
			{
				get { return mDescription; }
			}

			[DataTableColumn(1, "Ru", DataType.Force)]
			public double Rup
			{
				get { return mRup; }
			}

			[DataTableColumn(2, "Pu", DataType.Force)]
			public double Axial
			{
				get { return mAxial; }
			}

			[DataTableColumn(3, "Mu33", DataType.ForcePerDistance)]
			public double InPlaneMoment
			{
				get { return mInPlaneMoment; }
			}

			[DataTableColumn(4, "Mu22", DataType.ForcePerDistance)]
			public double OutOfPlaneMoment
			{
				get { return mOutOfPlaneMoment; }
			}

			[DataTableColumn(5, "PufTop", DataType.Force)]
			public double PufTop
			{
				get { return mPufTop; }
			}

			[DataTableColumn(6, "PufBot", DataType.Force)]
			public double PufBottom
			{
				get { return mPufBottom; }
			}

			public DesignLoadType LoadType
			{
				get { return mLoadType; }
			}
		}
		
		private readonly Load[] mLoads;
		
		/// <summary>
		/// Null marks the maxima as stale, so starting at null makes the first MaxAxial call
		/// compute them.
		/// </summary>
		private double? mMaxAxialCompression = null;
		private double? mMaxAxialTension = null;
		
		private readonly bool mConsiderSeismicProvisions;
		private readonly ILoadsCursor mLoadsCursor;

		/// <summary>
		/// Resultant of the two components: axial 4 and shear 3 give 5.
		/// </summary>
		private double GetForceMagnitude(double Axial, double Shear)
		{
			return Math.Sqrt(Shear.Sqr() + Axial.Sqr());
		}
		
		/// <summary>
		/// Work is skipped only when both maxima are cached. The calculator gets the load count and
		/// two per-index functions, tension of the stored axial and the magnitude of its
		/// compression part, and writes its results into the cache fields. It reads stored values,
		/// so Seismic loads count here even though Axial() reports them as zero.
		/// </summary>
		private void CalculateMaxAxial()
		{
			if (mMaxAxialCompression != null && mMaxAxialTension != null)
				return;
			
			new AxialMaximumValuesCalculator(mLoadsCursor.Count).CalculateMaximumValues(loadIndex => GetTension(this.mLoads[loadIndex].Axial), loadIndex =>
			                                                                            Math.Abs(GetCompression(mLoads[loadIndex].Axial)), out this.mMaxAxialTension, out this.mMaxAxialCompression);
		}
		
		private double GetTension(double value)
		{
			return Math.Max(value, 0);
		}
		
		private double GetCompression(double value)
		{
			return Math.Min(value, 0);
		}
		
		/// <summary>
		/// Keys on the load type at the cursor's Current, so the value passed in must come from
		/// that same load.
		/// </summary>
		private double NonAmplifiedLoad(double value)
		{
			if(LoadType == DesignLoadType.Seismic)
				return 0;
			return value;
		}
		
		/// <summary>
		/// Returns zero only when seismic provisions are on and the current load is a Design load;
		/// with provisions off every value passes through.
		/// </summary>
		private double AmplifiedLoad(double value)
		{
			if(mConsiderSeismicProvisions && LoadType == DesignLoadType.Design)
				return 0;
			return value;
		}
		
		public ColumnDesignLoadsMomentConnectionsGB(ILoadsCursor loadsCursor, bool considerSeismicProvisions)
		{
			mLoadsCursor = loadsCursor;
			mConsiderSeismicProvisions = considerSeismicProvisions;
			
			mLoads = new Load[loadsCursor.Count];
		}
		
		public void Assign(int Index, string Description, double Rup, double Axial, double PufTop, double PufBottom, double InPlaneMoment,
		                     double OutOfPlaneMoment, DesignLoadType loadType)
		{
			mLoads[Index] = new Load(Description, Rup, Axial, PufTop, PufBottom, InPlaneMoment, OutOfPlaneMoment, loadType);
			
			mMaxAxialCompression = null;
			mMaxAxialTension = null;
		}

		public int Count
		{
			get { return mLoadsCursor.Count; }
		}
		public string Description
		{
			get { return mLoads[mLoadsCursor.Current].Description; }
		}
		public int ID
		{
			get { return mLoadsCursor.CurrentID; }
		}

		public double Rup()
		{
			return NonAmplifiedLoad(mLoads[mLoadsCursor.Current].Rup);
		}
		public double Axial()
		{
			return NonAmplifiedLoad(mLoads[mLoadsCursor.Current].Axial);
		}
		/// <summary>
		/// Math.Atan2 takes the quadrant from the signs of both Rup and Axial: Rup 10 and Axial 10
		/// give π/4 radians before conversion, and a Seismic load, with both zeroed, gives 0.
		/// </summary>
		public double ForceAngle()
		{
			return MathEx.RadToDeg(Math.Atan2(Rup(), Axial()));
		}
		public double AxialTension()
		{
			return GetTension(NonAmplifiedLoad(mLoads[mLoadsCursor.Current].Axial));
		}
		public double AxialCompression()
		{
			return GetCompression(NonAmplifiedLoad(mLoads[mLoadsCursor.Current].Axial));
		}
		public double InPlaneMoment()
		{
			return NonAmplifiedLoad(mLoads[mLoadsCursor.Current].InPlaneMoment);
		}
		public double OutOfPlaneMoment()
		{
			return NonAmplifiedLoad(mLoads[mLoadsCursor.Current].OutOfPlaneMoment);
		}
		public double PufTop()
		{
			return NonAmplifiedLoad(mLoads[mLoadsCursor.Current].PufTop);
		}
		public double PufBottom()
		{
			return NonAmplifiedLoad(mLoads[mLoadsCursor.Current].PufBottom);
		}
		/// <summary>
		/// The tension and compression getters for PufTop and PufBottom read stored values, without
		/// the Seismic filter that PufTop() and PufBottom() apply.
		/// </summary>
		public double PufTopTension()
		{
			return GetTension(mLoads[mLoadsCursor.Current].PufTop);
		}
		public double PufBottomTension()
		{
			return GetTension(mLoads[mLoadsCursor.Current].PufBottom);
		}
		public double PufTopCompression()
		{
			return GetCompression(mLoads[mLoadsCursor.Current].PufTop);
		}
		public double PufBottomCompression()
		{
			return GetCompression(mLoads[mLoadsCursor.Current].PufBottom);
		}
		public double PufTopLeftTension()
		{
			return GetTension(PufTopLeft());
		}
		public double PufBottomLeftTension()
		{
			return GetTension(PufBottomLeft());
		}
		public double PufTopLeftCompression()
		{
			return GetCompression(PufTopLeft());
		}
		public double PufBottomLeftCompression()
		{
			return GetCompression(PufBottomLeft());
		}
		/// <summary>
		/// Compares magnitudes: PufTop -4 and PufBottom 6 give 6.
		/// </summary>
		public double MaxPuf()
		{
			return Math.Max(Math.Abs(mLoads[mLoadsCursor.Current].PufTop), Math.Abs(mLoads[mLoadsCursor.Current].PufBottom));
		}
		public double MaxPufTension()
		{
			return Math.Max(GetTension(mLoads[mLoadsCursor.Current].PufTop), GetTension(mLoads[mLoadsCursor.Current].PufBottom));
		}
		/// <summary>
		/// The minimum of two non-positive values is the larger compression: PufTop -4 and
		/// PufBottom 6 give -4, and -4 with -7 gives -7.
		/// </summary>
		public double MaxPufCompression()
		{
			return Math.Min(GetCompression(mLoads[mLoadsCursor.Current].PufTop), GetCompression(mLoads[mLoadsCursor.Current].PufBottom));
		}
		/// <summary>
		/// The Left values are constant zero, so every Left tension and compression getter and
		/// MaxPufLeft also return zero.
		/// </summary>
		public double PufTopLeft()
		{
			return 0;
		}
		public double PufBottomLeft()
		{
			return 0;
		}
		public double MaxPufLeft()
		{
			return Math.Max(Math.Abs(PufTopLeft()), Math.Abs(PufBottomLeft()));
		}
		
		public double AmplifiedRup()
		{
			return AmplifiedLoad(mLoads[mLoadsCursor.Current].Rup);
		}
		public double AmplifiedAxial()
		{
			return AmplifiedLoad(mLoads[mLoadsCursor.Current].Axial);
		}
		
		public double AmplifiedInPlaneMoment()
		{
			return AmplifiedLoad(mLoads[mLoadsCursor.Current].InPlaneMoment);
		}
		
		public double MaxAxialCompression()
		{
			CalculateMaxAxial();
			
			return (double) mMaxAxialCompression;
		}
		
		public double MaxAxialTension()
		{
			CalculateMaxAxial();
			return (double) mMaxAxialTension;
		}

		/// <summary>
		/// These column-level quantities are constant zero in this class.
		/// </summary>
		public double ColumnAxialCompression()
		{
			return 0;
		}
		public double MaxCompressionBucklingForce()
		{
			return 0;
		}
		
		public double PanelZoneShear()
		{
			return 0;
		}

		public DesignLoadType LoadType
		{
			get
			{
				return mLoads[mLoadsCursor.Current].LoadType;
			}
		}
		
		public IDataTable DataTable
		{
			get
			{
				return new StructArrayDataTable<Load>(mLoads);
			}
		}
	}
}
