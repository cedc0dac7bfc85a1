using System;
using MathExtensions;

namespace SteelCollection
{
    //<summary>
    //defines interface that handles the material attributes
    //</summary>
    internal class CSteelMaterial : ISteelMaterial
    {
        #region Member Variables

        // SteelDB internal: the database class
        private String mName;
        private double mFy;
        private double mFu;
        private double mE;
        private double mMu;
        private double mRy;
        private double mRt;
        private double mG;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Name">Material name</param>
        public CSteelMaterial(string Name)
        {
            // Only the name is set here. Every strength, modulus and ratio starts at 0 until
            // assigned.
            this.mName = Name;
        }

        #endregion

        #region ISteelMaterial Members

        /// <summary>
        /// Name of the material
        /// </summary>
        public String Name 
        { 
            get
            {
                return this.mName;
            }
        }

        /// <summary>
        /// Yield strength
        /// </summary>
        public double Fy 
        { 
            get
            {
                return this.mFy;
            }
            set
            {
                this.mFy = value;
            }
        }

        /// <summary>
        /// Tensile strength
        /// </summary>
        public double Fu 
        { 
            get
            {
                return this.mFu;
            }
            set
            {
                this.mFu = value;
            }
        }

        /// <summary>
        /// Young modulus (Elastic modulus)
        /// </summary>
        public double E 
        { 
            get
            {
                return this.mE;
            }
            set
            {
                this.mE = value;
            }
        }

        /// <summary>
        /// Poisson's Ratio
        /// </summary>
        public double Mu 
        { 
            get
            {
                return this.mMu;
            }
            set
            {
                this.mMu = value;
            }
        }

        /// <summary>
        /// Ratio between the expected Yield Strength and the Minimum specified Yield Strength
        /// </summary>
        public double Ry 
        { 
            get
            {
                return this.mRy;
            }
            set
            {
                this.mRy = value;
            }
        }

        /// <summary>
        /// Ratio between the expected Tensile Strength and the Minimum specified Tensile Strength
        /// </summary>
        public double Rt 
        { 
            get
            {
                return this.mRt;
            }
            set
            {
                this.mRt = value;
            }
        }

        /// <summary>
        /// Shear modulus
        /// </summary>
        public double G 
        { 
            get
            {
                // A stored G of 0 means G is derived as E / (2(1 + Mu)): E = 200000 and Mu = 0.3
                // give about 76923. When Mu is also 0, the result is 0, not E/2. Assigning 0
                // restores the derived value.
                if (MathEx.IsZero(this.mG))
                {
                    if (MathEx.IsZero(this.Mu))
                        return 0;
                    else
                        return this.E /2 / (1 + this.Mu);
                }

                return this.mG;
            }
            set
            {
                // The value is returned as set and is not checked against E and Mu.
                this.mG = value;
            }
        }

        #endregion
    }
}
