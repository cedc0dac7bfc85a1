/*
 * Flexure axis choice; IDesignCode19 defaults its FlexClassAxis argument to Undefined.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode
{
    /// <summary>
    /// EAxisFlexure
    /// </summary>
    public enum EAxisFlexure
    {
        R_R,
        T_T,
        Undefined
    }
}
