/*
 * Font weight names in alphabetical order, not by heaviness, so their integer values do not rank
 * stroke weight.
 */
namespace General.Core.Drawing
{
    public enum FontWeights
    {
        Black,
        Bold,
        DemiBold,
        ExtraBlack,
        ExtraBold,
        ExtraLight,
        Heavy,
        Light,
        Medium,
        Normal,
        Regular,
        SemiBold,
        Thin,
        UltraBlack,
        UltraBold,
        UltraLight,
    }
}
