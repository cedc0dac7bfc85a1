/*
 * Turns dimension arguments into section objects. Each static method passes its arguments to the
 * constructor of one concrete class and returns the new object typed as that shape's interface, so
 * callers work only through the interfaces. No method checks, converts or defaults a value: zero,
 * negative or NaN dimensions reach the constructor as given. Each call builds a new object, and
 * the class keeps no state between calls.
 */
namespace SteelSectionsLibrary
{
    /// <summary>
    /// Creates the standard shapes. Each section holds its dimensions; its properties start at 0
    /// and are assigned by the caller.
    /// </summary>
    public static class Sections
    {
        public static ISectionI CreateI(string Name, double d, double bf, double tw, double tf, double k, double k1)
        {
            return new CSectionI(Name, d, bf, tw, tf, k, k1);
        }

        /// <summary>
        /// The top and bottom flange widths and thicknesses are passed on separately, so this layer
        /// never requires the two flanges to match.
        /// </summary>
        public static ISectionBuiltUpI CreateBuiltUpI(string Name, double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot)
        {
            return new CSectionBuiltUpI(Name, d, bfTop, bfBot, tw, tfTop, tfBot);
        }

        public static ISectionC CreateC(string Name, double d, double bf, double tw, double tf, double k, double k1)
        {
            return new CSectionC(Name, d, bf, tw, tf, k, k1);
        }

        public static ISectionT CreateT(string Name, double d, double bf, double tw, double tf, double k, double k1)
        {
            return new CSectionT(Name, d, bf, tw, tf, k, k1);
        }

        /// <summary>
        /// The single-angle factory takes one thickness t and one k value, with no k1.
        /// </summary>
        public static ISectionL CreateL(string Name, double d, double b, double t, double k)
        {
            return new CSectionL(Name, d, b, t, k);
        }

        public static ISectionCH CreateCH(string Name, double D, double t)
        {
            return new CSectionCH(Name, D, t);
        }

        /// <summary>
        /// Here H and B come before tf and tw, which reverses the tw-then-tf order that the I, C
        /// and T factories use.
        /// </summary>
        public static ISectionBox CreateBoxShaped(string Name, double H, double B, double tf, double tw)
        {
            return new CSectionBox(Name, H, B, tf, tw);
        }

        public static ISectionCircularBar CreateCircularBar(string Name, double d)
        {
            return new CSectionCircularBar(Name, d);
        }

        /// <summary>
        /// The I2C and face-to-face factories add s to the channel dimensions. The face-to-face
        /// factory also passes Connection through unchanged.
        /// </summary>
        public static ISectionI2C CreateI2C(string Name, double d, double bf, double tw, double tf, double k, double k1, double s)
        {
            return new CSectionI2C(Name, d, bf, tw, tf, k, k1, s);
        }

        public static ISection2CFaceToFace Create2CFaceToFace(string Name, double d, double bf, double tw, double tf, double k, double k1, double s, EFaceToFaceChannelConnection Connection)
        {
            return new CSection2CFaceToFace(Name, d, bf, tw, tf, k, k1, s, Connection);
        }

        /// <summary>
        /// s is received before k and passed on in that same position, so the constructor gets the
        /// values in the order d, b, t, s, k.
        /// </summary>
        public static ISectionDoubleAngle Create2Angles(string Name, double d, double b, double t, double s, double k, ELegsBackToBack LegsBackToBack)
        {
            return new CSectionDoubleAngle(Name, d, b, t, s, k, LegsBackToBack);
        }

        public static ISectionStarAngle CreateStarAngle(string Name, double Depth, double Breadth, double Thickness, double sR, double sT, double SinAngle, double k, ELegsBackToBack LegsBackToBack)
        {
            return new CSectionStarAngle(Name, Depth, Breadth, Thickness);
        }

        /// <summary>
        /// The two plates are passed on as the pairs b1, t1 and b2, t2, in the order received.
        /// </summary>
        public static ISectionIWithCoverPlates CreateIWithCoverPlates(string Name, double d, double bf, double tw, double tf, double b1, double t1, double b2, double t2)
        {
            return new CSectionIWithCoverPlates(Name, d, bf, tw, tf, b1, t1, b2, t2);
        }

        /// <summary>
        /// d is received before t but given to the constructor last, after t and R. The lipped Z
        /// and lipped equal-leg angle factories below do the same, so the parameter order and the
        /// argument order differ for these three.
        /// </summary>
        public static ISectionColdFormedCWithLips CreateColdFormedCWithLips(string Name, double D, double B, double d, double t, double R)
        {
            return new CSectionColdFormedCWithLips(Name, D, B, t, R, d);
        }

        public static ISectionColdFormedCWithoutLips CreateColdFormedCWithoutLips(string Name, double D, double B, double t, double R)
        {
            return new CSectionColdFormedCWithoutLips(Name, D, B, t, R);
        }

        public static ISectionColdFormedZWithLips CreateColdFormedZWithLips(string Name, double D, double B, double d, double t, double R)
        {
            return new CSectionColdFormedZWithLips(Name, D, B, t, R, d);
        }

        public static ISectionColdFormedZWithoutLips CreateColdFormedZWithoutLips(string Name, double D, double B, double t, double R)
        {
            return new CSectionColdFormedZWithoutLips(Name, D, B, t, R);
        }

        public static ISectionColdFormedEqualLegAnglesWithLips CreateColdFormedEqualLegAnglesWithLips(string Name, double B, double d, double t, double R)
        {
            return new CSectionColdFormedEqualLegAnglesWithLips(Name, B, t, R, d);
        }

        public static ISectionColdFormedEqualLegAnglesWithoutLips CreateColdFormedEqualLegAnglesWithoutLips(string Name, double B, double t, double R)
        {
            return new CSectionColdFormedEqualLegAnglesWithoutLips(Name, B, t, R);
        }

        /// <summary>
        /// Unlike the lipped C and Z factories, the hat and CBox factories pass d in the position
        /// where they receive it, between B and t.
        /// </summary>
        public static ISectionColdFormedHatWithoutLips CreateColdFormedHatWithoutLips(string Name, double D, double B, double d, double t, double R)
        {
            return new CSectionColdFormedHatWithoutLips(Name, D, B, d, t, R);
        }

        public static ISectionColdFormedI2CWithoutLips CreateColdFormedI2CWithoutLips(string Name, double D, double B, double t, double R)
        {
            return new CSectionColdFormedI2CWithoutLips(Name, D, B, t, R);
        }

        public static ISectionColdFormedRectangularTube CreateColdFormedRectangularTube(string Name, double D, double B, double t, double R)
        {
            return new CSectionColdFormedRectangularTube(Name, D, B, t, R);
        }

        public static ISectionColdFormedCylindricalTube CreateColdFormedCylindricalTube(string Name, double D, double t)
        {
            return new CSectionColdFormedCylindricalTube(Name, D, t);
        }

        public static ISectionColdFormedCBox CreateColdFormedCBox(string Name, double D, double B, double d, double t, double R)
        {
            return new CSectionColdFormedCBox(Name, D, B, d, t, R);
        }
    }
}
