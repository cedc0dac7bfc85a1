/*
 * Gives named, read-only access to 21 intermediate-result slots kept by the CIntermediateResults
 * base class, one slot for each quantity of the axial compression check. The constructor passes
 * the caller's ForceCount and AXIAL_COMPRESSION_COUNT to the base. Every getter then returns the
 * base indexer's CIntermediateResultList for one slot constant. The class holds no state of its
 * own, so code that writes a quantity and code that reads it meet in the same base list through
 * that getter. The slot constant is the only link between a property name and its storage.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
    internal class CAxialCompressionIntermediateResults97 : CIntermediateResults, IAxialCompressionIntermediateResults97
    {
        #region Constants
        /// <summary>
        /// Slot indices run without gaps from 0 to 20. Each getter below reads exactly one of them,
        /// and no two getters share an index.
        /// </summary>
        private const int AXIAL_COMPRESSION_AN = 0;
        private const int AXIAL_COMPRESSION_AE = 1;
        private const int AXIAL_COMPRESSION_KF = 2;
        private const int AXIAL_COMPRESSION_FYCOMPRESSION = 3;
        private const int AXIAL_COMPRESSION_FUCOMPRESSION = 4;
        private const int AXIAL_COMPRESSION_NS = 5;
        /// <summary>
        /// From slot 6 on, most quantities come as X/Y pairs on adjacent slots with the X constant
        /// first: 6/7, 8/9, then 11/12 up to 19/20.
        /// </summary>
        private const int AXIAL_COMPRESSION_KEX = 6;
        private const int AXIAL_COMPRESSION_KEY = 7;
        private const int AXIAL_COMPRESSION_LECOMPRESSIONX = 8;
        private const int AXIAL_COMPRESSION_LECOMPRESSIONY = 9;
        private const int AXIAL_COMPRESSION_ALPHAB = 10;
        private const int AXIAL_COMPRESSION_LAMBDANX = 11;
        private const int AXIAL_COMPRESSION_LAMBDANY = 12;
        private const int AXIAL_COMPRESSION_LAMBDAX = 13;
        private const int AXIAL_COMPRESSION_LAMBDAY = 14;
        private const int AXIAL_COMPRESSION_EPSILONX = 15;
        private const int AXIAL_COMPRESSION_EPSILONY = 16;
        private const int AXIAL_COMPRESSION_ALPHACX = 17;
        private const int AXIAL_COMPRESSION_ALPHACY = 18;
        private const int AXIAL_COMPRESSION_NCX = 19;
        private const int AXIAL_COMPRESSION_NCY = 20;
        /// <summary>
        /// The count is one past the highest index (20 + 1 = 21) and is passed to the base as the
        /// number of slots. A new slot must take index 21, and this count must rise to 22.
        /// </summary>
        private const int AXIAL_COMPRESSION_COUNT = 21; 
        #endregion
        /// <summary>
        /// ForceCount reaches the base unchanged, and this constructor adds no checks of its own.
        /// </summary>
        public CAxialCompressionIntermediateResults97(int ForceCount)
            : base(ForceCount, AXIAL_COMPRESSION_COUNT)
        {
        }

        /// <summary>
        /// An, Ae and kf read the first three slots, 0, 1 and 2, and none of them has an X/Y
        /// partner.
        /// </summary>
        public CIntermediateResultList An
        {
            get
            {
                return this[AXIAL_COMPRESSION_AN];
            }
        }

        public CIntermediateResultList Ae
        {
            get
            {
                return this[AXIAL_COMPRESSION_AE];
            }
        }

        public CIntermediateResultList kf
        {
            get
            {
                return this[AXIAL_COMPRESSION_KF];
            }
        }

        /// <summary>
        /// FyCompression and FuCompression read slots 3 and 4, and Ns reads slot 5.
        /// </summary>
        public CIntermediateResultList FyCompression
        {
            get
            {
                return this[AXIAL_COMPRESSION_FYCOMPRESSION];
            }
        }

        public CIntermediateResultList FuCompression
        {
            get
            {
                return this[AXIAL_COMPRESSION_FUCOMPRESSION];
            }
        }

        public CIntermediateResultList Ns
        {
            get
            {
                return this[AXIAL_COMPRESSION_NS];
            }
        }

        /// <summary>
        /// Getters ending in r read the X-suffixed slots and those ending in t read the Y-suffixed
        /// ones. Here ker reads slot 6 and ket reads slot 7.
        /// </summary>
        public CIntermediateResultList ker
        {
            get
            {
                return this[AXIAL_COMPRESSION_KEX];
            }
        }

        public CIntermediateResultList ket
        {
            get
            {
                return this[AXIAL_COMPRESSION_KEY];
            }
        }

        /// <summary>
        /// Reads slot 8, and the matching t getter below reads slot 9.
        /// </summary>
        public CIntermediateResultList LeCompressionr
        {
            get
            {
                return this[AXIAL_COMPRESSION_LECOMPRESSIONX];
            }
        }

        public CIntermediateResultList LeCompressiont
        {
            get
            {
                return this[AXIAL_COMPRESSION_LECOMPRESSIONY];
            }
        }

        /// <summary>
        /// Alphab sits alone at slot 10, between the length pair and the Lambdan pair, and has no
        /// r/t counterpart.
        /// </summary>
        public CIntermediateResultList Alphab
        {
            get
            {
                return this[AXIAL_COMPRESSION_ALPHAB];
            }
        }

        /// <summary>
        /// Lambdanr and Lambdant read slots 11 and 12. Lambdar and Lambdat read 13 and 14.
        /// </summary>
        public CIntermediateResultList Lambdanr
        {
            get
            {
                return this[AXIAL_COMPRESSION_LAMBDANX];
            }
        }

        public CIntermediateResultList Lambdant
        {
            get
            {
                return this[AXIAL_COMPRESSION_LAMBDANY];
            }
        }

        public CIntermediateResultList Lambdar
        {
            get
            {
                return this[AXIAL_COMPRESSION_LAMBDAX];
            }
        }

        public CIntermediateResultList Lambdat
        {
            get
            {
                return this[AXIAL_COMPRESSION_LAMBDAY];
            }
        }

        /// <summary>
        /// Epsilonr and Epsilont read slots 15 and 16, and the Alphac pair reads 17 and 18.
        /// </summary>
        public CIntermediateResultList Epsilonr
        {
            get
            {
                return this[AXIAL_COMPRESSION_EPSILONX];
            }
        }

        public CIntermediateResultList Epsilont
        {
            get
            {
                return this[AXIAL_COMPRESSION_EPSILONY];
            }
        }

        public CIntermediateResultList Alphacr
        {
            get
            {
                return this[AXIAL_COMPRESSION_ALPHACX];
            }
        }

        public CIntermediateResultList Alphact
        {
            get
            {
                return this[AXIAL_COMPRESSION_ALPHACY];
            }
        }

        /// <summary>
        /// Ncr and Nct read the final pair, 19 and 20, so AXIAL_COMPRESSION_COUNT has to stay above
        /// 20 for these reads.
        /// </summary>
        public CIntermediateResultList Ncr
        {
            get
            {
                return this[AXIAL_COMPRESSION_NCX];
            }
        }

        public CIntermediateResultList Nct
        {
            get
            {
                return this[AXIAL_COMPRESSION_NCY];
            }
        }
    }
}
