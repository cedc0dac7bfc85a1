/*
 * Translates section shapes between the STAAD database enum and the model-data enum in both
 * directions, and builds a copy of a property set with chosen entries overwritten. ToSPPM and
 * ToSPro are inverse switches over the same twenty pairs, so any of those shapes survives a round
 * trip. Every other shape collapses to the unknown member on either side. UpdateItem works on the
 * STAAD property-set interface and keeps the source set's identifier.
 */
using System;


using System.Linq;





using Bentley.LorneRia.Data;

using Bentley.Staad.DBInterface;

using Bentley.Structural.Units;

using Bentley.LorneRia.Services.ModelData;

using SectionShape = Bentley.LorneRia.Services.ModelData.SectionShape;

using Bentley.Staad.DBInterface.Section;

namespace Bentley.LorneRia.Services.DatabaseSPro
{
    /// <summary> Conversion between SPro sectionshape enum and SPPM sectionshape enum. </summary>
    internal static class DBExtensions
    {



        /// <summary> Conversion between SPro section shape and SPPM section shape enum. </summary>
        /// <param name="shape"> The shape. </param>
        public static SectionShape ToSPPM(this Bentley.Staad.DBInterface.Section.SectionShape shape)
        {
            // Each case pairs one database shape with one model shape, and ToSPro holds the same
            // pairs reversed. A new pair must be added to both switches, or the round trip breaks
            // for that shape.
            switch (shape)
            {
                // The database I-section maps to the built-up boxed plate shape, not to a rolled
                // wide flange; WIDEFLANGE is the case that yields the W shape.
                case Bentley.Staad.DBInterface.Section.SectionShape.ISECTION:
                    return SectionShape.Builtup_Boxed_Plate;
                case Bentley.Staad.DBInterface.Section.SectionShape.WIDEFLANGE:
                    return SectionShape.Worded_Wide_Flange_W;
                case Bentley.Staad.DBInterface.Section.SectionShape.S:
                    return SectionShape.Worded_American_Standard_S;
                case Bentley.Staad.DBInterface.Section.SectionShape.M:
                    return SectionShape.Worded_Miscellaneous_M;
                case Bentley.Staad.DBInterface.Section.SectionShape.HP:
                    return SectionShape.HP_Bearing_Pile_HP;
                case Bentley.Staad.DBInterface.Section.SectionShape.CHANNEL:
                    return SectionShape.Worded_American_Standard_Channel;
                case Bentley.Staad.DBInterface.Section.SectionShape.MC:
                    return SectionShape.Worded_Miscellaneous_Channel_MC;
                // Single angles are split by leg type: ANGLE becomes the equal-leg angle and L2
                // the unequal-leg one.
                case Bentley.Staad.DBInterface.Section.SectionShape.ANGLE:
                    return SectionShape.Worded_Angle_Equal_Legs;
                case Bentley.Staad.DBInterface.Section.SectionShape.L2:
                    return SectionShape.Worded_Angle_Unequal_Legs;
                case Bentley.Staad.DBInterface.Section.SectionShape.TEE:
                    return SectionShape.Worded_WT_Shape;
                case Bentley.Staad.DBInterface.Section.SectionShape.RECTANGLE:
                    return SectionShape.Worded_Flat;
                case Bentley.Staad.DBInterface.Section.SectionShape.CIRCLE:
                    return SectionShape.Worded_Round;
                case Bentley.Staad.DBInterface.Section.SectionShape.SQBAR:
                    return SectionShape.Worded_Square;
                // The double-angle variants DOUBLEANGLE, TA, ISAL, ISAS and TAL each map to a
                // distinct equal-leg double-angle member that differs only in its suffix.
                case Bentley.Staad.DBInterface.Section.SectionShape.DOUBLEANGLE:
                    return SectionShape.Worded_Double_Angle_Equal_L2I;
                case Bentley.Staad.DBInterface.Section.SectionShape.TA:
                    return SectionShape.Worded_Double_Angle_Equal_T;
                case Bentley.Staad.DBInterface.Section.SectionShape.ISAL:
                    return SectionShape.Worded_Double_Angle_Equal_ILL;
                case Bentley.Staad.DBInterface.Section.SectionShape.ISAS:
                    return SectionShape.Worded_Double_Angle_Equal_ILS;
                case Bentley.Staad.DBInterface.Section.SectionShape.TAL:
                    return SectionShape.Worded_Double_Angle_Equal_TLL;
                case Bentley.Staad.DBInterface.Section.SectionShape.STAR:
                    return SectionShape.Worded_STAR_Shape;
                case Bentley.Staad.DBInterface.Section.SectionShape.CHANSA:
                    return SectionShape.Worded_Double_Channel_Angle;
                // Any database shape without a case, UNKNOWN included, becomes Worded_Unknown, so
                // which unlisted shape it was cannot be recovered afterwards.
                default:
                    return SectionShape.Worded_Unknown;
            }
        }

