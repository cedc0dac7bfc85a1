/*
 * Result quantities that GetAnalysisResult returns for a design rule, each selected together with
 * an Envelope. Shear quantities come as separate X and Y members, and some torsion quantities do
 * too.
 */
namespace Bentley.Structural.Aci318_14
{
    public enum AciResultName { As, NumBars, BarClearSpacing, BarCenterSpacing, BarVerticalClearSpacing, BarDiameter, FlexureStrength, AxialStrength,
                                ShearStrengthX, AvMinDensityX, AvShearDensityX, MaxStirrupSpacingX, VcX, VsX, VuMaxX, 
                                ShearStrengthY, AvMinDensityY, AvShearDensityY, MaxStirrupSpacingY, VcY, VsY, VuMaxY,
                                TorsionStrength, AtTorsionDensityX, AtTorsionDensityY,
                                AlFy, RebarStress, RebarStrain}
}
