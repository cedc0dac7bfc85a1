/*
 * Reuses the AISC 360-05 design input structures for 360-10, adding no members of its own.
 */
using Bentley.SProStaad.SteelDesign.Common;
using Bentley.SProStaad.SteelDesign.Codes.AISC.AISC360_05;

namespace Bentley.SProStaad.SteelDesign.Codes.AISC.AISC360_10
{
    public class AISC36010DesignInputDataStructs : AISC36005DesignInputDataStructs
    {
        /// <summary>
        /// Construction is left entirely to the 360-05 base constructor.
        /// </summary>
        public AISC36010DesignInputDataStructs() : base()
        {
        }
    }
}
