/*
 * Places three load locations, for the column and the right and left braces, and assigns each load
 * case's forces to them. Column forces for each case are first copied from the designer's loads
 * object into an array, then combined with the forces at the brace-to-column interfaces, which are
 * moved onto the column with sign changes and lever arms taken from each brace's geometry. The
 * column web flag decides whether interface effects land in the V3 and M22 slots with transversal
 * offsets, or in the V2 and M33 slots with longitudinal offsets. CalculateLoads assigns the
 * locations first and the loads second.
 */
namespace GBConnectionDesign.Loads
{
	using System;
	using System.Linq;

	using SteelFrameConnectionElements;
	using SteelFrameConnectionElements.Loads;
	using ConnectionDesignFramework.Design;
	using SteelFrameConnectionElements.Connector;

	using General.Core;

	public class TLocationLoadsBracesColumnFiller : SteelFrameConnectionElements.Loads.TLocationLoadsFiller
	{
		/// <summary>
		/// Location indices passed to the base filler, whose constructor is given 3 locations.
		/// </summary>
		private const int LOCATION_COLUMN = 0;
		private const int LOCATION_RIGHT = 1;
		private const int LOCATION_LEFT = 2;

		/// <summary>
		/// Snapshot of one load case's column forces, ID and type, so the second loop in
		/// AssignLoads can read them by index instead of through the cursor.
		/// </summary>
		struct ColumnLoad
		{
			private readonly int m_id;
			private readonly string m_description;
			private readonly double m_axial;
			private readonly double m_v2;
			private readonly double m_v3;
			private readonly double m_m22;
			private readonly double m_m33;
			private readonly DesignLoadType m_loadType;

			public ColumnLoad(int id, string description, double axial, double v2, double v3, double m22, double m33, DesignLoadType loadType)
			{
				m_id = id;
				m_description = description;
				m_axial = axial;
				m_v2 = v2;
				m_v3 = v3;
				m_m22 = m22;
				m_m33 = m33;
				m_loadType = loadType;
			}

			public int ID => m_id;
			public string Description => m_description;
			public double Axial => m_axial;
			public double V2 => m_v2;
			public double V3 => m_v3;
			public double M22 => m_m22;
			public double M33 => m_m33;
			public DesignLoadType LoadType => m_loadType;
		}


		private readonly ColumnBaseGussetDesignLoadsGB m_loads;
		private readonly TGussetInterfacesLoads m_interfacesLoads;
		private readonly EnumDictionary<BracePosition, TBraceDXF> m_braces;
		private readonly double m_columnTransversalOffset;
		private readonly double m_columnLongitudinalOffset;
		private readonly bool m_columnWebPosition;

		private readonly ConnectionDesigner m_designer;

		/// <summary>
		/// The base is created with 3 locations and one slot per load in the designer's cursor.
		/// </summary>
		public TLocationLoadsBracesColumnFiller(ConnectionDesignFramework.Design.ConnectionDesigner Designer, ColumnBaseGussetDesignLoadsGB Loads, TGussetInterfacesLoads InterfacesLoads,
			EnumDictionary<BracePosition, TBraceDXF> Braces, double ColumnTransversalOffset, double ColumnLongitudinalOffset, bool ColumnWebPosition)
			: base(3, Designer.LoadsCursor.Count, false)
		{
			m_designer = Designer;
			m_loads = Loads;
			m_interfacesLoads = InterfacesLoads;
			m_braces = Braces;
			m_columnTransversalOffset = ColumnTransversalOffset;
			m_columnLongitudinalOffset = ColumnLongitudinalOffset;
			m_columnWebPosition = ColumnWebPosition;
		}

		#region Interface specific buiness logic

		/// <summary>
		/// A brace position counts as absent when the dictionary holds null for it.
		/// </summary>
		private bool BraceExists(BracePosition BraceIndex)
		{
			return m_braces[BraceIndex] != null;
		}

		/// <summary>
		/// Tests the brace's ConnectorToBeam; the result decides whether the right or left location
		/// is moved and loaded.
		/// </summary>
		private bool ConnectorToBasePlateExists(BracePosition BraceIndex)
		{
			return BraceExists(BraceIndex) && ((TBrace)m_braces[BraceIndex]).ConnectorToBeam != null;
		}

		private bool ConnectorToColumnExists(BracePosition BraceIndex)
		{
			return BraceExists(BraceIndex) && ((TBrace)m_braces[BraceIndex]).ConnectorToColumn != null;
		}

		#endregion

