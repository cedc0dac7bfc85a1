/*
 * Exposes a single capacity slot through the CCapacities base class: the constructor gives the
 * base ForceCount and a slot count of 1, and PhiNt returns the CCapacityList at index 0.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
    internal class CAxialTensionCapacities97 : CCapacities, IAxialTensionCapacities97, ICapacities
    {
        #region Constants
        private const int AXIAL_TENSION_PHINT = 0;
        private const int AXIAL_TENSION_COUNT = 1; 
        #endregion
        public CAxialTensionCapacities97(int ForceCount)
            : base(ForceCount, AXIAL_TENSION_COUNT)
        {
        }

        public CCapacityList PhiNt
        {
            get
            {
                return this[AXIAL_TENSION_PHINT];
            }
        }
    }
}
