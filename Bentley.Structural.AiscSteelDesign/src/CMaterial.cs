/*
 * Adds three plain double values, Fy, Fu and Ry, to the shared material type. Writes pass through
 * CheckStillBuilding and reads through CheckFullyBuilt, with no validation.
 */
using System;

namespace Bentley.Structural.AiscSteelDesign
{
    public class CMaterial : Structural.SteelDesign.CMaterial
    {
        private double mFy;
        public double Fy
        {
            get
            {
                CheckFullyBuilt();
                return mFy;
            }

            set
            {
                CheckStillBuilding();
                mFy = value;
            }
        }

        private double mFu;
        public double Fu
        {
            get
            {
                CheckFullyBuilt();
                return mFu;
            }

            set
            {
                CheckStillBuilding();
                mFu = value;
            }
        }

        private double mRy;
        public double Ry
        {
            get
            {
                CheckFullyBuilt();
                return mRy;
            }

            set
            {
                CheckStillBuilding();
                mRy = value;
            }
        }

        /// <summary>
        /// Only passes Name to the base constructor; Fy, Fu and Ry start at 0.0 until set.
        /// </summary>
        public CMaterial(String Name) : base(Name) { }
    }
}