		private void AssignLocations()
		{
			// Right and left start at the origin, so a brace without that connector keeps a
			// location of (0, 0).
			for (int i = LOCATION_RIGHT; i <= LOCATION_LEFT; i++)
				AssignLocation(i, 0, 0);

			// The column sits at the negated transversal offset when the web flag is set and at
			// the positive one otherwise, with the longitudinal offset unchanged.
			AssignLocation(LOCATION_COLUMN,
				m_columnWebPosition ? -m_columnTransversalOffset : +m_columnTransversalOffset,
				m_columnLongitudinalOffset);

			// With the web flag, a transversal offset of 100, AlphaBar 50 and ColumnLimit 20 place
			// the right point at -170 and the left at -30 transversally, both at the column's
			// longitudinal offset; without the flag, both share the column's +100 transversal
			// offset and sit 70 beyond or before its longitudinal offset.
			if (ConnectorToBasePlateExists(BracePosition.Right))
				if (m_columnWebPosition)
					AssignLocation(LOCATION_RIGHT,
						-m_columnTransversalOffset -
						((TBrace)m_braces[BracePosition.Right]).AlphaBar - ((TBrace)m_braces[BracePosition.Right]).ColumnLimit,
						m_columnLongitudinalOffset);
				else
					AssignLocation(LOCATION_RIGHT,
						+m_columnTransversalOffset,
						+m_columnLongitudinalOffset + ((TBrace)m_braces[BracePosition.Right]).AlphaBar +
						((TBrace)m_braces[BracePosition.Right]).ColumnLimit);

			if (ConnectorToBasePlateExists(BracePosition.Left))
				if (m_columnWebPosition)
					AssignLocation(LOCATION_LEFT,
						-m_columnTransversalOffset +
						((TBrace)m_braces[BracePosition.Left]).AlphaBar + ((TBrace)m_braces[BracePosition.Left]).ColumnLimit,
						m_columnLongitudinalOffset);
				else
					AssignLocation(LOCATION_LEFT,
						+m_columnTransversalOffset,
						m_columnLongitudinalOffset -
						((TBrace)m_braces[BracePosition.Left]).AlphaBar -
						((TBrace)m_braces[BracePosition.Left]).ColumnLimit);
		}

		/// <summary>
		/// Interface shear becomes column axial: the right brace's value is read at
		/// ConnectorPosition.BeamEnd and the left brace's at ColumnEnd, and each is added only if
		/// that brace has a column connector.
		/// </summary>
		private double GetColumnAxial(int LoadIndex)
		{
			double result = 0;
			if (ConnectorToColumnExists(BracePosition.Right))
				result += m_interfacesLoads.Shear(ConnectorPosition.BeamEnd, LoadIndex);

			if (ConnectorToColumnExists(BracePosition.Left))
				result += m_interfacesLoads.Shear(ConnectorPosition.ColumnEnd, LoadIndex);

			return result;
		}

		/// <summary>
		/// Right interface axial minus left interface axial: 30 and 10 give 20, and the left brace
		/// alone gives -10.
		/// </summary>
		private double GetColumnInterfacesShear(int LoadIndex)
		{
			double result = 0;
			if (ConnectorToColumnExists(BracePosition.Right))
				result = m_interfacesLoads.Axial(ConnectorPosition.BeamEnd, LoadIndex);

			if (ConnectorToColumnExists(BracePosition.Left))
				result -= m_interfacesLoads.Axial(ConnectorPosition.ColumnEnd, LoadIndex);

			return result;
		}

		/// <summary>
		/// Each present brace adds its interface moment, plus shear times ColumnLimit and axial
		/// times BetaBar, with mirrored signs for the two sides; the right brace alone with moment
		/// 5, shear 10, ColumnLimit 0.2, axial 20 and BetaBar 0.1 gives -5 - 2 + 2 = -5.
		/// </summary>
		private double GetColumnInterfacesMoment(int LoadIndex)
		{
			double result = 0;
			if (ConnectorToColumnExists(BracePosition.Right))
				result = -m_interfacesLoads.Moment(ConnectorPosition.BeamEnd, LoadIndex) -
					m_interfacesLoads.Shear(ConnectorPosition.BeamEnd, LoadIndex) * ((TBrace)m_braces[BracePosition.Right]).ColumnLimit +
					m_interfacesLoads.Axial(ConnectorPosition.BeamEnd, LoadIndex) * ((TBrace)m_braces[BracePosition.Right]).BetaBar;

			if (ConnectorToColumnExists(BracePosition.Left))
				result += m_interfacesLoads.Moment(ConnectorPosition.ColumnEnd, LoadIndex) +
					m_interfacesLoads.Shear(ConnectorPosition.ColumnEnd, LoadIndex) * ((TBrace)m_braces[BracePosition.Left]).ColumnLimit -
					m_interfacesLoads.Axial(ConnectorPosition.ColumnEnd, LoadIndex) * ((TBrace)m_braces[BracePosition.Left]).BetaBar;

			return result;
		}

