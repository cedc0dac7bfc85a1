/*
 * Holds the seismic provision check capacities per force case. The CCapacities base has twelve
 * indexed capacity slots, and two bool arrays sized to ForceCount record pass or fail for the
 * fabrication and section symmetry requirements. Each CCapacityList property returns one fixed
 * slot by index. The bool properties hand out the arrays themselves, so callers set entries in
 * place.
 */
using System;
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
	internal class CSeismicProvisionsCapacities97: CCapacities, ISeismicProvisionsCapacities97
	{
        private const int SEISMIC_MAXFY = 0;
        private const int SEISMIC_MAXFY_FU = 1;
        private const int SEISMIC_FAB_REQ = 2;
        /// <summary>
        /// Holds one entry per force. FabricationRequirement and IsPassFabricationRequirement
        /// return this same array, so a write through either one shows in both.
        /// </summary>
        private bool[] mIsPassFabricationReq;
        private const int SEISMIC_ELE_SLEND_X = 3;
        private const int SEISMIC_ELE_SLEND_Y = 4;
        private const int SEISMIC_SEC_SYMM = 5;
        /// <summary>
        /// Shared in the same way: SectionsymmetryRequirement and IsPassSectionsymmetryRequirement
        /// both return this array.
        /// </summary>
        private bool[] mIsPassSectionSymmetryReq;
        private const int SEISMIC_MIN_WEB_THK = 6;
        private const int SEISMIC_AXIAL_LIMIT_A = 7;
        private const int SEISMIC_AXIAL_LIMIT_B = 8;
        private const int SEISMIC_AXIAL_LIMIT_C = 9;
        private const int SEISMIC_MSVX = 10;
        private const int SEISMIC_MSVY = 11;
        /// <summary>
        /// Passed to the base as the slot count, so it must stay above 11, the highest index used
        /// here.
        /// </summary>
        private const int SEISMIC_COUNT = 12;


		#region Constructors & Destructor
		public CSeismicProvisionsCapacities97(int ForceCount)
            : base(ForceCount, SEISMIC_COUNT)
		{
            mIsPassFabricationReq = new bool[ForceCount];
            mIsPassSectionSymmetryReq = new bool[ForceCount];
		} 
		#endregion

		#region Properties -  Public
        /// <summary>
        /// The r property reads the X-named slot and the t property the Y-named one; PhiMsvr and
        /// PhiMsvt below follow the same pairing.
        /// </summary>
        public CCapacityList ElementSlendernessReqr
        {
            get { return this[SEISMIC_ELE_SLEND_X]; }
        }

        public CCapacityList ElementSlendernessReqt
        {
            get { return this[SEISMIC_ELE_SLEND_Y]; }
        }

        public CCapacityList MaximumSpecifiedYieldStress
        {
            get { return this[SEISMIC_MAXFY]; }
        }

        public CCapacityList MaximumRatio_Fy_Fu
        {
            get { return this[SEISMIC_MAXFY_FU]; }
        }

        public bool[] FabricationRequirement
        {
            get { return mIsPassFabricationReq; }
        }

        public bool[] SectionsymmetryRequirement
        {
            get { return mIsPassSectionSymmetryReq; }
        }

        public CCapacityList MinWebThickness
        {
            get { return this[SEISMIC_MIN_WEB_THK]; }
        }

        public CCapacityList AxialForceRatioLimit_a
        {
            get { return this[SEISMIC_AXIAL_LIMIT_A]; }
        }

        public CCapacityList AxialForceRatioLimit_b
        {
            get { return this[SEISMIC_AXIAL_LIMIT_B]; }
        }

        public CCapacityList AxialForceRatioLimit_c
        {
            get { return this[SEISMIC_AXIAL_LIMIT_C]; }
        }

        public CCapacityList PhiMsvr
        {
            get { return this[SEISMIC_MSVX]; }
        }

        public CCapacityList PhiMsvt
        {
            get { return this[SEISMIC_MSVY]; }
        }

        public Boolean[] IsPassFabricationRequirement
        {
            get { return mIsPassFabricationReq; }
        }

        public Boolean[] IsPassSectionsymmetryRequirement
        {
            get { return mIsPassSectionSymmetryReq; }
        }
		#endregion
	}
}
