/*
 * Holds the result containers of one member design, one object per check, each created with the
 * number of forces. The six capacity objects are also stored in the base Capacities array at fixed
 * indices. Stability, dimensional limits and all intermediate results are kept only in fields.
 * Every object is exposed through the 2016 properties and, by explicit implementations, through
 * the 2004, 2007 and 2012 result interfaces, so code written against an older edition reads the
 * same fields the 2016 designers use.
 */
using Bentley.Structural.AISISteelDesign.AISI2016.Results;
using System;

namespace Bentley.Structural.AISISteelDesign.AISI2016
{
	internal class MemberDesignResults2016 : SteelDesign.CMemberDesignResults<Force, Forces>,
        IMemberDesignResults2016,
        AISI2004.IMemberDesignResults2004,
        AISI2007.IMemberDesignResults2007,
        AISI2012.IMemberDesignResults2012
	{
        #region Capacities constants

        /// <summary>
        /// These are slots in base.Capacities. CAPACITIES_COUNT sizes that array through the base
        /// constructor, so a new capacity needs its own index below the count and the count raised
        /// to match. With six slots, valid indices run from 0 to 5.
        /// </summary>
        private const int AXIAL_TENSION_CAPACITIES = 0,
            AXIAL_COMPRESSION_CAPACITIES = 1,
            BENDING_CAPACITIES = 2,
            SHEAR_CAPACITIES = 3,
            CRIPPLING_CAPACITIES = 4,
            COMBINED_FORCES_CAPACITIES = 5,
            CAPACITIES_COUNT = 6;

        #endregion

        #region Fields

        /// <summary>
        /// Tension and crippling reuse the 2004 result types and dimensional limits the 2012 type;
        /// the other checks have 2016 types.
        /// </summary>
        private readonly AISI2004.Results.AxialTensionCapacities2004 m_axialTensionCapacities;
        private readonly AxialCompressionCapacities2016 m_axialCompressionCapacities;
        private readonly BendingCapacities2016 m_bendingCapacities;
        private readonly ShearCapacities2016 m_shearCapacities;
        private readonly AISI2004.Results.CripplingCapacities2004 m_cripplingCapacities;
        private readonly CombinedForcesCapacities2016 m_combinedForcesCapacities;
        /// <summary>
        /// Stability results have no capacity object and no Capacities slot.
        /// </summary>
        private readonly StabilityIntermediateResults2016 m_stabilityIntermediateResults;
        private readonly AISI2004.Results.AxialTensionIntermediateResults2004 m_axialTensionIntermediateResults;
        private readonly AxialCompressionIntermediateResults2016 m_axialCompressionIntermediateResults;
        private readonly BendingIntermediateResults2016 m_bendingIntermediateResults;
        private readonly ShearIntermediateResults2016 m_shearIntermediateResults;
        private readonly AISI2004.Results.CripplingIntermediateResults2004 m_cripplingIntermediateResults;
        private readonly CombinedForcesIntermediateResults2016 m_combinedForcesIntermediateResults;
        private readonly AISI2012.Results.DimensionalLimitsIntermediateResults2012 m_dimensionalLimitsIntermediateResults;

        #endregion

        #region Constructors

        /// <summary>
        /// The base receives the force list and the slot count before any container exists. All
        /// fourteen containers are created with forces.Count, so with three forces each one is
        /// constructed with 3.
        /// </summary>
        public MemberDesignResults2016(Forces forces): base(forces, CAPACITIES_COUNT)
		{
            m_stabilityIntermediateResults = new StabilityIntermediateResults2016(forces.Count);
            m_axialTensionCapacities = new AISI2004.Results.AxialTensionCapacities2004 ( forces.Count );
			// Each capacity object is put in its slot right after creation, in index order from 0
			// to 5.
			base.Capacities[AXIAL_TENSION_CAPACITIES] = m_axialTensionCapacities;
			m_axialTensionIntermediateResults = new AISI2004.Results.AxialTensionIntermediateResults2004 ( forces.Count );
			m_axialCompressionCapacities = new AxialCompressionCapacities2016 ( forces.Count );
			base.Capacities[AXIAL_COMPRESSION_CAPACITIES] = m_axialCompressionCapacities;
			m_axialCompressionIntermediateResults = new AxialCompressionIntermediateResults2016 ( forces.Count );
			m_bendingCapacities = new BendingCapacities2016 ( forces.Count );
			base.Capacities[BENDING_CAPACITIES] = m_bendingCapacities;
			m_bendingIntermediateResults = new BendingIntermediateResults2016(forces.Count);
			m_shearCapacities = new ShearCapacities2016 ( forces.Count );
			base.Capacities[SHEAR_CAPACITIES] = m_shearCapacities;
			m_shearIntermediateResults = new ShearIntermediateResults2016(forces.Count);
			m_cripplingCapacities = new AISI2004.Results.CripplingCapacities2004 ( forces.Count );
			base.Capacities[CRIPPLING_CAPACITIES] = m_cripplingCapacities;
			m_cripplingIntermediateResults = new AISI2004.Results.CripplingIntermediateResults2004 ( forces.Count );
			m_combinedForcesCapacities = new CombinedForcesCapacities2016 ( forces.Count );
			base.Capacities[COMBINED_FORCES_CAPACITIES] = m_combinedForcesCapacities;
			m_combinedForcesIntermediateResults = new CombinedForcesIntermediateResults2016(forces.Count);
            // Dimensional-limits results are created last and, like stability, get no Capacities
            // slot.
            m_dimensionalLimitsIntermediateResults = new AISI2012.Results.DimensionalLimitsIntermediateResults2012(forces.Count);
		}
		#endregion

		#region IMemberDesignResults2004 Members

		/// <summary>
		/// The public 2016 property returns the 2016 interface; the explicit member below gives
		/// 2004 callers the same field typed as the older interface.
		/// </summary>
		public IStabilityIntermediateResults2016 StabilityIntermediateResults
		{
			get 
			{
				return m_stabilityIntermediateResults;
			}
		}

        /// <summary>
        /// This is explicit so it can return the 2004 type while the public property of the same
        /// name returns the 2016 type; both return the same field.
        /// </summary>
        AISI2004.Results.IStabilityIntermediateResults2004 AISI2004.IMemberDesignResults2004.StabilityIntermediateResults
        {
            get 
            { 
                return m_stabilityIntermediateResults;
            }
        }

        /// <summary>
        /// Tension and crippling are declared with 2004 interface types and have no explicit
        /// counterparts in this class.
        /// </summary>
        public AISI2004.Results.IAxialTensionCapacities2004 AxialTensionCapacities
		{
			get 
			{
				return m_axialTensionCapacities;
			}
		}

		public AISI2004.Results.IAxialTensionIntermediateResults2004 AxialTensionIntermediateResults
		{
			get 
			{
				return m_axialTensionIntermediateResults;
			}
		}

		public AISI2004.Results.ICripplingCapacities2004 WebCripplingCapacities 
		{
			get 
			{
				return m_cripplingCapacities;
			}
		}

		public AISI2004.Results.ICripplingIntermediateResults2004 WebCripplingIntermediateResults 
		{
			get 
			{
				return m_cripplingIntermediateResults;
			}
		}

		/// <summary>
		/// Shear, bending, compression and combined forces each have public properties typed with
		/// 2016 interfaces; the older editions reach them only through the explicit members further
		/// down.
		/// </summary>
		public IShearCapacities2016 ShearCapacities
		{
			get 
			{ 
				return m_shearCapacities;
			}
		}

		public IShearIntermediateResults2016 ShearIntermediateResults
		{
			get 
			{ 
				return m_shearIntermediateResults;
			}
		}

		public IBendingIntermediateResults2016 BendingIntermediateResults
		{
			get 
			{ 
				return m_bendingIntermediateResults;
			}
		}

		public IBendingCapacities2016 BendingCapacities
		{
			get 
			{
				return m_bendingCapacities;
			}
		}

		public IAxialCompressionCapacities2016 AxialCompressionCapacities
		{
			get 
			{ 
				return m_axialCompressionCapacities;
			}
		}

		public IAxialCompressionIntermediateResults2016 AxialCompressionIntermediateResults
		{
			get 
			{
				return m_axialCompressionIntermediateResults;
			}
		}

		public ICombinedForcesCapacities2016 CombinedForcesCapacities
		{
			get 
			{ 
				return m_combinedForcesCapacities;
			}
		}

		public ICombinedForcesIntermediateResults2016 CombinedForcesIntermediateResults
		{
			get
			{
				return m_combinedForcesIntermediateResults;
			}
		}

        #region IMemberDesignResults2004

        /// <summary>
        /// All three older editions see combined-forces intermediate results through the 2004
        /// interface, each by its own explicit member returning the same field.
        /// </summary>
        AISI2004.Results.ICombinedForcesIntermediateResults2004 AISI2004.IMemberDesignResults2004.CombinedForcesIntermediateResults
        {
            get { return m_combinedForcesIntermediateResults; }
        }

        AISI2004.Results.ICombinedForcesIntermediateResults2004 AISI2007.IMemberDesignResults2007.CombinedForcesIntermediateResults
        {
            get { return m_combinedForcesIntermediateResults;  }
        }

        AISI2004.Results.ICombinedForcesIntermediateResults2004 AISI2012.IMemberDesignResults2012.CombinedForcesIntermediateResults
        {
            get { return m_combinedForcesIntermediateResults; }
        }

        /// <summary>
        /// For 2004, bending is typed with the 2004 interfaces; the 2007 and 2012 members below use
        /// the 2007 types, all backed by the same two fields.
        /// </summary>
        AISI2004.Results.IBendingIntermediateResults2004 AISI2004.IMemberDesignResults2004.BendingIntermediateResults
        {
            get { return m_bendingIntermediateResults; }
        }

        AISI2004.Results.IBendingCapacities2004 AISI2004.IMemberDesignResults2004.BendingCapacities
        {
            get { return m_bendingCapacities; }
        }

        #endregion

        #region IMemberDesignResults2007

        AISI2007.Results.IBendingIntermediateResults2007 AISI2007.IMemberDesignResults2007.BendingIntermediateResults
        {
            get { return m_bendingIntermediateResults; }
        }

        AISI2007.Results.IBendingCapacities2007 AISI2007.IMemberDesignResults2007.BendingCapacities
        {
            get { return m_bendingCapacities; }
        }

        AISI2007.Results.IBendingIntermediateResults2007 AISI2012.IMemberDesignResults2012.BendingIntermediateResults
        {
            get { return m_bendingIntermediateResults; }
        }

        AISI2007.Results.IBendingCapacities2007 AISI2012.IMemberDesignResults2012.BendingCapacities
        {
            get { return m_bendingCapacities; }
        }
        #endregion

        /// <summary>
        /// Shear uses the 2004 interfaces for all three older editions, each explicit member
        /// returning the single shear field of its kind.
        /// </summary>
        AISI2004.Results.IShearIntermediateResults2004 AISI2004.IMemberDesignResults2004.ShearIntermediateResults
        {
            get { return m_shearIntermediateResults; }
        }

        AISI2004.Results.IShearCapacities2004 AISI2004.IMemberDesignResults2004.ShearCapacities
        {
            get { return m_shearCapacities; }
        }

        AISI2004.Results.IShearIntermediateResults2004 AISI2007.IMemberDesignResults2007.ShearIntermediateResults
        {
            get { return m_shearIntermediateResults; }
        }

        AISI2004.Results.IShearCapacities2004 AISI2007.IMemberDesignResults2007.ShearCapacities
        {
            get { return m_shearCapacities; }
        }

        AISI2004.Results.IShearIntermediateResults2004 AISI2012.IMemberDesignResults2012.ShearIntermediateResults
        {
            get { return m_shearIntermediateResults; }
        }

        AISI2004.Results.IShearCapacities2004 AISI2012.IMemberDesignResults2012.ShearCapacities
        {
            get { return m_shearCapacities; }
        }

        /// <summary>
        /// Compression is typed with the 2004 interfaces for 2004 and with the 2007 interfaces for
        /// both 2007 and 2012.
        /// </summary>
        AISI2004.Results.IAxialCompressionCapacities2004 AISI2004.IMemberDesignResults2004.AxialCompressionCapacities
        {
            get { return m_axialCompressionCapacities; }
        }

        AISI2004.Results.IAxialCompressionIntermediateResults2004 AISI2004.IMemberDesignResults2004.AxialCompressionIntermediateResults
        {
            get { return m_axialCompressionIntermediateResults; }
        }

        AISI2007.Results.IAxialCompressionCapacities2007 AISI2007.IMemberDesignResults2007.AxialCompressionCapacities
        {
            get { return m_axialCompressionCapacities; }
        }

        AISI2007.Results.IAxialCompressionIntermediateResults2007 AISI2007.IMemberDesignResults2007.AxialCompressionIntermediateResults
        {
            get { return m_axialCompressionIntermediateResults; }
        }

        AISI2007.Results.IAxialCompressionCapacities2007 AISI2012.IMemberDesignResults2012.AxialCompressionCapacities
        {
            get { return m_axialCompressionCapacities; }
        }

        AISI2007.Results.IAxialCompressionIntermediateResults2007 AISI2012.IMemberDesignResults2012.AxialCompressionIntermediateResults
        {
            get { return m_axialCompressionIntermediateResults; }
        }

        /// <summary>
        /// Combined capacities use the 2004 interface for all three older editions.
        /// </summary>
        AISI2004.Results.ICombinedForcesCapacities2004 AISI2004.IMemberDesignResults2004.CombinedForcesCapacities
        {
            get { return m_combinedForcesCapacities; }
        }

        AISI2004.Results.ICombinedForcesCapacities2004 AISI2007.IMemberDesignResults2007.CombinedForcesCapacities
        {
            get { return m_combinedForcesCapacities; }
        }

        AISI2004.Results.ICombinedForcesCapacities2004 AISI2012.IMemberDesignResults2012.CombinedForcesCapacities
        {
            get { return m_combinedForcesCapacities; }
        }

        /// <summary>
        /// The 2007 and 2012 stability members return the same field as the public 2016 property.
        /// </summary>
        AISI2004.Results.IStabilityIntermediateResults2004 AISI2007.IMemberDesignResults2007.StabilityIntermediateResults
        {
            get { return m_stabilityIntermediateResults; }
        }

        AISI2004.Results.IStabilityIntermediateResults2004 AISI2012.IMemberDesignResults2012.StabilityIntermediateResults
        {
            get { return m_stabilityIntermediateResults; }
        }

        #endregion

        #region AISI2012IMemberDesignResults
        /// <summary>
        /// The public property is typed with the 2012 interface; the 2004 and 2007 interfaces get
        /// the same field through the explicit members below.
        /// </summary>
        public AISI2012.Results.IDimensionalLimitsIntermediateResults2012 DimensionalLimitsIntermediateResults
        {
            get { return m_dimensionalLimitsIntermediateResults; }
        }

        AISI2004.Results.IDimensionalLimitsIntermediateResults2004 AISI2004.IMemberDesignResults2004.DimensionalLimitsIntermediateResults
        {
            get { return m_dimensionalLimitsIntermediateResults; }
        }

        AISI2004.Results.IDimensionalLimitsIntermediateResults2004 AISI2007.IMemberDesignResults2007.DimensionalLimitsIntermediateResults
        {
            get { return m_dimensionalLimitsIntermediateResults; }
        }
        #endregion
    }
}
