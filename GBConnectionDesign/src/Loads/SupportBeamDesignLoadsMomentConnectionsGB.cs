/*
 * Stores, per load case, the beam end reaction, axial force, in-plane moment, PufTop and PufBottom
 * values, and the column's shear and M22 moment, and returns the row selected by the shared loads
 * cursor. Accessors return stored values, with MaxPuf and InPlaneMomentPositive giving
 * absolute-value forms. The largest axial tension and compression over all rows are computed
 * lazily and cached, and Assign clears that cache, so rows assigned after a maximum was read still
 * produce fresh maxima on the next call. DataTable exposes the full array for reports.
 */
namespace GBConnectionDesign.Loads
{
	using System;
	using System.Linq;

	using ConnectionDesignFramework.Reports;
	using SteelFrameConnectionElements.Loads;
	using global::GBConnectionDesign.LanguageStrings;
	using General.Core;
	using ConnectionDesignFramework.Design;

	public class SupportBeamDesignLoadsMomentConnectionsGB : IDesignLoads
	{
		private readonly ILoadsCursor mLoadsCursor;

		/// <summary>
		/// Column attributes 0 to 7 set the report order; the constructor takes ColumnM22 before
		/// ColumnV2, while the table lists Vu2 before Mu22.
		/// </summary>
		struct Load
		{
			private readonly string mDescription;
			private readonly double mRup;
			private readonly double mAxial;
			private readonly double mPufTop;
			private readonly double mPufBottom;
			private readonly double mColumnM22;
			private readonly double mColumnV2;
			private readonly double mInPlaneMoment;

			public Load(string Description, double Rup, double Axial, double InPlaneMoment,
				double PufTop, double PufBottom, double ColumnM22, double ColumnV2)
			{
				mDescription = Description;
				mRup = Rup;
				mAxial = Axial;
				mInPlaneMoment = InPlaneMoment;

				mPufTop = PufTop;
				mPufBottom = PufBottom;
				mColumnM22 = ColumnM22;
				mColumnV2 = ColumnV2;
			}

			[DataTableColumn(0, nameof(GBStrings.REPORT_RCL_00000086), typeof(GBStrings))]
			public string Description => mDescription;

			[DataTableColumn(1, "Ru", DataType.Force)]
			[DataTableColumnTopHeading(nameof(GBStrings.REPORT_RCL_00000088), typeof(GBStrings))]
			public double Rup => mRup;

			[DataTableColumn(2, "Pu", DataType.Force)]
			[DataTableColumnTopHeading(nameof(GBStrings.REPORT_RCL_00000088), typeof(GBStrings))]
			public double Axial => mAxial;

			[DataTableColumn(3, "Mu", DataType.Moment)]
			[DataTableColumnTopHeading(nameof(GBStrings.REPORT_RCL_00000088), typeof(GBStrings))]
			public double InPlaneMoment => mInPlaneMoment;

			[DataTableColumn(4, "PufTop", DataType.Force)]
			[DataTableColumnTopHeading(nameof(GBStrings.REPORT_RCL_00000088), typeof(GBStrings))]
			public double PufTop => mPufTop;

			[DataTableColumn(5, "PufBot", DataType.Force)]
			[DataTableColumnTopHeading(nameof(GBStrings.REPORT_RCL_00000088), typeof(GBStrings))]
			public double PufBottom => mPufBottom;

			[DataTableColumn(6, "Vu2", DataType.Force)]
			[DataTableColumnTopHeading(nameof(GBStrings.REPORT_RCL_00000089), typeof(GBStrings))]
			public double ColumnV2 => mColumnV2;

			[DataTableColumn(7, "Mu22", DataType.Moment)]
			[DataTableColumnTopHeading(nameof(GBStrings.REPORT_RCL_00000089), typeof(GBStrings))]
			public double ColumnM22 => mColumnM22;
		}

		private readonly Load[] mLoads;

		private double? mMaxAxialCompression;
		private double? mMaxAxialTension;

