/*
 * Adds a stored Fy value to the base material, whose constructor takes only the name.
 */
using SteelDesignLibrary;

namespace NORSOKSteelDesign
{
    class CNORSOKMaterial : CMaterial, INORSOKMaterial
    {
        private double mFy;

        public CNORSOKMaterial(string Name) : base(Name) { }

        public double Fy { get => this.mFy; set => this.mFy = value; }
    }
}
