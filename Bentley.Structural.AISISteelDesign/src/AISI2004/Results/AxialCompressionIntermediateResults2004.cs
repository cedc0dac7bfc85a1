/*
 * Holds the intermediate values of an axial compression check as twenty-one numbered slots kept by
 * the CIntermediateResults base class. The constructor passes the caller's forceCount and the
 * fixed slot count to the base. Each public property is a read-only getter that hands one slot
 * index to the inherited indexer and returns the CIntermediateResultList it yields. The class
 * keeps no state beyond its constants, so the value a property returns depends only on the index
 * constant it names. Any code that reaches these slots by number must use the same constants.
 */
using System;
using Bentley.Structural.SteelDesign;
namespace Bentley.Structural.AISISteelDesign.AISI2004.Results { class AxialCompressionIntermediateResults2004 : CIntermediateResults, IAxialCompressionIntermediateResults2004 {
    /// <summary>
    /// Slot indices run from 0 to 20 with no gaps or repeats. The getters below are not in slot
    /// order, so each getter is tied to its slot only through the constant it names.
    /// </summary>
    private const Int32 AXIAL_COMPRESSION_AO = 0;
        private const Int32 AXIAL_COMPRESSION_R = 1;
        private const Int32 AXIAL_COMPRESSION_AE = 2;
        private const Int32 AXIAL_COMPRESSION_KX = 3;
        private const Int32 AXIAL_COMPRESSION_LX = 4;
        private const Int32 AXIAL_COMPRESSION_KL_R_X = 5;
        private const Int32 AXIAL_COMPRESSION_FEX = 6;
        private const Int32 AXIAL_COMPRESSION_KY = 7;
        private const Int32 AXIAL_COMPRESSION_LY = 8;
        private const Int32 AXIAL_COMPRESSION_KL_R_Y = 9;
        private const Int32 AXIAL_COMPRESSION_FEY = 10;
        private const Int32 AXIAL_COMPRESSION_KZ = 11;
        private const Int32 AXIAL_COMPRESSION_LZ = 12;
        private const Int32 AXIAL_COMPRESSION_SIGMAEX = 13;
        private const Int32 AXIAL_COMPRESSION_BETA = 14;
        private const Int32 AXIAL_COMPRESSION_SIGMAT = 15;
        private const Int32 AXIAL_COMPRESSION_FEXYZ = 16;
        private const Int32 AXIAL_COMPRESSION_FE = 17;
        private const Int32 AXIAL_COMPRESSION_LAMBDAC = 18;
        private const Int32 AXIAL_COMPRESSION_FN = 19;
        private const Int32 AXIAL_COMPRESSION_PN = 20;
        /// <summary>
        /// This is one more than the highest index. A new slot would take index 21, and this count
        /// would rise to 22; otherwise the new index would fall outside the count passed to the
        /// base.
        /// </summary>
        private const Int32 AXIAL_COMPRESSION_COUNT = 21;
        /// <summary>
        /// forceCount is forwarded unchanged, while the slot count is fixed here rather than taken
        /// from the caller.
        /// </summary>
        public AxialCompressionIntermediateResults2004(Int32 forceCount) : 
                base(forceCount, AXIAL_COMPRESSION_COUNT)
        {
        }
        
        public CIntermediateResultList Ao
        {
            get { return this[AXIAL_COMPRESSION_AO]; }
        }

        public CIntermediateResultList R 
        {
            get { return this[AXIAL_COMPRESSION_R]; }
        }
            
        public CIntermediateResultList Ae
        {
            get { return this[AXIAL_COMPRESSION_AE]; }
        }

        /// <summary>
        /// The K getters are grouped together, but their slots are not adjacent: Kx is 3, Ky is 7
        /// and Kz is 11. In slot order, each is followed directly by its matching L value at 4, 8
        /// and 12.
        /// </summary>
        public CIntermediateResultList Kx
        {
            get { return this[AXIAL_COMPRESSION_KX]; }
        }
        
        public CIntermediateResultList Ky
        {
            get { return this[AXIAL_COMPRESSION_KY]; }
        }
             
        public CIntermediateResultList Kz
        {
            get { return this[AXIAL_COMPRESSION_KZ]; }
        }
            
        public CIntermediateResultList Lx
        {
            get { return this[AXIAL_COMPRESSION_LX]; }
        }
        
        public CIntermediateResultList Ly
        {
            get { return this[AXIAL_COMPRESSION_LY]; }
        }

        public CIntermediateResultList Lz
        {
            get { return this[AXIAL_COMPRESSION_LZ]; }
        }
    
        /// <summary>
        /// effectiveSlendernessx and effectiveSlendernessy read slots 5 and 9, the KL_R_X and
        /// KL_R_Y entries.
        /// </summary>
        public CIntermediateResultList effectiveSlendernessx
        {
            get { return this[AXIAL_COMPRESSION_KL_R_X]; }
        }
        
        public CIntermediateResultList effectiveSlendernessy
        {
            get { return this[AXIAL_COMPRESSION_KL_R_Y]; }
        }
        
        public CIntermediateResultList FeFlexuralBucklingX
        {
            get { return this[AXIAL_COMPRESSION_FEX]; }
        }
        
        public CIntermediateResultList FeFlexuralBucklingY
        {
            get { return this[AXIAL_COMPRESSION_FEY]; }
        }

        /// <summary>
        /// Reads slot 16, FEXYZ, which is a different slot from FE at 17, the one read by
        /// FeElasticBuckling.
        /// </summary>
        public CIntermediateResultList FeTorsionalOrFlexuralTorsionalBuckling
        {
            get { return this[AXIAL_COMPRESSION_FEXYZ]; }
        }
        
        public CIntermediateResultList SigmaEx
        {
            get { return this[AXIAL_COMPRESSION_SIGMAEX]; }
        }
                   
        public CIntermediateResultList SigmaT
        {
            get { return this[AXIAL_COMPRESSION_SIGMAT]; }
        }
               
        public CIntermediateResultList Beta
        {
            get { return this[AXIAL_COMPRESSION_BETA]; }
        }

        public CIntermediateResultList LambdaC
        {
            get { return this[AXIAL_COMPRESSION_LAMBDAC]; }
        }
        
        public CIntermediateResultList FeElasticBuckling
        {
            get { return this[AXIAL_COMPRESSION_FE]; }
        }
        
        public CIntermediateResultList FnNominalBuckling
        {
            get { return this[AXIAL_COMPRESSION_FN]; }
        }
        public CIntermediateResultList PnNominalCompression
        {
            get { return this[AXIAL_COMPRESSION_PN]; }
        }
}
}
