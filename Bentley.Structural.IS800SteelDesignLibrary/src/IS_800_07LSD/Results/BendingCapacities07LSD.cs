/*
 * Holds a member's bending capacities as four capacity lists from the CCapacities base, each
 * addressed by a constant slot index and created with the force count. Only the Mdr and Mdt slots
 * have properties here; the two allowable-stress slots are reachable only through the base
 * indexer.
 */
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results
{
    class BendingCapacities07LSD : CCapacities, IBendingCapacities07LSD
    {
        const int BENDING_MDR = 0;
        const int BENDING_MDT = 1;
        const int BENDING_ALLOW_STRESS_R = 2;
        const int BENDING_ALLOW_STRESS_T = 3;
        const int BENDING_COUNT = 4;

        /// <summary>
        /// BENDING_COUNT tells the base how many lists to hold, so it must exceed every slot index
        /// above.
        /// </summary>
        public BendingCapacities07LSD(int forceCount) : base(forceCount, BENDING_COUNT) { }
        
        public Bentley.Structural.SteelDesign.CCapacityList Mdr
        {
            get
            {
                return this[BENDING_MDR];
            }
        }
        public Bentley.Structural.SteelDesign.CCapacityList Mdt
        {
            get
            {
                return this[BENDING_MDT];
            }
        }
    }
}
