using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results
{
    /// <summary>
    /// Tension capacities per load case, in four slots: gross-section yielding, net-section
    /// rupture, block shear and slenderness.
    /// </summary>
    internal class AxialTensionCapacities07LSD : CCapacities, IAxialTensionCapacities07LSD
    {
        /// <summary>
        /// Slot indices must stay below AXIAL_TENSION_COUNT, which the base receives as the slot
        /// total. Here 4 covers slots 0 to 3.
        /// </summary>
        const int AXIAL_TENSION_TDG= 0;
        const int AXIAL_TENSION_TDN = 1;
        const int AXIAL_TENSION_TDB = 2;
        const int AXIAL_TENSION_SLENDERNESS = 3;

        const int AXIAL_TENSION_COUNT = 4;

        public AxialTensionCapacities07LSD(int forceCount) :
            base(forceCount, AXIAL_TENSION_COUNT)
        { 
        }

        /// <summary>
        /// Tensile Strength based on yielding of gross section
        /// </summary>
        public CCapacityList Tdg { get { return this[AXIAL_TENSION_TDG]; } }
        /// <summary>
        /// Tensile Strength based on rupture of net section
        /// </summary>
        public CCapacityList Tdn { get { return this[AXIAL_TENSION_TDN]; } }
        /// <summary>
        /// Tensile Strength based on block shear of the section by bolt
        /// </summary>
        public CCapacityList Tdb { get { return this[AXIAL_TENSION_TDB]; } }

        public CCapacityList tensionSlenderness { get { return this[AXIAL_TENSION_SLENDERNESS]; } }
        
    }
}
