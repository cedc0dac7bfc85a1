/*
 * Stores one axial load per load case in slots addressed by a shared loads cursor, and answers
 * queries for whichever case the cursor currently points at. Assign writes into the slot at the
 * cursor's Current position and clears the cached maxima. MaxAxialCompression and MaxAxialTension
 * rebuild those maxima lazily over the whole array. Positive axial values count as tension and
 * zero or negative ones as compression. The Amplified methods drop Design loads when seismic
 * provisions are on.
 */
using SteelFrameConnectionElements.Loads;
using System;
using ConnectionDesignFramework.Reports;
using General.Core;
using Reporting = SteelFrameConnectionElements.Reports;
using GBConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.Loads
{
	public class AxialDesignLoadsGB : IDesignLoads
	{
		/// <summary>
		/// Only Desription and Axial carry DataTableColumn attributes, so Restrained and LoadType
		/// are kept for queries but are not tagged as report columns.
		/// </summary>
		private struct Load
		{
			private readonly string mDescription;
			private readonly double mAxial;
			private readonly DesignLoadType mLoadType;	
			readonly bool m_restrained;

			public Load(string Description, double Axial, bool restrained, DesignLoadType LoadType)
			{
				mDescription = Description;
				mAxial = Axial;
				mLoadType = LoadType;
				m_restrained = restrained;
			}
								
			[DataTableColumn( 0, "REPORT_RCL_00000086", typeof (GBStrings ) )]
			public string Desription
			{
				get { return mDescription; }
			}

			[DataTableColumn(0, "Pu", DataType.Force)]
			public double Axial
			{
				get { return mAxial; }
			}

			public bool Restrained
			{
				get { return m_restrained; }
			}

			public DesignLoadType LoadType
			{
				get { return mLoadType; }
			}	
		}
		
		private readonly ILoadsCursor mLoadsCursor;
		private readonly Load[] mLoads;
		
		/// <summary>
		/// A null cache means stale; starting at 0.0 rather than null means both maxima read as
		/// zero until the first Assign clears them.
		/// </summary>
		private double? mMaxAxialCompression = 0.0;
		private double? mMaxAxialTension = 0.0;
		
		private readonly bool mConsiderSeismicProvisions;

		/// <summary>
		/// Loads with Axial above zero feed the tension maximum and all others feed the compression
		/// maximum, both as magnitudes: loads +5, -8 and -3 give tension 5 and compression 8. It
		/// reads stored values directly, so an overriding Axial() does not change these maxima.
		/// </summary>
		private void UpdateMaxAxial()
		{
			if (mMaxAxialCompression != null || mMaxAxialTension != null)
				return;

			mMaxAxialTension = 0.0;
			mMaxAxialCompression = 0.0;
			foreach (Load load in mLoads)
			{
				if (load.Axial > 0)
				{
					mMaxAxialTension = Math.Max((double) mMaxAxialTension, Math.Abs(load.Axial));
				}
				else
				{
					mMaxAxialCompression = Math.Max((double) mMaxAxialCompression, Math.Abs(load.Axial));
				}
			}
		}
		
		public AxialDesignLoadsGB(ILoadsCursor LoadsCoursor, bool considerSeismicProvisions)
		{
			mLoadsCursor = LoadsCoursor;

			// The array is sized from the cursor's Count at construction, so Current must stay
			// below that count on every later Assign or read.
			mLoads = new Load[LoadsCoursor.Count];

			mConsiderSeismicProvisions = considerSeismicProvisions;
		}

		public void Assign(string description, double axial, bool restrained, DesignLoadType loadType)
		{
			mLoads[mLoadsCursor.Current] = new Load(description, axial, restrained, loadType);

			mMaxAxialCompression = null;
			mMaxAxialTension = null;
		}

		public virtual double Axial()
		{
			return mLoads[mLoadsCursor.Current].Axial;
		}

		public bool Restrained()
		{
			return mLoads[mLoadsCursor.Current].Restrained;
		}
		
		/// <summary>
		/// Never positive: an axial of -8 returns -8 and +5 returns 0; AxialTension mirrors this
		/// with Math.Max.
		/// </summary>
		public double AxialCompression()
		{
			return Math.Min(Axial(), 0);
		}
		
		public double AxialTension()
		{
			return Math.Max(Axial(), 0);
		}
		
		public double AmplifiedAxial()
		{
			// Design loads count for nothing when seismic provisions apply; otherwise the stored
			// value is read directly, not through the overridable Axial().
			if(mConsiderSeismicProvisions && LoadType == DesignLoadType.Design)
				return 0;
			return mLoads[mLoadsCursor.Current].Axial;
		}
		
		public double AmplifiedAxialCompression()
		{
			return Math.Min(AmplifiedAxial(), 0);
		}
		public double AmplifiedAxialTension()
		{
			return Math.Max(AmplifiedAxial(), 0);
		}

		public DesignLoadType LoadType
		{
			get
			{
				return mLoads[mLoadsCursor.Current].LoadType;
			}
		}
		public double AmplifiedRup()
		{
			return 0;
		}
		
		public double AmplifiedInPlaneMoment()
		{
			return 0;
		}
		
		public double MaxAxialCompression()
		{
			this.UpdateMaxAxial();
			
			return (double) mMaxAxialCompression;
		}
		
		public double MaxAxialTension()
		{
			this.UpdateMaxAxial();
			
			return (double) mMaxAxialTension;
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
