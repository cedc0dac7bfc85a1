/*
 * Holds the data passed into WebCoverPlateBSDesign. BoltGroupDesignInfo carries the bolt diameter,
 * area, spacings, edge distance, grade and slip class. MemberDesignInfo wraps a section and a
 * material and offers flat getters for them. All fields are readonly and set once in the
 * constructors.
 */
namespace GBConnectionDesign.GB50017_2013.Design.WebCoverPlate
{
	using ConnectionDesignFramework.Database;
	using SteelFrameConnectionElements.Design;

	/// <summary>
	/// A default instance has zero spacing and zero edge distance. Plate-length sums would then use
	/// zeros.
	/// </summary>
	internal struct BoltGroupDesignInfo
	{
		private readonly double m_diameter;
		private readonly double m_area;
		private readonly double m_longitudinalSpacing;
		private readonly double m_transverseSpacing;
		private readonly double m_internalEdgeDistance;
		private readonly BoltGrade m_grade;
		private readonly BoltSlipClass m_slipClass;
		private readonly Bolt m_Bolt;

		/// <summary>
		/// WebCoverPlateBSDesign uses LongitudinalSpacing as the vertical bolt pitch when it
		/// computes the plate length.
		/// </summary>
		public BoltGroupDesignInfo(double diameter, double area, double longitudinalSapacing, double transverseSpacing, double internalEdgeDistance, BoltGrade grade, BoltSlipClass slipClass, Bolt Bolt)
		{
			this.m_diameter = diameter;
			this.m_longitudinalSpacing = longitudinalSapacing;
			this.m_transverseSpacing = transverseSpacing;
			this.m_area = area;
			this.m_internalEdgeDistance = internalEdgeDistance;
			this.m_grade = grade;
			this.m_slipClass = slipClass;
			this.m_Bolt = Bolt;
		}
		public double Diameter => this.m_diameter;
		public double Area => this.m_area;
		public double LongitudinalSpacing => this.m_longitudinalSpacing;
		public double TransverseSpacing => this.m_transverseSpacing;
		public double InternalEdgeDistance => this.m_internalEdgeDistance;
		public BoltGrade Grade => this.m_grade;
		public BoltSlipClass SlipClass => this.m_slipClass;
		public Bolt Bolt => this.m_Bolt;
	}

	/// <summary>
	/// Combines section geometry, material and hole or slot settings for one spliced member.
	/// </summary>
	internal struct MemberDesignInfo
	{
		private readonly SectionIInfo m_section;
		private readonly Material m_material;
		private readonly SteelFrameConnectionElements.HoleTypes m_holeType;
		private readonly SteelFrameConnectionElements.SlotDirection m_slotDirection;
		private readonly double m_distanceTopBeam;
		private readonly double m_gap;

		public MemberDesignInfo(
			SectionIInfo section,
			Material material,
			SteelFrameConnectionElements.HoleTypes holeType,
			SteelFrameConnectionElements.SlotDirection vertSlot,
			double distanceTopGirder,
			double Gap)
		{
			this.m_section = section;
			this.m_material = material;
			this.m_holeType = holeType;
			this.m_slotDirection = vertSlot;
			this.m_distanceTopBeam = distanceTopGirder;
			this.m_gap = Gap;
		}

		/// <summary>
		/// Each getter reads the wrapped section or material on every call rather than keeping its
		/// own copy.
		/// </summary>
		public double Depth { get { return this.m_section.d; } }
		public double BfTop { get { return this.m_section.bfTop; } }
		public double BfBottom { get { return this.m_section.bfBot; } }
		public double TfTop { get { return this.m_section.tfTop; } }
		public double TfBottom { get { return this.m_section.tfBot; } }
		public double Tw { get { return this.m_section.tw; } }
		public double KTop { get { return this.m_section.kTop; } }
		public double KBottom { get { return this.m_section.kBot; } }
		public double Area { get { return this.m_section.Area; } }
		public double Ixx { get { return this.m_section.Ixx; } }
		public double Iyy { get { return this.m_section.Iyy; } }
		/// <summary>
		/// Fyn is the material's Fy under another name.
		/// </summary>
		public double Fyn { get { return this.m_material.Fy; } }
		public double E { get { return this.m_material.E; } }

		public SteelFrameConnectionElements.HoleTypes HoleType => this.m_holeType;
		public SteelFrameConnectionElements.SlotDirection SlotDirection => this.m_slotDirection;
		public double Gap => this.m_gap;
		/// <summary>
		/// Passed on to both side designs as part of the smaller section's data.
		/// </summary>
		public double ThickestElement => this.m_section.ThickestElement;
		/// <summary>
		/// Clear depth removes kTop and kBot from the full depth. For example, 400 - 30 - 30 = 340
		/// mm.
		/// </summary>
		public double ClearDepth => (this.m_section.d - this.m_section.kTop - this.m_section.kBot);
	}
}
