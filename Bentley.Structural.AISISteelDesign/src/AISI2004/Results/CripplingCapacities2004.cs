/*
 * Holds the single web crippling capacity list at slot 0 of the CCapacities base, which the
 * constructor sizes with the caller's forceCount and a count of 1.
 */
using System;
namespace Bentley.Structural.AISISteelDesign.AISI2004.Results {
    using Bentley.Structural.SteelDesign;
    class CripplingCapacities2004 : CCapacities, ICripplingCapacities2004 {
    private const Int32 WEB_CRIPPLING_PHIPN = 0;
        private const Int32 CRIPPLING_COUNT = 1;
        public CripplingCapacities2004(Int32 forceCount) : 
                base(forceCount, CRIPPLING_COUNT)
        {
        }
        public CCapacityList PhiPnWebCrippling
        {
            get { return this[WEB_CRIPPLING_PHIPN]; }
        }
    }
}
