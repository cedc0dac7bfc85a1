using System.Collections.Generic;

namespace ISConnectionDesign
{
    /// <summary>
    /// Display symbols of the IS 800 connection equations' variables, by variable ID. As in the
    /// other design codes' nomenclatures, placeholders {0} to {5} in a symbol become the report's
    /// markup tokens ({0} subscript, {3} symbol font). An ID without a symbol throws
    /// KeyNotFoundException.
    /// </summary>
    public static class Nomenclature
    {
        private static readonly Dictionary<int, string> sDisplay = new Dictionary<int, string>
        {
            { 18, "A{0}s,eff{0}" },
            { 42, "b{0}eff,c,wc{0}" },
            { 50, "b{0}sg{0}" },
            { 69, "c{0}c{0}" },
            { 148, "{3}g{3}{0}m0{0}" },
            { 166, "I{0}s{0}" },
            { 287, "r{0}s{0}" },
            { 321, "t{0}s{0}" },
            { 324, "t{0}wc{0}" },
            { 330, "V{0}d{0}" },
            { 348, "V{0}n{0}" },
        };

        public static string DisplayName(int ID)
        {
            return NomenclatureFormat.DisplayName(sDisplay[ID]);
        }
    }

    /// <summary>
    /// Display symbols of the base plate equations' variables.
    /// </summary>
    public static class NomenclatureBasePlate
    {
        private static readonly Dictionary<int, string> sDisplay = new Dictionary<int, string>
        {
            { 0, "A{0}2{0}" },
            { 6, "A{0}2{0}/A{0}1{0}" },
            { 14, "b{0}p{0}" },
            { 23, "f{0}ck{0}" },
            { 26, "f{0}br,max{0}" },
            { 33, "{3}g{3}{0}m1{0}" },
            { 37, "h{0}p{0}" },
            { 54, "N{0}cs{0}" },
        };

        public static string DisplayName(int ID)
        {
            return NomenclatureFormat.DisplayName(sDisplay[ID]);
        }
    }

    /// <summary>
    /// Display symbols of the moment end plate equations' variables.
    /// </summary>
    public static class NomenclatureMEP
    {
        private static readonly Dictionary<int, string> sDisplay = new Dictionary<int, string>
        {
            { 16, "e" },
            { 17, "e{0}1{0}" },
            { 38, "f{0}y{0}" },
            { 54, "l{0}eff{0}" },
            { 56, "m" },
            { 98, "{3}s{3}{0}com,Ed{0}" },
            { 100, "M{0}Ed{0}" },
            { 101, "N{0}Ed{0}" },
            { 102, "W{0}el{0}" },
            { 103, "A" },
        };

        public static string DisplayName(int ID)
        {
            return NomenclatureFormat.DisplayName(sDisplay[ID]);
        }
    }

    internal static class NomenclatureFormat
    {
        /// <summary>
        /// Fills the placeholders with the markup tokens, in the order the equations pass them.
        /// </summary>
        public static string DisplayName(string Display)
        {
            return string.Format(Display, "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~");
        }
    }
}
