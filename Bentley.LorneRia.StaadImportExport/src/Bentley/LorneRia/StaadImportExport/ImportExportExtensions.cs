/*
 * Converts between this program's structural model values and the enums, integer codes, names and
 * unit settings that the STAADLibBentley library expects, in both directions where needed. Nearly
 * every member is a stateless switch or lookup, so the methods can be called in any order. The
 * shared static state is the two English-unit arrays and the DefaultEnglish and DefaultSI specs,
 * which ToUnitSystem uses to choose a unit system. The other helpers read section and property-set
 * values with fallbacks, build STAAD names, surface axes and wall-area arrays, and group element
 * ids in nested dictionaries.
 */
using Bentley.GeometryNET;
using General.Core;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.AnalysisCommands;
using Bentley.LorneRia.Services.ConnectionTags;
using Bentley.LorneRia.Services.Geometry;
using Bentley.Structural.Geometry;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.LorneRia.StaadImportExport
{

    internal static class ImportExportExtensions
    {
        /// <summary>
        /// Treats an integer return code from a library call as success only when it is 0. Any
        /// other value, negative or positive, is thrown as an OpenStaadException that carries the
        /// code.
        /// </summary>
        public static void Check(this int result)
        {
            if (result != 0)
                throw new OpenStaadException(result);
        }

        /// <summary>
        /// Same zero-means-success rule as the overload above, but it also passes a description
        /// into the exception so the failing call can be named.
        /// </summary>
        public static void Check(this int result, string description)
        {
            if (result != 0)
                throw new OpenStaadException(result, description);
        }

        /// <summary>
        /// Maps a load group category to a STAAD load type. Several groups share one STAAD type:
        /// the three directional seismic groups and SEISMIC_STATIC all give ltSeismicH, SNOW and
        /// SNOW_DRIFT both give ltSnow, and four wind variants give ltWind. Any group not listed
        /// falls back to ltypeNone instead of throwing, so an unmapped group is exported without a
        /// load type.
        /// </summary>
        public static STAADLibBentley.LoadType ToSTAAD(this LoadGroupType loadType)
        {
            switch (loadType)
            {
                case LoadGroupType.ACCIDENTAL: return STAADLibBentley.LoadType.ltAccidental;
                case LoadGroupType.CRANE_HOOK: return STAADLibBentley.LoadType.ltCraneHook;
                case LoadGroupType.DEAD: return STAADLibBentley.LoadType.ltDead;
                case LoadGroupType.DUST: return STAADLibBentley.LoadType.ltDust;
                case LoadGroupType.FLOOD: return STAADLibBentley.LoadType.ltFlood;
                case LoadGroupType.FLUIDS: return STAADLibBentley.LoadType.ltFluids;
                case LoadGroupType.GRAVITY: return STAADLibBentley.LoadType.ltGravity;
                case LoadGroupType.ICE: return STAADLibBentley.LoadType.ltIce;
                case LoadGroupType.IMPERFECTION: return STAADLibBentley.LoadType.ltImperfection;
                case LoadGroupType.LIVE: return STAADLibBentley.LoadType.ltLive;
                case LoadGroupType.MASS: return STAADLibBentley.LoadType.ltMass;
                case LoadGroupType.NONE: return STAADLibBentley.LoadType.ltypeNone;
                case LoadGroupType.PONDING: return STAADLibBentley.LoadType.ltPonding;
                case LoadGroupType.PUSH: return STAADLibBentley.LoadType.ltPush;
                case LoadGroupType.RAIN: return STAADLibBentley.LoadType.ltRain;
                case LoadGroupType.ROOF_LIVE: return STAADLibBentley.LoadType.ltRoofLive;
                case LoadGroupType.SEISMIC_PX:
                case LoadGroupType.SEISMIC_PY:
                case LoadGroupType.SEISMIC_PZ:
                case LoadGroupType.SEISMIC_STATIC: return STAADLibBentley.LoadType.ltSeismicH;
                case LoadGroupType.SEISMIC_V: return STAADLibBentley.LoadType.ltSeismicV;
                case LoadGroupType.SNOW:
                case LoadGroupType.SNOW_DRIFT: return STAADLibBentley.LoadType.ltSnow;
                case LoadGroupType.SOIL: return STAADLibBentley.LoadType.ltSoil;
                case LoadGroupType.TEMPERATURE: return STAADLibBentley.LoadType.ltTemp;
                case LoadGroupType.TRAFFIC: return STAADLibBentley.LoadType.ltTraffic;
                case LoadGroupType.WIND_STATIC:
                case LoadGroupType.WIND_X: 
                case LoadGroupType.WIND_COMB_X:
                case LoadGroupType.WIND_DYNAMIC: return STAADLibBentley.LoadType.ltWind;
                case LoadGroupType.WIND_ICE: return STAADLibBentley.LoadType.ltWindIce;
                default: return STAADLibBentley.LoadType.ltypeNone;
            }
        }

        /// <summary>
        /// Picks a STAAD base unit system and sets both out units in one call. English gives inches
        /// and kips. Metric and SI are treated alike and give metres and kilonewtons. Any other
        /// value throws an ArgumentException before the out parameters are assigned.
        /// </summary>
        public static STAADLibBentley.BaseUnit ToSTAAD(this UnitSystems unitSystem, out STAADLibBentley.LengthUnit lengthUnit, out STAADLibBentley.ForceUnit forceUnit)
        {
            switch (unitSystem)
            {
                case UnitSystems.English:
                    lengthUnit = STAADLibBentley.LengthUnit.In;
                    forceUnit = STAADLibBentley.ForceUnit.Kip;
                    return STAADLibBentley.BaseUnit.English;
                case UnitSystems.Metric:
                case UnitSystems.SI:
                    lengthUnit = STAADLibBentley.LengthUnit.M;
                    forceUnit = STAADLibBentley.ForceUnit.KN;
                    return STAADLibBentley.BaseUnit.Metric;
                default: 
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Both Feet and FEET_FRACTION give foot. Units that are not listed fall back to metres, so
        /// an unexpected unit is exported as M and no error is raised.
        /// </summary>
        public static STAADLibBentley.LengthUnit ToSTAAD(this LengthUnit unit)
        {
            switch (unit)
            {
                case LengthUnit.Centimeters: return STAADLibBentley.LengthUnit.Cm;
                case LengthUnit.mm: return STAADLibBentley.LengthUnit.Mm;
                case LengthUnit.Meters: return STAADLibBentley.LengthUnit.M;
                case LengthUnit.Feet:
                case LengthUnit.FEET_FRACTION: return STAADLibBentley.LengthUnit.foot;
                case LengthUnit.Inch: return STAADLibBentley.LengthUnit.In;
                default: return STAADLibBentley.LengthUnit.M;
            }
        }

        /// <summary>
        /// POUNDS and KPF both give Kip, POUNDS_MASS gives lb, and unlisted units default to KN.
        /// Because two inputs share Kip, a round trip through ToUnits turns KPF into POUNDS.
        /// </summary>
        public static STAADLibBentley.ForceUnit ToSTAAD(this Structural.UnitsApi1.ForceUnit unit)
        {
            switch (unit)
            {
                case Structural.UnitsApi1.ForceUnit.KILONEWTONS: return STAADLibBentley.ForceUnit.KN;
                case Structural.UnitsApi1.ForceUnit.KilogramsForce: return STAADLibBentley.ForceUnit.kg;
                case Structural.UnitsApi1.ForceUnit.POUNDS: return STAADLibBentley.ForceUnit.Kip;
                case Structural.UnitsApi1.ForceUnit.Newtons: return STAADLibBentley.ForceUnit.N;
                case Structural.UnitsApi1.ForceUnit.POUNDS_MASS: return STAADLibBentley.ForceUnit.lb;
                case Structural.UnitsApi1.ForceUnit.KPF: return STAADLibBentley.ForceUnit.Kip;
                case Structural.UnitsApi1.ForceUnit.MetricTon: return STAADLibBentley.ForceUnit.MTon;
                default:return STAADLibBentley.ForceUnit.KN;
            }
        }

        /// <summary>
        /// Reverse of the force mapping above: Kip comes back as POUNDS and lb as POUNDS_MASS.
        /// Unknown STAAD units default to KILONEWTONS.
        /// </summary>
        public static Structural.UnitsApi1.ForceUnit ToUnits(this STAADLibBentley.ForceUnit unit)
        {
            switch (unit)
            {
                case STAADLibBentley.ForceUnit.KN: return Structural.UnitsApi1.ForceUnit.KILONEWTONS;
                case STAADLibBentley.ForceUnit.kg: return Structural.UnitsApi1.ForceUnit.KilogramsForce;
                case STAADLibBentley.ForceUnit.Kip: return Structural.UnitsApi1.ForceUnit.POUNDS;
                case STAADLibBentley.ForceUnit.N: return Structural.UnitsApi1.ForceUnit.Newtons;
                case STAADLibBentley.ForceUnit.lb: return Structural.UnitsApi1.ForceUnit.POUNDS_MASS;
                case STAADLibBentley.ForceUnit.MTon: return Structural.UnitsApi1.ForceUnit.MetricTon;
                default: return Structural.UnitsApi1.ForceUnit.KILONEWTONS;
            }
        }


        /// <summary>
        /// Ft and foot both come back as Feet. Unknown STAAD units default to Meters, matching the
        /// fallback of the forward mapping.
        /// </summary>
        public static Structural.UnitsApi1.LengthUnit ToUnits(this STAADLibBentley.LengthUnit unit)
        {
            switch (unit)
            {
                case STAADLibBentley.LengthUnit.Cm: return Structural.UnitsApi1.LengthUnit.Centimeters;
                case STAADLibBentley.LengthUnit.Mm: return Structural.UnitsApi1.LengthUnit.mm;
                case STAADLibBentley.LengthUnit.M: return Structural.UnitsApi1.LengthUnit.Meters;
                case STAADLibBentley.LengthUnit.Ft: case STAADLibBentley.LengthUnit.foot: return Structural.UnitsApi1.LengthUnit.Feet;
                case STAADLibBentley.LengthUnit.In: return Structural.UnitsApi1.LengthUnit.Inch;
                default: return Structural.UnitsApi1.LengthUnit.Meters;
            }
        }

        /// <summary>
        /// Length and force units that ToUnitSystem counts as English. A model is English only when
        /// both its length and its force units appear in these arrays.
        /// </summary>
        private static STAADLibBentley.LengthUnit[] m_englishLengths = new STAADLibBentley.LengthUnit[] { STAADLibBentley.LengthUnit.In, STAADLibBentley.LengthUnit.foot, STAADLibBentley.LengthUnit.Ft };
        private static STAADLibBentley.ForceUnit[] m_englishForces = new STAADLibBentley.ForceUnit[] { STAADLibBentley.ForceUnit.Kip, STAADLibBentley.ForceUnit.lb };

        /// <summary>
        /// Derives the program's unit system from a pair of STAAD units. It chooses English only
        /// when both units are imperial, and SI otherwise. The chosen default spec then has its
        /// Length and Force overwritten with the converted STAAD units, while its angle, mass,
        /// temperature and time settings are kept. Example: Ft with lb gives English with Length
        /// Feet and Force POUNDS_MASS. M with Kip is mixed, so it falls to SI, with Force set to
        /// POUNDS.
        /// </summary>
        public static void ToUnitSystem(STAADLibBentley.LengthUnit length, STAADLibBentley.ForceUnit force, out UnitSystems unitSystem, out UnitSystemSpec config)
        {
            if (m_englishLengths.Contains(length) && m_englishForces.Contains(force))
            {
                unitSystem = UnitSystems.English;
                config = DefaultEnglish;
            }
            else
            {
                unitSystem = UnitSystems.SI;
                config = DefaultSI;
            }

            config.Length = length.ToUnits();
            config.Force = force.ToUnits();
        }

        /// <summary>
        /// English baseline used by ToUnitSystem: degrees, pounds, inches, LB mass, Fahrenheit and
        /// seconds.
        /// </summary>
        public static UnitSystemSpec DefaultEnglish = new UnitSystemSpec()
        {
            Angle = AngleUnit.Degrees,
            Force = Structural.UnitsApi1.ForceUnit.POUNDS,
            Length = Structural.UnitsApi1.LengthUnit.Inch,
            Mass = MassUnit.LB,
            TemperatureAbsolute = TemperatureAbsoluteUnit.Fahrenheit,
            TemperatureChange = TemperatureChangeUnit.Fahrenheit,
            Time = TimeUnit.Seconds,
        };

        /// <summary>
        /// SI baseline used by ToUnitSystem: degrees, kilonewtons, metres, kilograms, Celsius and
        /// seconds.
        /// </summary>
        public static UnitSystemSpec DefaultSI = new UnitSystemSpec()
        {
            Angle = AngleUnit.Degrees,
            Force = Structural.UnitsApi1.ForceUnit.KILONEWTONS,
            Length = Structural.UnitsApi1.LengthUnit.Meters,
            Mass = MassUnit.Kilograms,
            TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius,
            TemperatureChange = TemperatureChangeUnit.Celsius,
            Time = TimeUnit.Seconds,
        };

        /// <summary>
        /// Returns the first of the given property names that exists in the profile's input
        /// properties. The names are tried in order, and for each name a Quantity is tried before a
        /// plain double. Example: with names "A" and "B", where only "B" is stored as a double, the
        /// loop misses on "A" and returns B's value. When the profile is null, or no name matches,
        /// the result is 0, so a missing property cannot be told apart from a real zero.
        /// </summary>
        public static double GetPropertyValue(this SectionData sectionData, params string[] propertyName)
        {
            if (sectionData.SectionProfile != null)
            {
                foreach (string name in propertyName)
                {

                    Quantity quantityValue;
                    double doubleValue;
                    if (sectionData.SectionProfile.InputProperties.TryGet(name, out quantityValue))
                    {
                        return quantityValue.ToDouble();
                    }
                    else if (sectionData.SectionProfile.InputProperties.TryGet(name, out doubleValue))
                    {
                        return doubleValue;
                    }
                }
            }

            return 0;
        }

        public static STAADLibBentley.Direction ToSTAAD(this LoadDirection stxDir)
        {
            switch (stxDir)
            {
                case LoadDirection.GlobalX: return STAADLibBentley.Direction.Global_X;
                case LoadDirection.GlobalY: return STAADLibBentley.Direction.Global_Y;
                case LoadDirection.GlobalZ: return STAADLibBentley.Direction.Global_Z;
                case LoadDirection.LocalX: return STAADLibBentley.Direction.Local_X;
                case LoadDirection.LocalY: return STAADLibBentley.Direction.Local_Y;
                case LoadDirection.LocalZ: return STAADLibBentley.Direction.Local_Z;
                default: return STAADLibBentley.Direction.Global_X;
            }
        }
        public static STAADLibBentley.Direction ToSTAAD(this LinearLoadDirection directionType)
        {
            switch (directionType)
            {
                case LinearLoadDirection.LDIR_LOCAL_X: return STAADLibBentley.Direction.Local_X;
                case LinearLoadDirection.LDIR_LOCAL_Y: return STAADLibBentley.Direction.Local_Y;
                case LinearLoadDirection.LDIR_LOCAL_Z: return STAADLibBentley.Direction.Local_Z;
                case LinearLoadDirection.LDIR_GLOBAL_X: return STAADLibBentley.Direction.Global_X;                
                case LinearLoadDirection.LDIR_GLOBAL_Y: return STAADLibBentley.Direction.Global_Y;
                case LinearLoadDirection.LDIR_GLOBAL_Z: return STAADLibBentley.Direction.Global_Z;                
                case LinearLoadDirection.LDIR_PROJ_X: return STAADLibBentley.Direction.Projected_X;
                case LinearLoadDirection.LDIR_PROJ_Y: return STAADLibBentley.Direction.Projected_Y;                
                case LinearLoadDirection.LDIR_PROJ_Z: return STAADLibBentley.Direction.Projected_Z;
                default: return STAADLibBentley.Direction.Global_X;
            }
        }

        /// <summary>
        /// Computes the STAAD beta angle in degrees for a member. It starts from the member
        /// rotation, or 0 when that rotation is within tolerance. For B_TAPERED and WED sections it
        /// also subtracts 90 plus the taper angle, which is atan(TanAlpha) converted to degrees.
        /// Example: rotation 0 with TanAlpha 0 gives -90, and TanAlpha 1 gives -90 - 45 = -135.
        /// </summary>
        public static double STAADBeta(this Member member)
        {
            double sref = 0;
            if (!member.Rotation.IsLessThanTolerance()) sref = member.Rotation.ToDouble();

            if (member.Section != null)
            {
                var shape = member.Section.Shape;
                if (shape == SectionShape.B_TAPERED || shape == SectionShape.WED)
                {
                    // Builds a section profile from the member's start and end depths, because the
                    // taper angle depends on both depths and not only on the section definition.
                    var sectionData = new SectionData(member.Section, member.Material, member.InitialDepth, member.FinalDepth);
                    //STAAD tapered tube is rotated by 90 degree from STDAM
                    sref -= 90.0 + (Math.Atan(sectionData.SectionProfile.TanAlpha) * 180.0 / Math.PI);
                }
            }

            return sref;
        }

        /// <summary>
        /// Builds a local axis for a surface with its origin at the polygon centroid. X points
        /// along the first polygon edge, normalised. Y is the surface normal crossed with X, so it
        /// lies in the surface plane. The polygon must have at least one edge, because First()
        /// throws on an empty sequence.
        /// </summary>
        public static IAxis CreateStaadProAxis(this Surface surface)
        {
            DPoint3d centroid;
            DVector3d normal;
            double area;
            surface.Polygon.CentroidNormalArea(out centroid, out normal, out area);

            DSegment3d edge = surface.Polygon.Edges().First();
            DVector3d xAxis = edge.EndPoint - edge.StartPoint;
            xAxis.NormalizeInPlace();
            DVector3d yAxis = normal.CrossProduct(xAxis);
            return OrthogonalAxis.FromThreePoints(centroid, centroid + xAxis, centroid + yAxis);

        }

        /// <summary>
        /// Makes a unique STAAD section name. It removes spaces, uppercases the name and prefixes
        /// "U", then records the result in the shared set. If the name is already taken it adds _1,
        /// _2 and so on until Add succeeds. Example: "W 12x26" becomes "UW12X26", a second section
        /// with that name gets "UW12X26_1", and a third tries both before taking "UW12X26_2". The
        /// caller must pass the same set for the whole export so that names stay unique across
        /// calls.
        /// </summary>
        public static string STAADName(this Section section, HashSet<string> uptSectionNames)
        {
            string updatedName = "U" + section.Name.Replace(" ", string.Empty).ToUpperInvariant();
            string fullName = updatedName;
            int i = 1;
            while (!uptSectionNames.Add(fullName))
            {
                fullName = string.Format("{0}_{1}", updatedName, i++);
            }
            return fullName;
        }

        /// <summary>
        /// Removes spaces and uppercases the name. No uniqueness check is made, so two materials
        /// whose names differ only by spaces or case end up with the same name.
        /// </summary>
        public static string STAADName(this Material material)
        {
            return material.Name.Replace(" ", string.Empty).ToUpperInvariant();
        }

        /// <summary>
        /// Only uppercases the display name, so spaces are kept, unlike the section and material
        /// names.
        /// </summary>
        public static string STAADName(this LoadGroup loadGroup)
        {
            return loadGroup.DisplayName.ToUpperInvariant();
        }

        public static string STAADName(this LoadCase loadCase)
        {
            return loadCase.DisplayName.ToUpperInvariant();
        }

        public static string STAADName(this LoadCombination loadCombination)
        {
            return loadCombination.DisplayName.ToUpperInvariant();
        }

        /// <summary>
        /// Additive combinations give NORMAL, SRSS gives SRSSS and absolute additive gives ABS. Any
        /// other type defaults to NORMAL.
        /// </summary>
        public static STAADLibBentley.LoadCombType ToSTAAD(this LoadCombinationType loadCombinationType)
        {
            switch (loadCombinationType)
            {
                case LoadCombinationType.ADDITIVE: return STAADLibBentley.LoadCombType.NORMAL;
                case LoadCombinationType.SRSS: return STAADLibBentley.LoadCombType.SRSSS;
                case LoadCombinationType.ADDITIVE_ABSOLUTE: return STAADLibBentley.LoadCombType.ABS;
                default: return STAADLibBentley.LoadCombType.NORMAL;
            }
        }

        /// <summary>
        /// Returns ST unless the section is a double angle whose profile stores a string "O"
        /// property. For such sections, an empty value or LLBB gives LD and SLBB gives SD. Any
        /// other string falls out of the switch and returns the ST default.
        /// </summary>
        public static STAADLibBentley.ProfileType STAADProfileType(this Section section)
        {
            STAADLibBentley.ProfileType profileType = STAADLibBentley.ProfileType.ST;
            string prifleName;
            if (section.Shape == SectionShape.DBLE_ANGLE && section.SectionProfile != null && section.SectionProfile.InputProperties.TryGet("O", out prifleName))
            {
                switch (prifleName)
                {
                    case "":
                    case "LLBB":
                        return STAADLibBentley.ProfileType.LD;
                    case "SLBB":
                        return STAADLibBentley.ProfileType.SD;

                }
            }
            return profileType;
        }

        /// <summary>
        /// Returns the double-angle separation taken from the "S" quantity. It returns 0 when there
        /// is no profile, when the shape is not DBLE_ANGLE, or when S is missing.
        /// </summary>
        public static double STAADSeparation(this Section section)
        {
            if (section.SectionProfile == null) return 0;

            if (section.Shape == SectionShape.DBLE_ANGLE)
            {
                Quantity property;
                if (section.SectionProfile.InputProperties.TryGet("S", out property))
                {
                    return property.ToDouble();
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Reads a quantity under the given name. If the name instead holds a list of property
        /// sets, it returns the smallest value stored under the same name in each item. Example: a
        /// list with values 3 and 5 returns 3. An empty list makes Min throw, and a missing name
        /// returns 0.
        /// </summary>
        public static double GetMinValue(this IPropertySet propertySet, string name)
        {
            Quantity val;
            if (propertySet.TryGet(name, out val))
            {
                return val.ToDouble();
            }

            IReadOnlyList<IPropertySet> list;
            if (propertySet.TryGet(name, out list))
            {
                return list.Min(x => x.Get<Quantity>(name).ToDouble());
            }

            return 0;
        }

        /// <summary>
        /// Single-name form of the lookup in GetPropertyValue. A Quantity is tried before a plain
        /// double, and 0 is returned when neither is found.
        /// </summary>
        public static double GetValue(this IPropertySet propertySet, string name)
        {
            Quantity val;
            double doubleVal;
            if (propertySet.TryGet(name, out val))
            {
                return val.ToDouble();
            }

            else if (propertySet.TryGet(name, out doubleVal))
            {
                return doubleVal;
            }

            return 0;
        }

        /// <summary>
        /// Maps the material direction to a STAAD direction. Unlisted values default to Local_X,
        /// which differs from the Global_X default of the load direction mappings.
        /// </summary>
        public static STAADLibBentley.Direction ToSTAAD(this MatDirection direction)
        {
            switch (direction)
            {
                case MatDirection.MDIR_LOCAL_X: return STAADLibBentley.Direction.Local_X;
                case MatDirection.MDIR_LOCAL_Y: return STAADLibBentley.Direction.Local_Y;
                case MatDirection.MDIR_LOCAL_Z: return STAADLibBentley.Direction.Local_Z;
                case MatDirection.MDIR_GLOBAL_X: return STAADLibBentley.Direction.Global_X;
                case MatDirection.MDIR_GLOBAL_Y: return STAADLibBentley.Direction.Global_Y;
                case MatDirection.MDIR_GLOBAL_Z: return STAADLibBentley.Direction.Global_Z;
                default:
                    return STAADLibBentley.Direction.Local_X;
            }
        }

        /// <summary>
        /// Returns the integer flag STAAD takes for axial rigidity: 0 for both directions and 1 for
        /// the defined direction only. Unknown values also give 0.
        /// </summary>
        public static int ToSTAAD(this MatAxialRigidity axialBehaviour)
        {
            switch (axialBehaviour)
            {
                case MatAxialRigidity.MAXIAL_RIGIDITY_BOTH_DIRECTIONS:
                    return 0;

                case MatAxialRigidity.MAXIAL_RIGIDITY_ONLY_IN_DIRECTION_DEFINED:
                    return 1;

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Formats a connection tag as "prefix:category:tag" using the category from
        /// connectionTags. Example: prefix "P", category "C" and tag "T" give "P:C:T". A tag with a
        /// null or empty category gives an empty string, so the caller gets no partial tag.
        /// </summary>
        public static string ToTagSTD(this string tag, string prefix, ConnectionTags connectionTags)
        {
            string category = connectionTags.GetCategory(tag);

            if (string.IsNullOrEmpty(category))
                return string.Empty;

            return string.Format("{0}:{1}:{2}", prefix, category, tag);
        }

        /// <summary>
        /// Packs the three self-weight multipliers into one point so they can be passed as a single
        /// x, y, z value.
        /// </summary>
        public static DPoint3d SelfWeightFactors(this ILoadContainer loadContainer)
        {
            return DPoint3d.FromXYZ(loadContainer.SelfWeightMultiplierX, loadContainer.SelfWeightMultiplierY, loadContainer.SelfWeightMultiplierZ);
        }

        /// <summary>
        /// The target enum names are used exactly as the library spells them. Unknown curve types
        /// default to Force.
        /// </summary>
        public static STAADLibBentley.TimeHistoryType ToSTAAD(this TimeHistoryCurveType type)
        {
            switch (type)
            {
                case TimeHistoryCurveType.Acceleration: return STAADLibBentley.TimeHistoryType.Accleration;

                case TimeHistoryCurveType.Force: return STAADLibBentley.TimeHistoryType.Force;

                case TimeHistoryCurveType.Moment: return STAADLibBentley.TimeHistoryType.Momement;

                default: return STAADLibBentley.TimeHistoryType.Force;
            }
        }

        /// <summary>
        /// Swaps the 0 and 1 codes between the two conventions. Example: 0 gives 1 and 1 gives 0.
        /// Every other value throws, so only these two codes are valid.
        /// </summary>
        public static int ToSTAADFreqOrRPM(this int value)
        {
            switch (value)
            {
                case 0: return 1;
                case 1: return 0;
                default: throw new ArgumentException();
            }
        }

        /// <summary>
        /// With isMoment set, the global axes map to AboutX, AboutY and AboutZ; otherwise they map
        /// to the translational X, Y and Z. Unknown directions default to the X variant of
        /// whichever group was chosen.
        /// </summary>
        public static STAADLibBentley.GlobalLoadDirection ToSTAAD(this TimeHistoryDirection direction, bool isMoment)
        {
            if (isMoment)
            {
                switch (direction)
                {
                    case TimeHistoryDirection.GLOBAL_X: return STAADLibBentley.GlobalLoadDirection.AboutX;
                    case TimeHistoryDirection.GLOBAL_Y: return STAADLibBentley.GlobalLoadDirection.AboutY;
                    case TimeHistoryDirection.GLOBAL_Z: return STAADLibBentley.GlobalLoadDirection.AboutZ;
                    default: return STAADLibBentley.GlobalLoadDirection.AboutX;
                }
            }

            switch (direction)
            {
                case TimeHistoryDirection.GLOBAL_X: return STAADLibBentley.GlobalLoadDirection.X;
                case TimeHistoryDirection.GLOBAL_Y: return STAADLibBentley.GlobalLoadDirection.Y;
                case TimeHistoryDirection.GLOBAL_Z: return STAADLibBentley.GlobalLoadDirection.Z;
                default: return STAADLibBentley.GlobalLoadDirection.X;
            }
        }

        /// <summary>
        /// SINE and COSINE map directly, and anything else defaults to Sine.
        /// </summary>
        public static STAADLibBentley.TimeHistoryDataType ToSTAAD(this TimeHistoryHarmonicFunction function)
        {
            switch (function)
            {
                case TimeHistoryHarmonicFunction.SINE: return STAADLibBentley.TimeHistoryDataType.Sine;
                case TimeHistoryHarmonicFunction.COSINE: return STAADLibBentley.TimeHistoryDataType.Cosine;
                default: return STAADLibBentley.TimeHistoryDataType.Sine;
            }
        }

        /// <summary>
        /// Maps each supported seismic code to its STAAD equivalent. Codes not listed here throw,
        /// so a load definition with an unsupported code stops the export rather than being written
        /// wrongly.
        /// </summary>
        public static STAADLibBentley.SeismicCode ToSTAAD(this SeismicCodeType seismicCode)
        {
            switch (seismicCode)
            {
                case SeismicCodeType.ALGERIAN: return STAADLibBentley.SeismicCode.ALGERIAN;
                case SeismicCodeType.CANADIAN_NRC_1995: return STAADLibBentley.SeismicCode.CANADIAN_NRC_1995;
                case SeismicCodeType.CANADIAN_NRC_2005: return STAADLibBentley.SeismicCode.CANADIAN_NRC_2005;
                case SeismicCodeType.CANADIAN_NRC_2010: return STAADLibBentley.SeismicCode.CANADIAN_NRC_2010;
                case SeismicCodeType.GB50011_2001: return STAADLibBentley.SeismicCode.GB50011_2001;
                case SeismicCodeType.COLOMBIAN: return STAADLibBentley.SeismicCode.COLOMBIAN;
                case SeismicCodeType.COLOMBIAN_2010: return STAADLibBentley.SeismicCode.COLOMBIAN2010;
                case SeismicCodeType.IBC_2000: return STAADLibBentley.SeismicCode.IBC2000;
                case SeismicCodeType.IBC_2003: return STAADLibBentley.SeismicCode.IBC2003;
                case SeismicCodeType.IBC_2006: return STAADLibBentley.SeismicCode.IBC2006;
                case SeismicCodeType.IBC_2012: return STAADLibBentley.SeismicCode.IBC2012;
                case SeismicCodeType.IBC_2015: return STAADLibBentley.SeismicCode.IBC2015;
                case SeismicCodeType.IBC_2018: return STAADLibBentley.SeismicCode.IBC2018;
                case SeismicCodeType.IS1893_1984: return STAADLibBentley.SeismicCode.IS1893_1984;
                case SeismicCodeType.IS1893_2002: return STAADLibBentley.SeismicCode.IS1893_2002;
                case SeismicCodeType.IS1893_2016: return STAADLibBentley.SeismicCode.IS1893_2016;
                case SeismicCodeType.JAPANESE_AIJ: return STAADLibBentley.SeismicCode.JAPANESE_AIJ;
                case SeismicCodeType.MEX_CFE: return STAADLibBentley.SeismicCode.MEX_CFE;
                case SeismicCodeType.MEX_NTC: return STAADLibBentley.SeismicCode.MEX_NTC;
                case SeismicCodeType.TURKISH: return STAADLibBentley.SeismicCode.TURKISH;
                case SeismicCodeType.UBC_1985: return STAADLibBentley.SeismicCode.UBC1985;
                case SeismicCodeType.UBC_1994: return STAADLibBentley.SeismicCode.UBC1994;
                case SeismicCodeType.UBC_1997: return STAADLibBentley.SeismicCode.UBC1997;
                default: throw new ArgumentException(string.Format("Unknown Seismic Code"));
            }
        }

        /// <summary>
        /// Returns the integer eigen solver code STAAD expects. Other methods throw.
        /// </summary>
        public static int ToSTAAD(this EigenMethodType eigenMethod)
        {
            switch (eigenMethod)
            {
                case EigenMethodType.SUBSPACE_VECTOR_ITERATION: return 0; //STAAD.PRO Subspace
                case EigenMethodType.LANCZOS_VECTOR_ITERATION: return 1; //STAAD.PRO Lancaz
                case EigenMethodType.GIV: return 2; //STAAD.PRO GIV Eigen
                default: throw new ArgumentException();
            }
        }

        /// <summary>
        /// Only the response spectrum codes listed here can be exported. Any other code throws an
        /// ArgumentException.
        /// </summary>
        public static STAADLibBentley.RSCodes ToSTAAD(this ResponseSpectrumCode code)
        {
            switch (code)
            {
                case ResponseSpectrumCode.GENERIC: return STAADLibBentley.RSCodes.RSCodeGeneric;
                case ResponseSpectrumCode.IS1893_2002_PART1: return STAADLibBentley.RSCodes.RSCodeIS1893_2002_Part1;
                case ResponseSpectrumCode.IS1893_2016: return STAADLibBentley.RSCodes.RSCodeIS1893_2016;
                case ResponseSpectrumCode.ENV1998_1994: return STAADLibBentley.RSCodes.RSCodeENV1998_1994;
                case ResponseSpectrumCode.ENV1998_2004: return STAADLibBentley.RSCodes.RSCodeENV1998_2004;
                case ResponseSpectrumCode.IBC2006: return STAADLibBentley.RSCodes.RSCodeIBC2006;
                case ResponseSpectrumCode.IBC2012: return STAADLibBentley.RSCodes.RSCodeIBC2012;
                case ResponseSpectrumCode.IBC2015: return STAADLibBentley.RSCodes.RSCodeIBC2015;
                case ResponseSpectrumCode.SNIP81: return STAADLibBentley.RSCodes.RSCodeSNiP81;
                case ResponseSpectrumCode.SP2011: return STAADLibBentley.RSCodes.RSCodeSP2011;
                case ResponseSpectrumCode.NRC2005: return STAADLibBentley.RSCodes.RSCodeNRC2005;
                case ResponseSpectrumCode.NRC2010: return STAADLibBentley.RSCodes.RSCodeNRC2010;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Encodes the exposed surface and the oblique flag as one of eight integer wind
        /// directions, 0 to 7. Example: Positive_X gives 1, or 0 when oblique; Negative_Z gives 5,
        /// or 6 when oblique. Any other exposed-surface value throws.
        /// </summary>
        public static int ToWindDirection(this IWindLoadDynamic loadCase)
        {
            switch (loadCase.ExposedSurfaceDirection)
            {
                case WindLoadExposedSurfaceDirection.Positive_Z: return loadCase.Oblique ? 4 : 3;
                case WindLoadExposedSurfaceDirection.Positive_X: return loadCase.Oblique ? 0 : 1;
                case WindLoadExposedSurfaceDirection.Negative_X: return loadCase.Oblique ? 2 : 7;
                case WindLoadExposedSurfaceDirection.Negative_Z: return loadCase.Oblique ? 6 : 5;
                default: throw new ArgumentException();
            }
        }

        /// <summary>
        /// Only the balanced and unbalanced roof conditions are supported; any other value throws.
        /// </summary>
        public static STAADLibBentley.RoofCondition ToSTAAD(this SnowLoadCondition condition)
        {
            switch (condition)
            {
                case SnowLoadCondition.SLC_BALANCED: return STAADLibBentley.RoofCondition.Balanced;
                case SnowLoadCondition.SLC_UNBALANCED: return STAADLibBentley.RoofCondition.UnBalanced;
                default: throw new ArgumentException();
            }
        }

        /// <summary>
        /// CSA_DEFAULT gives the STAAD default roof type, and values not listed throw.
        /// </summary>
        public static STAADLibBentley.RoofType ToSTAAD(this SnowRoofType roofType)
        {
            switch (roofType)
            {
                case SnowRoofType.CSA_DEFAULT: return STAADLibBentley.RoofType.RoofType_Default;
                case SnowRoofType.SLR_MONO: return STAADLibBentley.RoofType.Mono;
                case SnowRoofType.SLR_HIPPED: return STAADLibBentley.RoofType.Hipped;
                case SnowRoofType.SLR_GABLE: return STAADLibBentley.RoofType.Gable;
                default: throw new ArgumentException();
            }
        }

        /// <summary>
        /// As with roof type, CSA_DEFAULT gives the STAAD default, and unknown values throw.
        /// </summary>
        public static STAADLibBentley.RoofObstruction ToSTAAD(this SnowRoofObstruction roofObstruction)
        {
            switch (roofObstruction)
            {
                case SnowRoofObstruction.CSA_DEFAULT: return STAADLibBentley.RoofObstruction.RoofObstruction_Default;
                case SnowRoofObstruction.SLO_OBSTRUCTED: return STAADLibBentley.RoofObstruction.Obstructed;
                case SnowRoofObstruction.SLO_UNOBSTRUCTED: return STAADLibBentley.RoofObstruction.UnObstructed;
                default: throw new ArgumentException();
            }
        }

        /// <summary>
        /// Horizontal surfaces give UNDEFINED, manual and automatic vertical surfaces give WALL,
        /// and the manual and automatic other types give SLAB. Anything else throws.
        /// </summary>
        public static STAADLibBentley.ParametricSurfaceType ToSTAAD(this SurfaceAttribute surfaceType)
        {
            switch (surfaceType)
            {
                case SurfaceAttribute.HORIZONTAL: return STAADLibBentley.ParametricSurfaceType.UNDEFINED;
                case SurfaceAttribute.MAN_VERTICAL:
                case SurfaceAttribute.AUTO_VERTICAL: return STAADLibBentley.ParametricSurfaceType.WALL;
                case SurfaceAttribute.MAN_OTHER:
                case SurfaceAttribute.AUTO_OTHER: return STAADLibBentley.ParametricSurfaceType.SLAB;
                default: throw new ArgumentException();
            }
        }

        /// <summary>
        /// Terrain becomes a 0 to 2 integer code, and unlisted values throw.
        /// </summary>
        public static int ToSTAAD(this TerrainType terrain)
        {
            switch (terrain)
            {
                case TerrainType.FLAT: return 0;
                case TerrainType.HILL: return 1;
                case TerrainType.EDGE: return 2;
                default: throw new ArgumentException();
            }
        }

        /// <summary>
        /// Classification becomes a 0 to 2 integer code, and unlisted values throw.
        /// </summary>
        public static int ToSTAAD(this WindLoadClassificationType classification)
        {
            switch (classification)
            {
                case WindLoadClassificationType.NONE: return 0;
                case WindLoadClassificationType.LESSTHAN_SIXSTORIES: return 1;
                case WindLoadClassificationType.OTHER: return 2;
                default: throw new ArgumentException();
            }
        }

        /// <summary>
        /// Region becomes a 0 to 7 integer code following the order of the cases, and unlisted
        /// values throw.
        /// </summary>
        public static int ToSTAAD(this WindLoadRegionType region)
        {
            switch (region)
            {
                case WindLoadRegionType.No_Regional_Windspeed_Hurricane: return 0;
                case WindLoadRegionType.A: return 1;
                case WindLoadRegionType.AB: return 2;
                case WindLoadRegionType.B: return 3;
                case WindLoadRegionType.BC: return 4;
                case WindLoadRegionType.C: return 5;
                case WindLoadRegionType.Regional_Windspeed: return 6;
                case WindLoadRegionType.Directional: return 7;
                default: throw new ArgumentException();
            }
        }

        /// <summary>
        /// Both outputs start as null and stay null unless the code is IS1893_2016 with
        /// TypeOfStructure 4, and the matching direction flag is set. Each filled array interleaves
        /// width and length per wall entry. Example: two X entries give [w0, l0, w1, l1], an array
        /// of length 4. Callers must handle null for either direction.
        /// </summary>
        public static void GetWallArea(this StaticSeismicLoadDefinition definition, out double[] wallAreasX, out double[] wallAreasZ)
        {
            wallAreasX = null;
            wallAreasZ = null;

            if (definition.CodeType != SeismicCodeType.IS1893_2016) return;
            if (definition.Properties.Get<int>("TypeOfStructure") != 4) return;

            bool bX = definition.Properties.Get<bool>("WallAreaXDirection");
            bool bZ = definition.Properties.Get<bool>("WallAreaZDirection");

            if (bX)
            {
                IReadOnlyList<IPropertySet> wallAreasXValues = definition.Properties.Get<IReadOnlyList<IPropertySet>>("WallAreaXValues");
                wallAreasX = new double[2 * wallAreasXValues.Count];
                for (int i = 0; i < wallAreasXValues.Count; i++)
                {
                    wallAreasX[2 * i] = wallAreasXValues[i].Get<Quantity>("Width").ToDouble();
                    wallAreasX[2 * i + 1] = wallAreasXValues[i].Get<Quantity>("Length").ToDouble();
                }
            }

            if (bZ)
            {
                IReadOnlyList < IPropertySet > wallAreasZValues = definition.Properties.Get<IReadOnlyList<IPropertySet>>("WallAreaZValues");
                wallAreasZ = new double[2 * wallAreasZValues.Count];
                for (int i = 0; i < wallAreasZValues.Count; i++)
                {
                    wallAreasZ[2 * i] = wallAreasZValues[i].Get<Quantity>("Width").ToDouble();
                    wallAreasZ[2 * i + 1] = wallAreasZValues[i].Get<Quantity>("Length").ToDouble();
                }
            }
        }

        /// <summary>
        /// Maps the node's axial rigidity to 0 for Rigid and 1 for Infinite. Any other value
        /// throws.
        /// </summary>
        public static int ToSpringFlagBehaviour(this Node node)
        {
            switch (node.Direction)
            {
                case AxialRigidity.Rigid:
                    return 0;
                case AxialRigidity.Infinite:
                    return 1;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Returns three 0/1 flags in X, Y, Z order, one for each of the node's KX, KY and KZ
        /// settings.
        /// </summary>
        public static int[] ToSpringFlags(this Node node)
        {
            return new int[] { node.KX ? 1 : 0, node.KY ? 1 : 0, node.KZ ? 1 : 0 };
        }

        /// <summary>
        /// Only the two listed wind codes have STAAD numbers, 1 and 2. Other codes throw.
        /// </summary>
        public static int ToSTAAD(this WindLoadCodeType code)
        {
            switch (code)
            {
                case WindLoadCodeType.CSA_S37_01: return 1;
                case WindLoadCodeType.NBCC_2005: return 2;
                default: throw new ArgumentException();
            }
        }

        /// <summary>
        /// DOF indexes follow translation then rotation: 0 to 2 give DX, DY and DZ, and 3 to 5 give
        /// RX, RY and RZ. Any other index throws IndexOutOfRangeException.
        /// </summary>
        public static Quantity GetEnforcedDisplacement(this NodalEnforcedDisplacement disp, int DOF)
        {
            switch (DOF)
            {
                case 0: return disp.DX;

                case 1: return disp.DY;

                case 2: return disp.DZ;

                case 3: return disp.RX;

                case 4: return disp.RY;

                case 5: return disp.RZ;

                default: throw new IndexOutOfRangeException();
            }
        }

        /// <summary>
        /// Groups ids first by key and then by element type, creating the inner dictionary and the
        /// list the first time each is needed. Ids are appended as given, so the same id added
        /// twice appears twice in its list.
        /// </summary>
        public static void Add<T, K>(this Dictionary<T, Dictionary<K, List<int>>> dictionary, T key, K elementType, int id)
        {
            Dictionary<K, List<int>> dicInner;
            if (!dictionary.TryGetValue(key, out dicInner))
            {
                dicInner = new Dictionary<K, List<int>>();
                dictionary.Add(key, dicInner);
            }

            List<int> idList;
            if (!dicInner.TryGetValue(elementType, out idList))
            {
                idList = new List<int>();
                dicInner.Add(elementType, idList);
            }

            idList.Add(id);
        }

        /// <summary>
        /// The names cross over: PrintAll maps to PrintBoth, while PrintEverything maps to the
        /// STAAD PrintAll. Unlisted options throw.
        /// </summary>
        public static STAADLibBentley.AnalysisPrintOption ToSTAAD(this PrintOption printOption)
        {
            switch (printOption)
            {
                case PrintOption.PrintLoadData: return STAADLibBentley.AnalysisPrintOption.PrintLoadData;
                case PrintOption.PrintModeShapes: return STAADLibBentley.AnalysisPrintOption.PrintModeShapes;
                case PrintOption.PrintStaticCheck: return STAADLibBentley.AnalysisPrintOption.PrintStaticCheck;
                case PrintOption.PrintAll: return STAADLibBentley.AnalysisPrintOption.PrintBoth;
                case PrintOption.PrintStaticLoad: return STAADLibBentley.AnalysisPrintOption.PrintStaticLoad;
                case PrintOption.PrintEverything: return STAADLibBentley.AnalysisPrintOption.PrintAll;
                case PrintOption.PrintNone: return STAADLibBentley.AnalysisPrintOption.NoPrint;
                default: throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gathers every load case from the active analysis sets and keeps only those that the
        /// combination also uses. It returns true when at least one is shared. With no active sets,
        /// or a combination with no cases, the result is false.
        /// </summary>
        public static bool HasActiveLoadCases(this LoadCombination loadCombo, AnalysisSets analysisSets)
        {
            HashSet<LoadCase> loadCasesFromWork = new HashSet<LoadCase>();
            foreach (AnalysisSet set in analysisSets.Where(x => x.IsActive))
            {
                loadCasesFromWork.UnionWith(set.LoadCases);
            }

            IEnumerable<LoadCase> loadCasesFromCombo = loadCombo.LoadCases.Select(x => x.LoadCase);
            loadCasesFromWork.IntersectWith(loadCasesFromCombo);
            return loadCasesFromWork.Count > 0;
        }

        /// <summary>
        /// Adds an id under a key, creating the set the first time that key is seen. The return
        /// value comes from HashSet.Add, so it is false when the id was already recorded for that
        /// key.
        /// </summary>
        public static bool AddElementId<T>(this Dictionary<T, HashSet<int>> dictionary, T key, int elemId)
        {
            HashSet<int> elemIDsSet;
            if (!dictionary.TryGetValue(key, out elemIDsSet))
            {
                elemIDsSet = new HashSet<int>();
                dictionary.Add(key, elemIDsSet);
            }

            return elemIDsSet.Add(elemId);
        }
    }
}
