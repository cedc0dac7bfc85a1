/*
 * Keeps a list of sections, reachable by position or by name. Sections are built through one Add
 * method per shape, each taking that shape's own dimensions. Each Add returns the section typed as
 * its shape's interface, so those dimensions can be read back.
 */
namespace SteelCollection
{
    /// <summary>
    /// The section list: each Add creates a section, appends it and returns it.
    /// </summary>
    public interface ISteelSections
    {
        void Reset();

        int Count { get; }

        ISteelSection this[int Index] { get; }

        ISteelSection Get(string Name);

        ISteelISection AddISection(string Name, double D, double Bf, double Tw, double Tf, double K, double K1);

        /// <summary>
        /// Unlike AddISection, this takes separate top and bottom flange widths and thicknesses and
        /// no k or k1.
        /// </summary>
        ISteelBuiltUpISection AddBuiltUpISection(string Name, double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot);

        ISteelCSection AddCSection(string Name, double D, double Bf, double Tw, double Tf, double K, double K1);

        ISteelBuiltUpCSection AddBuiltUpCSection(string Name, double d, double bf, double tw, double tf);

        ISteelLSection AddLSection(string Name, double d, double b, double t, double k);

        ISteelTSection AddTSection(string Name, double d, double bf, double tw, double tf, double k, double k1);

        ISteelBoxShapedSection AddBoxShapedSection(string Name, double H, double B, double tf, double tw);

        /// <summary>
        /// Like AddBoxShapedSection, but with separate top and bottom flange thicknesses.
        /// </summary>
        ISteelBuiltUpBoxShapedSection AddBuiltUpBoxShapedSection(string Name, double H, double B, double tfTop, double tfBot, double tw);

        ISteelCHSection AddCHSection(string Name, double D, double t);

        /// <summary>
        /// Takes one angle's dimensions, the spacing s, and an enumeration for how the legs sit
        /// back to back.
        /// </summary>
        ISteel2AnglesSection Add2AnglesSection(string Name, double d, double b, double t, double s, double k, ELegsBackToBack LegsBackToBack);

        ISteelBarSection AddBarSection(string Name, double d, double t, EBarShape BarShape);

        /// <summary>
        /// Takes no dimensions at all, only the built-up flag and a section type.
        /// </summary>
        ISteelCustomSection AddCustomSection(string Name, bool BuiltUp, ESectionType Type);

        ISteelIWithChannelCapSection AddIWithChannelCapSection(string Name, double Wd, double Wbf, double Wtw, double Wtf, double Cd, double Cbf, double Ctw, double Ctf);

        ISteelZSection AddZSection(string Name, double d, double bf, double tw, double tf);

        ISteelI2CSection AddI2CSection(string Name, double D, double Bf, double Tw, double Tf, double K, double K1, double s);

        /// <summary>
        /// The order here is tf before tw, the reverse of AddBuiltUpCSection and AddZSection, so
        /// positional arguments must follow it.
        /// </summary>
        ISteel2ChannelSection Add2ChannelSection(string Name, double d, double bf, double tf, double tw, double s, EChannelBackToBack eChannelBackToBack);

        /// <summary>
        /// Takes AddISection's six dimensions, then the top plate's width and thickness, then the
        /// bottom plate's.
        /// </summary>
        ISteelICoverPlateSection AddICoverPlateSection(string Name, double D, double Bf, double Tw, double Tf, double K, double K1, double WidthTopPlate, double ThkTopPlate, double WidthBotPlate, double ThkBotPlate);
    }
}
