using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD
{
    /// <summary>
    /// Implementation of <see cref="CMemberDesignResults{TCForce, TCForces}"/>, defines the design results object purpose built for member IS-800 Working Stress Design.
    /// (<see cref="CForce"/>, <see cref="CForces"/>)
    /// </summary>
    internal class MemberDesignResults07WSD: CMemberDesignResults<CForce, CForces>, IMemberDesignResults07WSD
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="forces">List of the member forces used during design</param>
        public MemberDesignResults07WSD(CForces forces)
            :
            base(forces, CAPACITIES_COUNT)
        {           
            // The base is given CAPACITIES_COUNT slots, and each slot constant below is filled
            // once. Every collection is sized to the force count, so entry i in any list belongs
            // to force i.
            m_sectionClassificationCapacities = new SectionClassificationCapacities07WSD(forces.Count);
            // Slot indices come from the constants, not from the order of these statements.
            Capacities[SECTION_CLASSIFICATION] = m_sectionClassificationCapacities;
            m_sectionClassificationIntermediateResults = new SectionClassificationIntermediateResults07WSD(forces.Count);


            // Each capacity group is paired with its own intermediate results through
            // AddLinkedIntermediateResults rather than taking a Capacities slot of its own.
            m_axialTensionCapacities = new AxialTensionCapacities07WSD(forces.Count);
            Capacities[AXIAL_TENSION_CAPACITIES] = m_axialTensionCapacities;
            m_axialTensionIntermediateResults = new AxialTensionIntermediateResults07WSD(forces.Count);
            // Link only after both objects exist; each capacity group gets exactly one
            // intermediate-results object.
            m_axialTensionCapacities.AddLinkedIntermediateResults(m_axialTensionIntermediateResults);

            m_axialCompressionCapacities = new AxialCompressionCapacities07WSD(forces.Count);
            Capacities[AXIAL_COMPRESSION_CAPACITIES] = m_axialCompressionCapacities;
            m_axialCompressionIntermediateResults = new AxialCompressionIntermediateResults07LSD(forces.Count);
            m_axialCompressionCapacities.AddLinkedIntermediateResults(m_axialCompressionIntermediateResults);
            
            // Bending takes slot 3 and shear slot 4, the reverse of the order in which their
            // designers are built. The slot is fixed by the constant, so both orders can change
            // independently.
            m_bendingcapacities = new BendingCapacities07WSD(forces.Count);
            Capacities[BENDING_CAPACITIES] = m_bendingcapacities;
            m_bendingIntermediateResults = new BendingIntermediateResults07WSD(forces.Count);
            m_bendingcapacities.AddLinkedIntermediateResults(m_bendingIntermediateResults);

            // Shear stays at index 4; keep every slot constant unique and below CAPACITIES_COUNT.
            m_shearCapacities = new ShearCapacities07WSD(forces.Count);
            Capacities[SHEAR_CAPACITIES] = m_shearCapacities;
            m_shearIntermediateResults = new ShearIntermediateResults07WSD(forces.Count);
            m_shearCapacities.AddLinkedIntermediateResults(m_shearIntermediateResults);

            // Combined forces fill the last slot, 5, which is why CAPACITIES_COUNT is 6.
            m_combinedForcesCapacities = new CombinedForcesCapacities07WSD(Forces.Count);
            Capacities[COMBINED_FORCES_CAPACITIES] = m_combinedForcesCapacities;
            m_combinedForcesIntermediateResults = new CombinedForcesIntermediateResults07WSD(Forces.Count);
            m_combinedForcesCapacities.AddLinkedIntermediateResults(m_combinedForcesIntermediateResults);
        }
        #endregion

        #region Interface implementation
        /// <summary>
        /// Section classification capacities
        /// </summary>
        public ISectionClassificaionCapacities07WSD SectionClassificationCapacitiesWSD => m_sectionClassificationCapacities;

        /// <summary>
        /// Section classification intermediate results
        /// </summary>
        public ISectionClassificationIntermediateResults07WSD SectionClassificatioIntermediateResultsWSD => m_sectionClassificationIntermediateResults;

        /// <summary>
        /// Axial tension capacities
        /// </summary>
        public IAxialTensionCapacities07WSD AxialTensionCapacitiesWSD => m_axialTensionCapacities;

        /// <summary>
        /// Axial tension intermediate results
        /// </summary>
        public IAxialTensionIntermediateResults07WSD AxialTensionIntermediateResultsWSD => m_axialTensionIntermediateResults;

        /// <summary>
        /// Axial compression capacities
        /// </summary>
        public IAxialCompressionCapacities07WSD AxialCompressionCapacitiesWSD => m_axialCompressionCapacities;

        /// <summary>
        /// Axial compression intermediate results
        /// </summary>
        public IAxialCompressionIntermediateResults07LSD AxialCompressionIntermediateResultsWSD => m_axialCompressionIntermediateResults;

        /// <summary>
        /// Shear capacities
        /// </summary>
        public IShearCapacities07WSD ShearCapacitiesWSD => m_shearCapacities;

        /// <summary>
        /// Shear intermediate results
        /// </summary>
        public IShearIntermediateResults07WSD ShearIntermediateResultsWSD => m_shearIntermediateResults;


        /// <summary>
        /// Bending capacities
        /// </summary>
        public IBendingCapacities07WSD BendingCapacitiesWSD => m_bendingcapacities;

        /// <summary>
        /// Bending intermediate results
        /// </summary>
        public IBendingIntermediateResults07WSD BendingIntermediateResultsWSD => m_bendingIntermediateResults;

        /// <summary>
        /// Combined forces capacities
        /// </summary>
        public ICombinedForcesCapacities07WSD CombinedForcesCapacitiesWSD => m_combinedForcesCapacities;

        /// <summary>
        /// Combined forces intermediate results
        /// </summary>
        public ICombinedForcesIntermediateResults07WSD CombinedForcesIntermediateResultsWSD => m_combinedForcesIntermediateResults;
        #endregion

        #region Private variables

        /// <summary>
        /// Index used to storage section classificatio design pass for each extreme force
        /// (stored in the <see cref="CMemberDesignResults{TCForces,TCForce}.Capacities"/> collection)
        /// </summary>
        private const int SECTION_CLASSIFICATION = 0;

        /// <summary>
        /// Index used to storage axial tension design pass for each extreme force
        /// (stored in the <see cref="CMemberDesignResults{TCForces,TCForce}.Capacities"/> collection)
        /// </summary>
        private const int AXIAL_TENSION_CAPACITIES = 1;

        /// <summary>
        /// Index used to storage axial compression design pass for each extreme force
        /// (stored in the <see cref="CMemberDesignResults{TCForces,TCForce}.Capacities"/> collection)
        /// </summary>
        private const int AXIAL_COMPRESSION_CAPACITIES = 2;

        /// <summary>
        /// Index used to storage bending design pass for each extreme force
        /// (stored in the <see cref="CMemberDesignResults{TCForces,TCForce}.Capacities"/> collection)
        /// </summary>
        private const int BENDING_CAPACITIES = 3;

        /// <summary>
        /// Index used to storage shear design pass for each extreme force
        /// (stored in the <see cref="CMemberDesignResults{TCForces,TCForce}.Capacities"/> collection)
        /// </summary>
        private const int SHEAR_CAPACITIES = 4;

        /// <summary>
        /// Index used to storage combined forces design pass for each extreme force
        /// (stored in the <see cref="CMemberDesignResults{TCForces,TCForce}.Capacities"/> collection)
        /// </summary>
        private const int COMBINED_FORCES_CAPACITIES = 5;

        /// <summary>
        /// Tpectify the total number of designers stored in the collection
        /// </summary>
        private const int CAPACITIES_COUNT = 6;

        /// <summary>
        /// Section classification capacities
        /// </summary>
        private readonly SectionClassificationCapacities07WSD m_sectionClassificationCapacities;

        /// <summary>
        /// Section classification intermediate results
        /// </summary>
        private readonly SectionClassificationIntermediateResults07WSD m_sectionClassificationIntermediateResults;

        /// <summary>
        /// Axial tension capacities
        /// </summary>
        private readonly AxialTensionCapacities07WSD m_axialTensionCapacities;

        /// <summary>
        /// Axial compression capacities
        /// </summary>
        private readonly AxialCompressionCapacities07WSD m_axialCompressionCapacities;

        /// <summary>
        /// Bending capacities
        /// </summary>
        private readonly BendingCapacities07WSD m_bendingcapacities;

        /// <summary>
        /// Shear capacities
        /// </summary>
        private readonly ShearCapacities07WSD m_shearCapacities;

        /// <summary>
        /// Combined forces capacities
        /// </summary>
        private readonly CombinedForcesCapacities07WSD m_combinedForcesCapacities;


        /// <summary>
        /// Axial tension intermediate results
        /// </summary>
        private readonly AxialTensionIntermediateResults07WSD m_axialTensionIntermediateResults;

        /// <summary>
        /// Axial compression intermediate results
        /// </summary>
        private readonly AxialCompressionIntermediateResults07LSD m_axialCompressionIntermediateResults;

        /// <summary>
        /// Shear intermediate results
        /// </summary>
        private readonly ShearIntermediateResults07WSD m_shearIntermediateResults;

        /// <summary>
        /// Bending intermediate results
        /// </summary>
        private readonly BendingIntermediateResults07WSD m_bendingIntermediateResults;

        /// <summary>
        /// Combined forces intermediate results
        /// </summary>
        private readonly CombinedForcesIntermediateResults07WSD m_combinedForcesIntermediateResults;

        #endregion
    }

}