		private void AssignLoads()
		{
			ColumnLoad[] colLoads = new ColumnLoad[m_designer.LoadsCursor.Count];
			// Each run of the callback stores the row at LoadsCursor.Current, since m_loads
			// answers only for the cursor's current load.
			m_designer.ExecuteMethod(() =>
			{
				int Index = m_designer.LoadsCursor.Current;
				colLoads[Index] = new ColumnLoad(
					m_designer.LoadsCursor.CurrentID,
					m_loads.Description,
					m_loads.ColAxial,
					m_loads.ColV2,
					m_loads.ColV3,
					m_loads.ColM22,
					m_loads.ColM33,
					m_loads.LoadType);
			});

			// This second pass works by plain index, and the interface helpers and
			// m_interfacesLoads are asked for that same index.
			for (int Index = 0; Index < m_designer.LoadsCursor.Count; Index++)
			{
				ColumnLoad colLoad = colLoads[Index];
				AssignProperties(Index, colLoad.ID, colLoad.Description, colLoad.LoadType);
				// Going by the column call, the five values are V2, V3, M22, M33 and axial; with
				// the web flag, the interface shear is subtracted from V3 and the interface moment
				// is added to M22.
				if (m_columnWebPosition)
				{
					AssignLoad(LOCATION_COLUMN, Index,
						colLoad.V2,
						colLoad.V3 - GetColumnInterfacesShear(Index),
						colLoad.M22 + GetColumnInterfacesMoment(Index),
						colLoad.M33,
						colLoad.Axial + GetColumnAxial(Index));

					// Brace points take interface shear and moment in the V3 and M22 slots,
					// negated on the right and kept on the left, with axial passed unchanged.
					if (ConnectorToBasePlateExists(BracePosition.Right))
						AssignLoad(LOCATION_RIGHT, Index, 0,
							-m_interfacesLoads.Shear(ConnectorPosition.BasePlateRight, Index),
							-m_interfacesLoads.Moment(ConnectorPosition.BasePlateRight, Index),
							0,
							m_interfacesLoads.Axial(ConnectorPosition.BasePlateRight, Index));

					if (ConnectorToBasePlateExists(BracePosition.Left))
						AssignLoad(LOCATION_LEFT, Index, 0,
							m_interfacesLoads.Shear(ConnectorPosition.BasePlateLeft, Index),
							m_interfacesLoads.Moment(ConnectorPosition.BasePlateLeft, Index),
							0,
							m_interfacesLoads.Axial(ConnectorPosition.BasePlateLeft, Index));
				}
				else
				{
					// Without the web flag, the interface shear comes off V2 and the interface
					// moment comes off M33.
					AssignLoad(LOCATION_COLUMN, Index,
						colLoad.V2 - GetColumnInterfacesShear(Index),
						colLoad.V3,
						colLoad.M22,
						colLoad.M33 - GetColumnInterfacesMoment(Index),
						colLoad.Axial + GetColumnAxial(Index));


					// Here shear goes into the V2 slot and moment into M33; the right side negates
					// shear but not moment, and the left keeps shear and negates moment, which
					// reverses the moment signs of the web case.
					if (ConnectorToBasePlateExists(BracePosition.Right))
						AssignLoad(LOCATION_RIGHT, Index,
							-m_interfacesLoads.Shear(ConnectorPosition.BasePlateRight, Index),
							0,
							0,
							m_interfacesLoads.Moment(ConnectorPosition.BasePlateRight, Index),
							m_interfacesLoads.Axial(ConnectorPosition.BasePlateRight, Index));

					if (ConnectorToBasePlateExists(BracePosition.Left))
						AssignLoad(LOCATION_LEFT, Index,
							m_interfacesLoads.Shear(ConnectorPosition.BasePlateLeft, Index),
							0,
							0,
							-m_interfacesLoads.Moment(ConnectorPosition.BasePlateLeft, Index),
							m_interfacesLoads.Axial(ConnectorPosition.BasePlateLeft, Index));
				}
			}
		}

		/// <summary>
		/// Entry point that sets the three locations, then fills every load case.
		/// </summary>
		public void CalculateLoads()
		{
			AssignLocations();
			AssignLoads();
		}
	}
}
