/*
 * Fixed set of font families that IDXFDrawer.FontName accepts; each member names a typeface.
 */
namespace General.Core.Drawing
{
    public enum FontFamily
    {
        Arial,
        Tahoma,
        CommercialScriptBT,
        BrushScriptMT,
        Algerian,
        CourierNew,
        MSSansSerif,
        TimesNewRoman,
        Calibri,
        Symbol
    }

}
