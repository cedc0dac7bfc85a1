/*
 * Soil input for one machine foundation block. The constructor gives defaults for density, shear
 * moduli, Poisson's ratio, embedment depth, bearing capacity, directional spring stiffnesses and
 * damping values, each with the unit name it is read in. Translational stiffnesses use kip/in and
 * rotational ones use kip-in, so a new stiffness field needs a matching unit member set the same
 * way. Int32 members act as selectors or 0/1 switches that nothing here validates. JobID and
 * BlockID are not set by the constructor and start at 0.
 */
using System;

namespace DataManaged.GeneralMode.MachineFoundation
{
    public class MachineSoilParameterData
    {
        public MachineSoilParameterData()
        {
            // Density 120.0 pairs with lb/ft3, the shear moduli 10.0 pair with ksi, and embedment
            // depth 5.0 pairs with ft.
            WetSoilDensity = 120.0;
            ShearModulus = 10.0;
            PoissonsRatio = 0.3;
            ShearModulusBackFill = 10.0;
            WetSoilDensityUnit = "lb/ft3";
            ShearModulusUnit = "ksi";
            SoilBearingCapacityUnit = "ksi";
            SoilEmbedUnit = "ft";
            ShearModulusBackfillUnit = "ksi";
            // Both selectors start at 0 and both consideration switches start at 1.
            SoilSpringGenerationMethod = 0;
            SoilType = 0;
            SubgradeVertical = 0.0;
            SubgradeHorizontal = 0.0;
            SoilEmbedmentDepth = 5.0;
            ConsiderEmbedmentImpedence = 1;
            ConsiderMaterialDamping = 1;
            DampingPercentage = 0.0;
            // Horizontal stiffness along X and Z share 3000.0, vertical is 3750.0, both rocking
            // terms are 16000.0, and torsion is 18000.0.
            StiffnessHorizontal = 3000.0;
            StiffnessHorizontalAlongZ = 3000.0;
            StiffnessVertical = 3750.0;
            StiffnessHorizontal = 3000.0;
            StiffnessRockingAboutX = 16000.0;
            StiffnessRockingAboutZ = 16000.0;
            StiffnessTorsionAboutY = 18000.0;
            // Each direction gets its own damping default: 0.2 for both horizontal directions, 0.3
            // vertical, 0.015 and 0.001 for rocking about X and Z, and 0.13 for torsion.
            DampingHorizontalAlongX = 0.2;
            DampingHorizontalAlongZ = 0.2;
            DampingVertical = 0.3;
            DampingRockingAboutX = 0.015;
            DampingRockingAboutZ = 0.001;
            DampingTorsionAboutY = 0.13;
            // Read in ksi through SoilBearingCapacityUnit, so 0.02 ksi equals 20 psi.
            SoilBearingCapacity = 0.02;
            // The six stiffness unit strings line up one-to-one with the six stiffness values
            // above.
            StiffnessHorizontalUnit = "kip/in";
            StiffnessHorizontalAlongZUnit = "kip/in";
            StiffnessVerticalUnit = "kip/in";
            StiffnessRockingAboutXUnit = "kip-in";
            StiffnessRockingAboutZUnit = "kip-in";
            StiffnessTorsionAboutYUnit = "kip-in";
        }

        public Int32 JobID { get; set; }
        public Int32 BlockID { get; set; }
        public double WetSoilDensity { get; set; }
        public double ShearModulus { get; set; }
        public double PoissonsRatio { get; set; }
        public double ShearModulusBackFill { get; set; }
        public double SubgradeVertical { get; set; }
        public double SubgradeHorizontal { get; set; }
        public Int32 ConsiderEmbedmentImpedence { get; set; }
        public double SoilEmbedmentDepth { get; set; }
        public double StiffnessHorizontalAlongZ { get; set; }
        public double StiffnessVertical { get; set; }
        public double StiffnessHorizontal { get; set; }
        public double StiffnessRockingAboutX { get; set; }
        public double StiffnessRockingAboutZ { get; set; }
        public double StiffnessTorsionAboutY { get; set; }
        public double DampingHorizontalAlongX { get; set; }
        public double DampingHorizontalAlongZ { get; set; }
        public double DampingVertical { get; set; }
        public double DampingRockingAboutX { get; set; }
        public double DampingRockingAboutZ { get; set; }
        public double DampingTorsionAboutY { get; set; }
        public String StiffnessHorizontalUnit { get; set; }
        public String StiffnessHorizontalAlongZUnit { get; set; }
        public String StiffnessVerticalUnit { get; set; }
        public String StiffnessRockingAboutXUnit { get; set; }
        public String StiffnessRockingAboutZUnit { get; set; }
        public String StiffnessTorsionAboutYUnit { get; set; }
        public Int32 ConsiderMaterialDamping { get; set; }
        public double DampingPercentage { get; set; }
        public Int32 SoilSpringGenerationMethod { get; set; }
        public Int32 SoilType { get; set; }
        public double SoilBearingCapacity { get; set; }
        public String WetSoilDensityUnit { get; set; }
        public String ShearModulusUnit { get; set; }
        public String SoilBearingCapacityUnit { get; set; }
        public String SoilEmbedUnit { get; set; }
        public String ShearModulusBackfillUnit { get; set; }
    }
}
