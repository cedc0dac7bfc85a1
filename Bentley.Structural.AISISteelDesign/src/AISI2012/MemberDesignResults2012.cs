/*
 * Collects the per-force results of an AISI 2012 member design. These are six capacity sets, each
 * placed in the base Capacities array at a fixed index, plus intermediate results for each check,
 * including stability and dimensional limits, which have no capacity slot. Every container is
 * sized with forces.Count, so each holds one entry per force. The class implements the 2012, 2007
 * and 2004 result interfaces at once. Several explicit implementations hand the same object out
 * under an older interface type, so code written for an earlier edition reads the same data as
 * 2012 code.
 */
using System;
using System.Linq;

using Bentley.Structural.SteelDesign;
using Bentley.Structural.AISISteelDesign.AISI2004;
using Bentley.Structural.AISISteelDesign.AISI2004.Results;
using Bentley.Structural.AISISteelDesign.AISI2007;
using Bentley.Structural.AISISteelDesign.AISI2007.Results;
using Bentley.Structural.AISISteelDesign.AISI2012.Results;

namespace Bentley.Structural.AISISteelDesign.AISI2012
{
    internal class MemberDesignResults2012 : CMemberDesignResults<Force, Forces>, IMemberDesignResults2012, IMemberDesignResults2007, IMemberDesignResults2004
    {
        /// <summary>
        /// Slot indices into the base Capacities array. CAPACITIES_COUNT, passed to the base
        /// constructor, must stay one more than the highest index, so a new capacity set needs a
        /// new index and a larger count.
        /// </summary>
        private const int AXIAL_TENSION_CAPACITIES = 0;
        private const int AXIAL_COMPRESSION_CAPACITIES = 1;
        private const int BENDING_CAPACITIES = 2;
        private const int SHEAR_CAPACITIES = 3;
        private const int CRIPPLING_CAPACITIES = 4;
        private const int COMBINED_FORCES_CAPACITIES = 5;
        private const int CAPACITIES_COUNT = 6;

        /// <summary>
        /// Each capacity field is also stored in its Capacities slot, so the typed property and the
        /// array slot refer to the same object.
        /// </summary>
        private readonly AxialTensionCapacities2004                 m_axialTensionCapacities;
        private readonly AxialCompressionCapacities2007             m_axialCompressionCapacities;
        private readonly BendingCapacities2007                      m_bendingCapacities;
        private readonly ShearCapacities2004                        m_shearCapacities;
        private readonly CripplingCapacities2004                    m_cripplingCapacities;
        private readonly CombinedForcesCapacities2004               m_combinedForcesCapacities;

        /// <summary>
        /// Intermediate results are not placed in Capacities and are reachable only through the
        /// properties below.
        /// </summary>
        private readonly StabilityIntermediateResults2004           m_stabilityIntermediateResults;
        private readonly AxialTensionIntermediateResults2004        m_axialTensionIntermediateResults;
        private readonly AxialCompressionIntermediateResults2007    m_axialCompressionIntermediateResults;
        private readonly BendingIntermediateResults2007             m_bendingIntermediateResults;
        private readonly ShearIntermediateResults2004               m_shearIntermediateResults;
        private readonly CripplingIntermediateResults2004           m_cripplingIntermediateResults;
        private readonly CombinedForcesIntermediateResults2004      m_combinedForcesIntermediateResults;
        private readonly DimensionalLimitsIntermediateResults2012   m_dimensionalLimitsIntermediateResults;

        /// <summary>
        /// With three forces, for example, every capacity and intermediate-results object is built
        /// with a count of 3.
        /// </summary>
        public MemberDesignResults2012(Forces forces) 
            : base(forces, CAPACITIES_COUNT)
        {
            // Stability results are created without a capacity set and without a Capacities slot.
            m_stabilityIntermediateResults = new StabilityIntermediateResults2004(forces.Count);

            m_axialTensionCapacities = new AxialTensionCapacities2004(forces.Count);
            // Registers the tension capacities at index 0, the slot read through the base
            // Capacities array.
            Capacities[AXIAL_TENSION_CAPACITIES] = m_axialTensionCapacities;
            m_axialTensionIntermediateResults = new AxialTensionIntermediateResults2004(forces.Count);

            m_axialCompressionCapacities = new AxialCompressionCapacities2007(forces.Count);
            Capacities[AXIAL_COMPRESSION_CAPACITIES] = m_axialCompressionCapacities;
            m_axialCompressionIntermediateResults = new AxialCompressionIntermediateResults2007(forces.Count);

            m_bendingCapacities = new BendingCapacities2007(forces.Count);
            Capacities[BENDING_CAPACITIES] = m_bendingCapacities;
            m_bendingIntermediateResults = new BendingIntermediateResults2007(forces.Count);

            m_shearCapacities = new ShearCapacities2004(forces.Count);
            Capacities[SHEAR_CAPACITIES] = m_shearCapacities;
            m_shearIntermediateResults = new ShearIntermediateResults2004(forces.Count);

            m_cripplingCapacities = new CripplingCapacities2004(forces.Count);
            Capacities[CRIPPLING_CAPACITIES] = m_cripplingCapacities;
            m_cripplingIntermediateResults = new CripplingIntermediateResults2004(forces.Count);

            m_combinedForcesCapacities = new CombinedForcesCapacities2004(forces.Count);
            Capacities[COMBINED_FORCES_CAPACITIES] = m_combinedForcesCapacities;
            m_combinedForcesIntermediateResults = new CombinedForcesIntermediateResults2004(forces.Count);

            m_dimensionalLimitsIntermediateResults = new DimensionalLimitsIntermediateResults2012(forces.Count);
        }

