/*
 * Holds one set of column and two brace loads per load case and exposes them for the case at the
 * cursor's Current position. Assign fills slots by explicit index, while every getter reads the
 * slot at Current, so all indices must be filled before the cursor iterates. Values come back
 * exactly as stored, with no sign splitting, caching or load-type filtering. DataTable exposes the
 * whole array for reporting.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements.Loads;
using GBConnectionDesign.LanguageStrings;

namespace GBConnectionDesign.Loads
{
	public class ColumnBaseGussetDesignLoadsGB
	{
		/// <summary>
		/// The column values share one top heading in the report table, each brace axial gets its
		/// own column label under a Pu heading, and LoadType has no column attribute.
		/// </summary>
		private struct Load
		{
			private readonly string mDescription;
			private readonly double mColAxial;
			private readonly double mColM22;
			private readonly double mColM33;
			private readonly double mColV2;
			private readonly double mColV3;
			private readonly double mBrace1Axial;
			private readonly double mBrace2Axial;
			private readonly DesignLoadType mLoadType;
			
			public Load(string Description, double ColAxial, double ColM22, double ColM33, double ColV2, double ColV3, double Brace1Axial, double Brace2Axial,
			            DesignLoadType LoadType)
			{
				mDescription = Description; mColAxial = ColAxial; mColM22 = ColM22; mColM33 = ColM33; mColV2 = ColV2; mColV3 = ColV3; mBrace1Axial = Brace1Axial; mBrace2Axial = Brace2Axial; mLoadType = LoadType;
			}
						
			[DataTableColumn( 0, "REPORT_RCL_00000086", typeof(GBStrings))]
			public string Description
			{
				get { return mDescription; }
			}
			
			[DataTableColumn(1, "Pu", DataType.Force)]
			[DataTableColumnTopHeading( "REPORT_RCL_00000089", typeof(GBStrings))]
			public double ColAxial
			{
				get { return mColAxial; }
			}
			
			//M22
			[DataTableColumn(2, "Mu22", DataType.ForcePerDistance)]
			[DataTableColumnTopHeading( "REPORT_RCL_00000089", typeof(GBStrings))]
			public double ColM22
			{
				get { return mColM22; }
			}
			
			//M33
			[DataTableColumn(4, "Mu33", DataType.ForcePerDistance)]
			[DataTableColumnTopHeading( "REPORT_RCL_00000089", typeof(GBStrings))]
			public double ColM33
			{
				get { return mColM33; }
			}

			//Vu2
			[DataTableColumn(5, "Vu2", DataType.Force)]
			[DataTableColumnTopHeading( "REPORT_RCL_00000089", typeof(GBStrings))]
			public double ColV2
			{
				get { return mColV2; }
			}

			//Vu3
			[DataTableColumn(6, "Vu3", DataType.Force)]
			[DataTableColumnTopHeading( "REPORT_RCL_00000089", typeof(GBStrings))]
			public double ColV3
			{
				get { return mColV3; }
			}

			[DataTableColumn(7, "REPORT_RCL_00000129", typeof(GBStrings), DataType.Force)]
			[DataTableColumnTopHeading("Pu")]
			public double Brace1Axial
			{
				get { return mBrace1Axial; }
			}

			[DataTableColumn(8, "REPORT_RCL_0000012A", typeof(GBStrings), DataType.Force)]
			[DataTableColumnTopHeading("Pu")]
			public double Brace2Axial
			{
				get { return mBrace2Axial; }
			}

			public DesignLoadType LoadType
			{
				get { return mLoadType; }
			}
		}
		
		private readonly Load[] mLoads;
		private readonly ILoadsCursor mLoadsCursor;
		
		public ColumnBaseGussetDesignLoadsGB(ILoadsCursor LoadsCursor)
		{
			mLoadsCursor = LoadsCursor;
			// Slots not yet assigned keep the struct default, so their doubles read as zero and
			// Description as null.
			mLoads = new Load[LoadsCursor.Count];
		}
		
		/// <summary>
		/// Assign takes shears before moments while the Load constructor takes moments before
		/// shears; the call below maps each argument by name, so reordering either parameter list
		/// must keep that mapping.
		/// </summary>
		public void Assign(int Index, string Description, double ColAxial, double ColV2, double ColV3, double ColM22, double ColM33, double Brace1Axial, double Brace2Axial,
		                   DesignLoadType LoadType)
		{
			mLoads[Index] = new Load(Description, ColAxial, ColM22, ColM33, ColV2, ColV3, Brace1Axial, Brace2Axial, LoadType);
		}
		
		
		public string Description
		{
			get { return mLoads[mLoadsCursor.Current].Description; }
		}

		public double ColAxial
		{
			get { return mLoads[mLoadsCursor.Current].ColAxial; }
		}

		public double ColM22
		{
			get { return mLoads[mLoadsCursor.Current].ColM22; }
		}
		
		public double ColM33
		{
			get { return mLoads[mLoadsCursor.Current].ColM33; }
		}

		public double ColV2
		{
			get { return mLoads[mLoadsCursor.Current].ColV2; }
		}
		
		public double ColV3
		{
			get { return mLoads[mLoadsCursor.Current].ColV3; }
		}

		public double Brace1Axial
		{
			get { return mLoads[mLoadsCursor.Current].Brace1Axial; }
		}

		public double Brace2Axial
		{
			get { return mLoads[mLoadsCursor.Current].Brace2Axial; }
		}

		public DesignLoadType LoadType
		{
			get { return mLoads[mLoadsCursor.Current].LoadType; }
		}

		public IDataTable DataTable
		{
			// A new table object is built on each access over the current array contents.
			get { return new StructArrayDataTable<Load>(mLoads); }
		}
	}
}