		private double GetForceMagnitude(double Axial, double Shear)
		{
			return Math.Sqrt(MathExtensions.MathEx.Sqr(Shear) + MathExtensions.MathEx.Sqr(Axial));
		}

		/// <summary>
		/// Skips the scan while both maxima are cached; the calculator gets one delegate per
		/// direction and writes the results through the out arguments in the same
		/// tension-then-compression order.
		/// </summary>
		private void CalculateMaxAxial()
		{
			if (mMaxAxialCompression.HasValue && mMaxAxialTension.HasValue)
				return;

			new AxialMaximumValuesCalculator(mLoadsCursor.Count).CalculateMaximumValues(
				(loadIndex)=>GetAxialTension(loadIndex),
				(loadIndex) => GetAxialCompression (loadIndex),
				out mMaxAxialTension,
				out mMaxAxialCompression
				);
		}

		/// <summary>
		/// Both helpers return non-negative magnitudes: axial 40 gives tension 40 and compression
		/// 0, and axial -25 gives tension 0 and compression 25.
		/// </summary>
		private double GetAxialTension(int LoadIndex) => Math.Abs(Math.Max(mLoads[LoadIndex].Axial, 0));
		private double GetAxialCompression(int LoadIndex) => Math.Abs(Math.Min(mLoads[LoadIndex].Axial, 0));

		#region Interface

		public SupportBeamDesignLoadsMomentConnectionsGB(ILoadsCursor LoadsCursor)
		{
			mLoadsCursor = LoadsCursor;
			// Fixed-size array from the cursor count at construction; indices passed to Assign and
			// the cursor's Current must stay within it.
			mLoads = new Load[LoadsCursor.Count];
		}

		public void Assign(int index, string Description, double Rup, double Axial, double InPlaneMoment, 
			double PufTop, double PufBottom, double ColumnM22, double ColumnV2)
		{
			mLoads[index] = new Load(Description, Rup, Axial, InPlaneMoment, PufTop, PufBottom, ColumnM22, ColumnV2);
			// Clearing both cached maxima makes the next MaxAxialCompression or MaxAxialTension
			// call rescan all rows, including the one just replaced.
			mMaxAxialCompression = null;
			mMaxAxialTension = null;
		}

		public int Count => mLoadsCursor.Count;

		public string Description => mLoads[mLoadsCursor.Current].Description;

		public int ID => mLoadsCursor.CurrentID;

		public IDataTable DataTable => new StructArrayDataTable<Load>(mLoads);

		public double Rup() => mLoads[mLoadsCursor.Current].Rup;

		public double Axial() => mLoads[mLoadsCursor.Current].Axial;

		public double InPlaneMoment() => mLoads[mLoadsCursor.Current].InPlaneMoment;

		/// <summary>
		/// Magnitude of the current moment, so -15 and 15 both give 15.
		/// </summary>
		public double InPlaneMomentPositive() => Math.Abs(mLoads[mLoadsCursor.Current].InPlaneMoment);

		public double PufTop() => mLoads[mLoadsCursor.Current].PufTop;

		public double PufBottom() => mLoads[mLoadsCursor.Current].PufBottom;

		/// <summary>
		/// Larger of the two magnitudes: PufTop -12 and PufBottom 8 give 12.
		/// </summary>
		public double MaxPuf() => Math.Max(Math.Abs(mLoads[mLoadsCursor.Current].PufTop), Math.Abs(mLoads[mLoadsCursor.Current].PufBottom));

		/// <summary>
		/// Runs the cached scan if needed and returns compression as a positive magnitude.
		/// </summary>
		public double MaxAxialCompression()
		{
			CalculateMaxAxial();
			return mMaxAxialCompression.Value;
		}

		public double MaxAxialTension()
		{
			CalculateMaxAxial();
			return mMaxAxialTension.Value;
		}

		public double ColumnV2() => mLoads[mLoadsCursor.Current].ColumnV2;

		public double ColumnM22() => mLoads[mLoadsCursor.Current].ColumnM22;
		#endregion

	}
}