        /// <summary>
        /// Inverse of ToSPPM: for each of the twenty shapes ToSPPM can return other than
        /// Worded_Unknown, this yields the database shape it came from. For example, Worded_Flat
        /// gives RECTANGLE, and ToSPPM turns RECTANGLE back into Worded_Flat.
        /// </summary>
        public static Bentley.Staad.DBInterface.Section.SectionShape ToSPro(this Bentley.LorneRia.Services.ModelData.SectionShape shape)
        {
            switch (shape)
            {
                case SectionShape.Builtup_Boxed_Plate:
                    return Bentley.Staad.DBInterface.Section.SectionShape.ISECTION;

                case SectionShape.Worded_Wide_Flange_W:
                    return Bentley.Staad.DBInterface.Section.SectionShape.WIDEFLANGE;

                case SectionShape.Worded_American_Standard_S:
                    return Bentley.Staad.DBInterface.Section.SectionShape.S;

                case SectionShape.Worded_Miscellaneous_M:
                    return Bentley.Staad.DBInterface.Section.SectionShape.M;

                case SectionShape.HP_Bearing_Pile_HP:
                    return Bentley.Staad.DBInterface.Section.SectionShape.HP;

                case SectionShape.Worded_American_Standard_Channel:
                    return Bentley.Staad.DBInterface.Section.SectionShape.CHANNEL;

                case SectionShape.Worded_Miscellaneous_Channel_MC:
                    return Bentley.Staad.DBInterface.Section.SectionShape.MC;

                case SectionShape.Worded_Angle_Equal_Legs:
                    return Bentley.Staad.DBInterface.Section.SectionShape.ANGLE;

                case SectionShape.Worded_Angle_Unequal_Legs:
                    return Bentley.Staad.DBInterface.Section.SectionShape.L2;

                case SectionShape.Worded_WT_Shape:
                    return Bentley.Staad.DBInterface.Section.SectionShape.TEE;

                case SectionShape.Worded_Flat:
                    return Bentley.Staad.DBInterface.Section.SectionShape.RECTANGLE;

                case SectionShape.Worded_Round:
                    return Bentley.Staad.DBInterface.Section.SectionShape.CIRCLE;

                case SectionShape.Worded_Square:
                    return Bentley.Staad.DBInterface.Section.SectionShape.SQBAR;

                case SectionShape.Worded_Double_Angle_Equal_L2I:
                    return Bentley.Staad.DBInterface.Section.SectionShape.DOUBLEANGLE;

                case SectionShape.Worded_Double_Angle_Equal_T:
                    return Bentley.Staad.DBInterface.Section.SectionShape.TA;

                case SectionShape.Worded_Double_Angle_Equal_ILL:
                    return Bentley.Staad.DBInterface.Section.SectionShape.ISAL;

                case SectionShape.Worded_Double_Angle_Equal_ILS:
                    return Bentley.Staad.DBInterface.Section.SectionShape.ISAS;

                case SectionShape.Worded_Double_Angle_Equal_TLL:
                    return Bentley.Staad.DBInterface.Section.SectionShape.TAL;

                case SectionShape.Worded_STAR_Shape:
                    return Bentley.Staad.DBInterface.Section.SectionShape.STAR;

                case SectionShape.Worded_Double_Channel_Angle:
                    return Bentley.Staad.DBInterface.Section.SectionShape.CHANSA;

                // Worded_Unknown and every model shape with no database counterpart map to
                // UNKNOWN, which ToSPPM in turn sends to Worded_Unknown.
                default:
                    return Bentley.Staad.DBInterface.Section.SectionShape.UNKNOWN;

            }
        }

        /// <summary>
        /// Returns a new property set with the same identifier as props, where each key listed in
        /// names holds obj and every other key keeps its old value; props itself is not changed.
        /// Names that are not keys of props are ignored rather than added, and repeating a name has
        /// no extra effect. For example, with keys A, B and C and names {"B"}, A and C stay as they
        /// were and B is set to obj.
        /// </summary>
        public static Bentley.Staad.DBInterface.IPropertySet UpdateItem<T>(this Bentley.Staad.DBInterface.IPropertySet props, T obj, params string[] names)
        {
            var plist = new Bentley.Staad.DBInterface.PropertyList();
            // Only a non-null Quantity may be written. For any other value the whole update is
            // refused and null is returned instead of a copy, so callers must handle a null
            // result.
            if (obj == null || !(obj is Quantity)) return null;
            foreach (var kvp in props)
            {
                // Every matched key receives the same obj instance, so listing several names sets
                // several keys to one value.
                if (names.Contains(kvp.Key))
                {
                    plist.Add(kvp.Key, obj);
                }
                else
                {
                    plist.Add(kvp.Key, kvp.Value);
                }
            }

            // The fresh set is built from the rebuilt list under the old identifier, leaving the
            // caller's set untouched.
            return Bentley.Staad.DBInterface.PropertySet.New(plist, props.Identifier);
        }
    }

}
