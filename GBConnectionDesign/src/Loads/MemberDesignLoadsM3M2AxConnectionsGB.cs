/*
 * Holds one row per load case with an axial force and in-plane and out-of-plane moments, filled by
 * index through Assign, and returns the row that the shared loads cursor points at. The array is
 * sized from the cursor's count at construction, so Assign indices run from 0 to Count-1, and a
 * row never assigned reads as a default struct with a null description and zero forces. DataTable
 * wraps the same array for reports, with one column per attributed property of Load.
 */
namespace GBConnectionDesign.Loads
{
	using ConnectionDesignFramework.Design;
	using ConnectionDesignFramework.Reports;
	using global::GBConnectionDesign.LanguageStrings;
	using General.Core;

	public class MemberDesignLoadsM3M2AxConnectionsGB
	{
		struct Load
		{
			private readonly string m_description;
			private readonly double m_axial;
			private readonly double m_inPlaneMoment;
			private readonly double m_outOfPlaneMoment;

			public Load(string description, double axial, double inPlaneMoment, double outOfPlaneMoment)
			{
				m_description = description;
		
				m_axial = axial;
				m_inPlaneMoment = inPlaneMoment;
				m_outOfPlaneMoment = outOfPlaneMoment;
			}

			[DataTableColumn(0, nameof(GBStrings.REPORT_RCL_00000086), typeof(GBStrings))]
			public string Description => m_description;

			[DataTableColumn(1, "Pu", DataType.Force)]
			public double Axial => m_axial;

			[DataTableColumn(2, "Muin", DataType.Moment)]
			public double InPlaneMoment => m_inPlaneMoment;

			[DataTableColumn(3, "Muout", DataType.Moment)]
			public double OutOfPlaneMoment => m_outOfPlaneMoment;
		}

		private readonly ILoadsCursor m_loadsCursor;
		private readonly Load[] m_loads;

		public MemberDesignLoadsM3M2AxConnectionsGB(ILoadsCursor loadsCursor)
		{
			m_loadsCursor = loadsCursor;
			m_loads = new Load[loadsCursor.Count];
		}

		public void Assign(int index, string description, double axial, double inPlaneMoment, double outOfPlaneMoment)
		{
			m_loads[index] = new Load(description, axial, inPlaneMoment, outOfPlaneMoment);
		}

		public int Count => m_loadsCursor.Count;
		/// <summary>
		/// Count and ID come straight from the cursor, while Description and the force accessors
		/// index m_loads by cursor.Current, so the cursor's current index must fall within the
		/// array that Assign filled.
		/// </summary>
		public string Description => m_loads[m_loadsCursor.Current].Description;
		public int ID => m_loadsCursor.CurrentID;

		public double Axial() => m_loads[m_loadsCursor.Current].Axial;
		public double InPlaneMoment() => m_loads[m_loadsCursor.Current].InPlaneMoment;
		public double OutOfPlaneMoment() => m_loads[m_loadsCursor.Current].OutOfPlaneMoment;
		/// <summary>
		/// Both axial extremes are fixed at zero here rather than taken from the stored rows.
		/// </summary>
		public double MaxAxialCompression() => 0;
		public double MaxAxialTension() => 0;

		/// <summary>
		/// A new table object wraps the whole stored array on each read, whatever the cursor
		/// position.
		/// </summary>
		public ConnectionDesignFramework.Reports.IDataTable DataTable => new StructArrayDataTable<Load>(m_loads);
	}
}