        public IStabilityIntermediateResults2004 StabilityIntermediateResults { get { return m_stabilityIntermediateResults; } }

        public IAxialTensionCapacities2004 AxialTensionCapacities { get { return m_axialTensionCapacities; } }
        public IAxialTensionIntermediateResults2004 AxialTensionIntermediateResults { get { return m_axialTensionIntermediateResults; } }

        public ICripplingCapacities2004 WebCripplingCapacities { get { return m_cripplingCapacities; } }
        public ICripplingIntermediateResults2004 WebCripplingIntermediateResults { get { return m_cripplingIntermediateResults; } }

        public IShearCapacities2004 ShearCapacities { get { return m_shearCapacities; } }
        public IShearIntermediateResults2004 ShearIntermediateResults { get { return m_shearIntermediateResults; } }

        public IBendingIntermediateResults2007 BendingIntermediateResults { get { return m_bendingIntermediateResults; } }
        public IBendingCapacities2007 BendingCapacities { get { return m_bendingCapacities; } }

        /// <summary>
        /// Explicit implementations for the 2004 interface return the 2007 bending objects, so an
        /// IMemberDesignResults2004 reference sees the same bending data as the 2012 properties.
        /// </summary>
        IBendingCapacities2004 IMemberDesignResults2004.BendingCapacities { get { return m_bendingCapacities; } }
        /// <summary>
        /// The 2012 explicit members return the same objects as the public properties of the same
        /// name.
        /// </summary>
        IBendingIntermediateResults2007 IMemberDesignResults2012.BendingIntermediateResults { get { return m_bendingIntermediateResults; } }
        IBendingCapacities2007 IMemberDesignResults2012.BendingCapacities { get { return m_bendingCapacities; } }
        IBendingIntermediateResults2004 IMemberDesignResults2004.BendingIntermediateResults { get { return m_bendingIntermediateResults; } }

        public IAxialCompressionCapacities2007 AxialCompressionCapacities { get { return m_axialCompressionCapacities; } }
        public IAxialCompressionIntermediateResults2007 AxialCompressionIntermediateResults { get { return m_axialCompressionIntermediateResults; } }

        /// <summary>
        /// The 2007 compression objects also serve the 2004 interface; a caller through either
        /// interface reads the same instances.
        /// </summary>
        IAxialCompressionCapacities2004 IMemberDesignResults2004.AxialCompressionCapacities { get { return m_axialCompressionCapacities; } }
        IAxialCompressionIntermediateResults2004 IMemberDesignResults2004.AxialCompressionIntermediateResults { get { return m_axialCompressionIntermediateResults; } }

        IAxialCompressionCapacities2007 IMemberDesignResults2012.AxialCompressionCapacities { get { return m_axialCompressionCapacities; } }
        IAxialCompressionIntermediateResults2007 IMemberDesignResults2012.AxialCompressionIntermediateResults { get { return m_axialCompressionIntermediateResults; } }

        /// <summary>
        /// Combined forces results use the 2004 types throughout, and these public properties are
        /// the only accessors declared for them here.
        /// </summary>
        public ICombinedForcesCapacities2004 CombinedForcesCapacities { get { return m_combinedForcesCapacities; } }
        public ICombinedForcesIntermediateResults2004 CombinedForcesIntermediateResults { get { return m_combinedForcesIntermediateResults; } }

        public IDimensionalLimitsIntermediateResults2012 DimensionalLimitsIntermediateResults { get { return m_dimensionalLimitsIntermediateResults; } }
        /// <summary>
        /// The single 2012 dimensional-limits object is handed to both the 2004 and the 2007
        /// interface.
        /// </summary>
        IDimensionalLimitsIntermediateResults2004 IMemberDesignResults2004.DimensionalLimitsIntermediateResults { get { return m_dimensionalLimitsIntermediateResults; } }
        IDimensionalLimitsIntermediateResults2004 IMemberDesignResults2007.DimensionalLimitsIntermediateResults { get { return m_dimensionalLimitsIntermediateResults; } }
    }
}
