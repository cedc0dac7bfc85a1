/*
 * Stores, per load case, the beam end reaction, axial force and in-plane moment together with the
 * column's axial force and two moments, and serves the row selected by the shared loads cursor.
 * Each row carries a DesignLoadType that splits the beam forces into two views: the plain
 * accessors return zero for Seismic rows and the Amplified accessors return zero for Design rows,
 * while column values pass through unchanged. The largest axial tension and compression over all
 * rows are computed on first request and cached in two nullable fields. DataTable exposes every
 * stored row for reporting.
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

	public class SupportBeamDesignLoadsDWPlateGB : IDesignLoads
	{
		/// <summary>
		/// One load case as stored; attribute indexes 0 to 6 fix the report column order, with the
		/// beam values grouped under one top heading and the column values under another, and
		/// LoadType carries no column attribute.
		/// </summary>
		private struct Load
		{
			private readonly string mDescription;
			private readonly double mRup;
			private readonly double mAxial;
			private readonly double mInPlaneMoment;
			private readonly double mColumnAxial;
			private readonly double mColumnM22;
			private readonly double mColumnM33;

			private readonly DesignLoadType mLoadType;

			public Load(string Description, double Rup, double Axial, double InPlaneMoment,
				double ColumnAxial, double ColumnM22, double ColumnM33, DesignLoadType LoadType)
			{
				mDescription = Description;
				mRup = Rup;
				mAxial = Axial;
				mInPlaneMoment = InPlaneMoment;
				mColumnAxial = ColumnAxial;
				mColumnM22 = ColumnM22;
				mColumnM33 = ColumnM33;
				mLoadType = LoadType;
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

			[DataTableColumn(4, "Pu", DataType.Force)]
			[DataTableColumnTopHeading(nameof(GBStrings.REPORT_RCL_00000089), typeof(GBStrings))]
			public double ColumnAxial => mColumnAxial;

			[DataTableColumn(5, "Mu22", DataType.Moment)]
			[DataTableColumnTopHeading(nameof(GBStrings.REPORT_RCL_00000089), typeof(GBStrings))]
			public double ColumnM22 => mColumnM22;

			[DataTableColumn(6, "Mu33", DataType.Moment)]
			[DataTableColumnTopHeading(nameof(GBStrings.REPORT_RCL_00000089), typeof(GBStrings))]
			public double ColumnM33 => mColumnM33;

			public DesignLoadType LoadType => mLoadType;
		}

		private readonly Load[] mLoads;
		private readonly ILoadsCursor mLoadsCursor;

		private double? mMaxAxialCompression;
		private double? mMaxAxialTension;

		/// <summary>
		/// Resultant as a hypotenuse, so shear 3 and axial 4 give 5; the sign of either input is
		/// lost.
		/// </summary>
		private double GetForceMagnitude(double Axial, double Shear)
		{
			return Math.Sqrt(MathExtensions.MathEx.Sqr(Shear) + MathExtensions.MathEx.Sqr(Axial));
		}

		/// <summary>
		/// Returns early once both maxima are set, so the rows are scanned at most once while both
		/// stay cached; the calculator writes tension into the first out argument and compression
		/// into the second, matching the order of the two delegates.
		/// </summary>
		private void CalculateMaxAxial()
		{
			if (mMaxAxialCompression.HasValue && mMaxAxialTension.HasValue)
				return;

			// Compression is taken as a magnitude here: axial -25 gives compression 25 and tension 0,
			// while axial 40 gives tension 40 and compression 0.
			new AxialMaximumValuesCalculator(mLoadsCursor.Count).CalculateMaximumValues(
				(loadIndex) => GetTension(mLoads[loadIndex].Axial),
				(loadIndex) => Math.Abs(GetCompression(mLoads[loadIndex].Axial)),
				out mMaxAxialTension,
				out mMaxAxialCompression
				);
		}

		/// <summary>
		/// Keeps only the positive part: 40 stays 40, -25 becomes 0.
		/// </summary>
		private double GetTension(double value)
		{
			return  MathExtensions.MathEx.Max(value, 0);
		}

		/// <summary>
		/// Keeps only the negative part, still signed: -25 stays -25, 40 becomes 0;
		/// CalculateMaxAxial takes the absolute value.
		/// </summary>
		private double GetCompression(double value)
		{
			return MathExtensions.MathEx.Min(value, 0);
		}

		/// <summary>
		/// Reads the load type of the cursor's current row, so the value passed in must come from
		/// that same row; Seismic rows give 0 and any other type passes the value through.
		/// </summary>
		private double NonAmplifiedLoad(double value)
		{
			return (LoadType != DesignLoadType.Seismic) ? value : 0;
		}

		/// <summary>
		/// Design rows give 0 and any other type passes the value through; together with
		/// NonAmplifiedLoad, a Design row shows only through the plain accessors and a Seismic row
		/// only through the Amplified ones.
		/// </summary>
		private double AmplifiedLoad(double value)
		{
			return (LoadType != DesignLoadType.Design) ? value : 0;
		}


		#region Interface

		public SupportBeamDesignLoadsDWPlateGB(ILoadsCursor LoadsCursor)
		{
			mLoadsCursor = LoadsCursor;
			// Array size is fixed here from the cursor count, and slots left unassigned read as
			// default rows with zero forces.
			mLoads = new Load[LoadsCursor.Count];
		}

		public void Assign(int Index, string Description, double Rup, double Axial, double InPlaneMoment,
				double ColumnAxial, double ColumnM22, double ColumnM33, DesignLoadType LoadType)
		{
			mLoads[Index] = new Load(Description, Rup, Axial, InPlaneMoment, ColumnAxial, ColumnM22, ColumnM33, LoadType);
		}

		public int Count => mLoadsCursor.Count;

		public string Description => mLoads[mLoadsCursor.Current].Description;

		public int ID => mLoadsCursor.CurrentID;

		public double Rup() => NonAmplifiedLoad(mLoads[mLoadsCursor.Current].Rup);

		public double InPlaneMoment() => NonAmplifiedLoad(mLoads[mLoadsCursor.Current].InPlaneMoment);

		/// <summary>
		/// Column forces are returned as stored, whatever the row's load type.
		/// </summary>
		public double ColumnAxial() => mLoads[mLoadsCursor.Current].ColumnAxial;

		public double ColumnM22() => mLoads[mLoadsCursor.Current].ColumnM22;

		public double ColumnM33() => mLoads[mLoadsCursor.Current].ColumnM33;

		public double AmplifiedRup() => AmplifiedLoad(mLoads[mLoadsCursor.Current].Rup);

		public double AmplifiedAxial() => AmplifiedLoad(mLoads[mLoadsCursor.Current].Axial);

		public double AmplifiedInPlaneMoment() => AmplifiedLoad(mLoads[mLoadsCursor.Current].InPlaneMoment);

		/// <summary>
		/// Uses the stored Rup and Axial of the current row whatever its load type.
		/// </summary>
		public double AmplifiedForceMagnitude()
		{
			return GetForceMagnitude(mLoads[mLoadsCursor.Current].Axial,
				mLoads[mLoadsCursor.Current].Rup);
		}

		public double AmplifiedForceAngle()
		{
			// Angle in degrees of the amplified shear over the amplified axial: Rup 3 and Axial 3
			// give 45, and a Design row, whose amplified values are both 0, gives Math.Atan2(0, 0)
			// = 0.
			return MathExtensions.MathEx.RadToDeg(Math.Atan2(AmplifiedRup(), AmplifiedAxial()));
		}

		public double Axial() => NonAmplifiedLoad(mLoads[mLoadsCursor.Current].Axial);

		/// <summary>
		/// Runs the one-time scan if needed, then reads the cached compression as a positive
		/// magnitude.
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

		public DesignLoadType LoadType => mLoads[mLoadsCursor.Current].LoadType;

		public IDataTable DataTable => new StructArrayDataTable<Load>(mLoads);

		#endregion

	}
}
