/*
 * Stores a number with a list of unit-power pairs, and converts, combines and compares such values
 * by reducing them to base units. Dimension counts the net powers per base kind. ToBase and
 * FromBase scale through UnitInfo factors, adding an offset for a lone temperature reading.
 * ValueIn chains them after checking that the dimensions match, and throws QuantityException when
 * they do not. Addition, subtraction and comparison convert the right operand into the left
 * operand's units, while multiplication and division merge the unit lists in Combine. A quantity
 * with no units and a zero value acts as a neutral zero that skips the dimension check in
 * addition, subtraction and comparison.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.Units
{
    /// <summary>
    /// A value with its units, e.g. 12 kN/m^2. The value is kept in the units it was made with;
    /// ToDouble gives it in the units of the GlobalUnitSystem. Default(Quantity) is a plain zero.
    /// </summary>
    [Serializable]
    public partial struct Quantity : IComparable, IComparable<Quantity>, IEquatable<Quantity>
    {
        /// <summary>
        /// Shared empty unit list for unitless values and for default(Quantity); Combine copies
        /// unit lists into a new List before editing them, so this array is not altered there.
        /// </summary>
        private static readonly UnitPower[] s_noUnits = new UnitPower[0];

        private readonly double m_value;
        /// <summary>
        /// Null in default(Quantity), because a struct's default value skips the constructor; this
        /// is why Units falls back to the empty array.
        /// </summary>
        private readonly UnitPower[] m_units;

        internal Quantity(double value, UnitPower[] units)
        {
            m_value = value;
            // Turning null into the shared empty list lets Units.Length and the loops below run
            // without null checks.
            m_units = units ?? s_noUnits;
        }

        /// <summary>
        /// The value in the quantity's own units.
        /// </summary>
        public double Value => m_value;

        /// <summary>
        /// Returns the stored array itself, not a copy.
        /// </summary>
        internal UnitPower[] Units => m_units ?? s_noUnits;

        #region Dimension and conversion

        // Base kinds: length, force, mass, time, angle, temperature.
        private static int KindIndex(UniversalUnitType type)
        {
            // Gives each base kind a slot in the six-entry dimension vector. Absolute temperature
            // and temperature change share slot 5, so they count as one dimension. NonDimensional
            // and any other type get -1.
            switch (type)
            {
                case UniversalUnitType.Length: return 0;
                case UniversalUnitType.Force: return 1;
                case UniversalUnitType.Mass: return 2;
                case UniversalUnitType.Time: return 3;
                case UniversalUnitType.Angle: return 4;
                case UniversalUnitType.TemperatureAbsolute:
                case UniversalUnitType.TemperatureChange: return 5;
                default: return -1;
            }
        }

        /// <summary>
        /// Sums the powers per base kind, e.g. kN·m^-2 gives [-2, 1, 0, 0, 0, 0], and m·mm^-1 gives
        /// all zeros, the same as a unitless value.
        /// </summary>
        private static int[] Dimension(UnitPower[] units)
        {
            var dimension = new int[6];
            foreach (var item in units)
            {
                var index = KindIndex(item.Unit.TypeOf());
                // Skipping -1 means NonDimensional units such as cm/m add nothing to the
                // dimension, so they match plain numbers.
                if (index >= 0)
                {
                    dimension[index] += item.Power;
                }
            }
            return dimension;
        }

        private static bool IsReading(UnitPower[] units)
        {
            // Only a single absolute temperature unit at power 1 is a reading with an offset;
            // lists such as K^-1 or °C·m are converted by factors alone.
            return units.Length == 1 && units[0].Power == 1 && units[0].Unit.TypeOf() == UniversalUnitType.TemperatureAbsolute;
        }

        /// <summary>
        /// Multiplies each unit's base factor raised to its power, e.g. kN·m^-2 gives 1000 · 1^-2 =
        /// 1000, and mm^2 gives 0.001^2 = 1e-6; an empty list gives 1.
        /// </summary>
        private static double Factor(UnitPower[] units)
        {
            double factor = 1;
            foreach (var item in units)
            {
                factor *= Math.Pow(UnitInfo.Of(item.Unit).Factor, item.Power);
            }
            return factor;
        }

        /// <summary>
        /// E.g. 2 mm becomes 0.002, and a reading of 20 °C becomes 20 · 1 + 273.15 = 293.15.
        /// </summary>
        private static double ToBase(double value, UnitPower[] units)
        {
            if (IsReading(units))
            {
                var info = UnitInfo.Of(units[0].Unit);
                return value * info.Factor + info.Offset;
            }
            return value * Factor(units);
        }

        /// <summary>
        /// Inverse of ToBase, e.g. 293.15 in °F gives (293.15 − 255.372…) / (5/9) = 68.
        /// </summary>
        private static double FromBase(double value, UnitPower[] units)
        {
            if (IsReading(units))
            {
                var info = UnitInfo.Of(units[0].Unit);
                return (value - info.Offset) / info.Factor;
            }
            return value / Factor(units);
        }

        private static bool SameDimension(UnitPower[] a, UnitPower[] b)
        {
            // Compares the vectors slot by slot, so only net powers matter, not which units were
            // chosen or their order in the list.
            return Dimension(a).SequenceEqual(Dimension(b));
        }

        /// <summary>
        /// The value of this quantity in other units of the same dimension.
        /// </summary>
        private double ValueIn(UnitPower[] units)
        {
            // Checking first makes a target of another dimension throw instead of yielding a
            // number of the wrong kind.
            if (!SameDimension(Units, units))
            {
                throw new QuantityException($"The units '{UserUnitString()}' cannot be converted to '{UnitString(units)}'.");
            }
            // Goes through base units, e.g. 2 m in mm: ToBase gives 2, and FromBase gives 2 /
            // 0.001 = 2000.
            return FromBase(ToBase(m_value, Units), units);
        }

        public bool IsCompatible(Quantity other)
        {
            return SameDimension(Units, other.Units);
        }

        /// <summary>
        /// Each unit is replaced by the one the map gives and the value is converted.
        /// </summary>
        public Quantity ConvertTo(Func<UniversalUnit, UniversalUnit> map)
        {
            // Each mapped unit keeps its power; if the map returns a unit of another kind, ValueIn
            // throws.
            var units = Map(map);
            return new Quantity(ValueIn(units), units);
        }

        /// <summary>
        /// Each unit is replaced by the spec's unit of the same kind (kinds the spec leaves unset
        /// stay) and the value is converted.
        /// </summary>
        public Quantity ConvertTo(UnitsApi1.UnitSystemSpec spec)
        {
            return ConvertTo(unit => UnitSystem.UnitFor(spec, unit));
        }

        /// <summary>
        /// A quantity of the given value in the units the map gives for this quantity's units.
        /// </summary>
        public Quantity ConvertTo(Func<UniversalUnit, UniversalUnit> map, double value)
        {
            // Unlike the overload above, the given value is taken as already in the mapped units
            // and is not converted.
            return new Quantity(value, Map(map));
        }

        private UnitPower[] Map(Func<UniversalUnit, UniversalUnit> map)
        {
            return Units.Select(item => new UnitPower(map(item.Unit), item.Power)).ToArray();
        }

        /// <summary>
        /// This quantity expressed in the units of the sample.
        /// </summary>
        public Quantity TransformedTo(Quantity sample)
        {
            // Only the sample's units are used, not its value.
            return new Quantity(ValueIn(sample.Units), sample.Units);
        }

        /// <summary>
        /// The value in the units of the GlobalUnitSystem.
        /// </summary>
        public double ToDouble()
        {
            // E.g. 1500 mm with a global length unit of m gives 1.5.
            return ValueIn(Map(GlobalUnitSystem.UnitFor));
        }

        public IEnumerable<UniversalUnitType> UnitsTypes()
        {
            return Units.Select(item => item.Unit.TypeOf());
        }

        public Quantity Abs()
        {
            return new Quantity(Math.Abs(m_value), Units);
        }

        #endregion

        #region Factories

        private static UnitPower P(UniversalUnit unit, int power = 1) => new UnitPower(unit, power);
        /// <summary>
        /// Each overload turns an API enum into a UniversalUnit through UnitMap and pairs it with a
        /// power, 1 by default.
        /// </summary>
        private static UnitPower P(UnitsApi1.LengthUnit unit, int power = 1) => new UnitPower(UnitMap.Of(unit), power);
        private static UnitPower P(UnitsApi1.ForceUnit unit, int power = 1) => new UnitPower(UnitMap.Of(unit), power);
        private static UnitPower P(UnitsApi1.MassUnit unit, int power = 1) => new UnitPower(UnitMap.Of(unit), power);
        private static UnitPower P(UnitsApi1.TimeUnit unit, int power = 1) => new UnitPower(UnitMap.Of(unit), power);
        private static UnitPower P(UnitsApi1.AngleUnit unit, int power = 1) => new UnitPower(UnitMap.Of(unit), power);

        /// <summary>
        /// A value given in the units of the GlobalUnitSystem, expressed in the sample's units.
        /// </summary>
        public static Quantity FromSample(double value, Quantity sample)
        {
            // The value is read as being in the global units for the sample's kinds and then
            // converted into the sample's units, e.g. 2 with a global force unit of kN and a
            // sample in N gives 2000 N.
            var global = sample.Map(GlobalUnitSystem.UnitFor);
            return new Quantity(value, global).TransformedTo(sample);
        }

        /// <summary>
        /// Its unit is NonDimensional, so the dimension is all zeros, yet FromFactor(0) is not a
        /// plain zero because its unit list has one entry.
        /// </summary>
        public static Quantity FromFactor(double value) => new Quantity(value, new[] { P(UniversalUnit.Factor) });

        /// <summary>
        /// Factory names spell the unit list: L, F, M, T and A for the kinds, a digit for the power
        /// and PER for a negative power, so FromF_PER_L2 builds [f^1, l^-2].
        /// </summary>
        public static Quantity FromL(double value, UnitsApi1.LengthUnit l) => new Quantity(value, new[] { P(l) });
        public static Quantity FromL2(double value, UnitsApi1.LengthUnit l) => new Quantity(value, new[] { P(l, 2) });
        public static Quantity FromL3(double value, UnitsApi1.LengthUnit l) => new Quantity(value, new[] { P(l, 3) });
        public static Quantity FromL4(double value, UnitsApi1.LengthUnit l) => new Quantity(value, new[] { P(l, 4) });
        public static Quantity FromL6(double value, UnitsApi1.LengthUnit l) => new Quantity(value, new[] { P(l, 6) });
        public static Quantity FromL_PER_T(double value, UnitsApi1.LengthUnit l, UnitsApi1.TimeUnit t) => new Quantity(value, new[] { P(l), P(t, -1) });
        public static Quantity FromL_PER_T2(double value, UnitsApi1.LengthUnit l, UnitsApi1.TimeUnit t) => new Quantity(value, new[] { P(l), P(t, -2) });

        public static Quantity FromF(double value, UnitsApi1.ForceUnit f) => new Quantity(value, new[] { P(f) });
        public static Quantity FromF_L(double value, UnitsApi1.ForceUnit f, UnitsApi1.LengthUnit l) => new Quantity(value, new[] { P(f), P(l) });
        public static Quantity FromF_PER_L(double value, UnitsApi1.ForceUnit f, UnitsApi1.LengthUnit l) => new Quantity(value, new[] { P(f), P(l, -1) });
        public static Quantity FromF_PER_L2(double value, UnitsApi1.ForceUnit f, UnitsApi1.LengthUnit l) => new Quantity(value, new[] { P(f), P(l, -2) });
        public static Quantity FromF_PER_L3(double value, UnitsApi1.ForceUnit f, UnitsApi1.LengthUnit l) => new Quantity(value, new[] { P(f), P(l, -3) });
        public static Quantity FromF_T_PER_L(double value, UnitsApi1.ForceUnit f, UnitsApi1.TimeUnit t, UnitsApi1.LengthUnit l) => new Quantity(value, new[] { P(f), P(t), P(l, -1) });
        public static Quantity FromF_L_PER_A(double value, UnitsApi1.ForceUnit f, UnitsApi1.LengthUnit l, UnitsApi1.AngleUnit a) => new Quantity(value, new[] { P(f), P(l), P(a, -1) });
        public static Quantity FromF_L_PER_L(double value, UnitsApi1.ForceUnit f, UnitsApi1.LengthUnit l1, UnitsApi1.LengthUnit l2) => new Quantity(value, new[] { P(f), P(l1), P(l2, -1) });
        public static Quantity FromF_L_PER_A_PER_L(double value, UnitsApi1.ForceUnit f, UnitsApi1.LengthUnit l1, UnitsApi1.AngleUnit a, UnitsApi1.LengthUnit l2) => new Quantity(value, new[] { P(f), P(l1), P(a, -1), P(l2, -1) });
        public static Quantity FromF_L_PER_A_PER_L2(double value, UnitsApi1.ForceUnit f, UnitsApi1.LengthUnit l1, UnitsApi1.AngleUnit a, UnitsApi1.LengthUnit l2) => new Quantity(value, new[] { P(f), P(l1), P(a, -1), P(l2, -2) });
        public static Quantity FromF_PER_L_PER_L(double value, UnitsApi1.ForceUnit f, UnitsApi1.LengthUnit l1, UnitsApi1.LengthUnit l2) => new Quantity(value, new[] { P(f), P(l1, -1), P(l2, -1) });
        public static Quantity FromF_PER_L_PER_L2(double value, UnitsApi1.ForceUnit f, UnitsApi1.LengthUnit l1, UnitsApi1.LengthUnit l2) => new Quantity(value, new[] { P(f), P(l1, -1), P(l2, -2) });
        public static Quantity FromF_PER_L2_PER_L(double value, UnitsApi1.ForceUnit f, UnitsApi1.LengthUnit l1, UnitsApi1.LengthUnit l2) => new Quantity(value, new[] { P(f), P(l1, -2), P(l2, -1) });

        public static Quantity FromM(double value, UnitsApi1.MassUnit m) => new Quantity(value, new[] { P(m) });
        public static Quantity FromM_PER_L(double value, UnitsApi1.MassUnit m, UnitsApi1.LengthUnit l) => new Quantity(value, new[] { P(m), P(l, -1) });
        public static Quantity FromM_PER_L3(double value, UnitsApi1.MassUnit m, UnitsApi1.LengthUnit l) => new Quantity(value, new[] { P(m), P(l, -3) });
        /// <summary>
        /// Both lengths have power 1, so when l1 and l2 are the same unit the list holds it twice
        /// rather than squared; Factor and Dimension still sum both entries.
        /// </summary>
        public static Quantity FromM_L_L(double value, UnitsApi1.MassUnit m, UnitsApi1.LengthUnit l1, UnitsApi1.LengthUnit l2) => new Quantity(value, new[] { P(m), P(l1), P(l2) });

        public static Quantity FromT(double value, UnitsApi1.TimeUnit t) => new Quantity(value, new[] { P(t) });
        public static Quantity FromA(double value, UnitsApi1.AngleUnit a) => new Quantity(value, new[] { P(a) });
        /// <summary>
        /// A lone absolute temperature at power 1 is a reading, so its conversions apply the unit's
        /// offset.
        /// </summary>
        public static Quantity FromTemp(double value, UnitsApi1.TemperatureAbsoluteUnit temperature) => new Quantity(value, new[] { P(UnitMap.Of(temperature)) });
        /// <summary>
        /// At power -1 only the factor is used, e.g. 1 per Δ°F is 1 · (5/9)^-1 = 1.8 per kelvin in
        /// base units.
        /// </summary>
        public static Quantity FromONE_PER_Temp(double value, UnitsApi1.TemperatureChangeUnit temperature) => new Quantity(value, new[] { P(UnitMap.Of(temperature), -1) });
        public static Quantity FromONE_PER_Temp(double value, UnitsApi1.TemperatureAbsoluteUnit temperature) => new Quantity(value, new[] { P(UnitMap.Of(temperature), -1) });

        #endregion

        #region Arithmetic and comparison

        /// <summary>
        /// Units of the right side whose kind is already on the left are expressed in the left
        /// unit, equal units are merged and units that cancel are dropped, so m / mm gives a plain
        /// 1000.
        /// </summary>
        private static Quantity Combine(Quantity left, Quantity right, int sign)
        {
            // Works on a copy of the left list, so the left operand's array stays as it was.
            var units = new List<UnitPower>(left.Units);
            double value = 1;
            foreach (var item in right.Units)
            {
                var type = item.Unit.TypeOf();
                // Only the first left unit of the same kind becomes the target.
                var index = units.FindIndex(u => u.Unit.TypeOf() == type);
                var unit = item.Unit;
                // A right unit whose kind is already on the left is rewritten in that left unit.
                // NonDimensional units are excluded, so cm/m times mm/cm keeps both units.
                if (index >= 0 && type != UniversalUnitType.NonDimensional)
                {
                    unit = units[index].Unit;
                    // For m / mm the scale is (0.001 / 1)^(−1 · 1) = 1000.
                    value *= Math.Pow(UnitInfo.Of(item.Unit).Factor / UnitInfo.Of(unit).Factor, sign * item.Power);
                }
                // After rewriting, a unit already in the list has its power adjusted, e.g. m^1
                // with m^-1 becomes m^0; otherwise the unit is appended with the signed power.
                var same = units.FindIndex(u => u.Unit == unit);
                if (same >= 0)
                {
                    units[same] = new UnitPower(unit, units[same].Power + sign * item.Power);
                }
                else
                {
                    units.Add(new UnitPower(unit, sign * item.Power));
                }
            }
            // Removes cancelled units, so m / mm ends with an empty list and a value of 1000.
            units.RemoveAll(u => u.Power == 0);
            // Example with no shared kind: 5 kN / 2 m^2 keeps a scale of 1 and gives 2.5 kN·m^-2.
            var result = sign > 0 ? left.m_value * right.m_value : left.m_value / right.m_value;
            return new Quantity(result * value, units.ToArray());
        }

        /// <summary>
        /// Only a unitless zero qualifies; 0 m and FromFactor(0) do not.
        /// </summary>
        private static bool IsPlainZero(Quantity q) => q.Units.Length == 0 && q.m_value == 0;

        public static Quantity operator +(Quantity a, Quantity b)
        {
            // A default(Quantity) accumulator can be added to without a dimension check, because
            // the other operand comes back unchanged.
            if (IsPlainZero(a)) return b;
            if (IsPlainZero(b)) return a;
            // The result stays in the left operand's units, e.g. 1 m + 500 mm = 1 + 0.5 = 1.5 m;
            // differing dimensions throw from ValueIn.
            return new Quantity(a.m_value + b.ValueIn(a.Units), a.Units);
        }

        public static Quantity operator -(Quantity a, Quantity b)
        {
            if (IsPlainZero(b)) return a;
            // Zero minus b is b negated, in b's own units.
            if (IsPlainZero(a)) return -b;
            return new Quantity(a.m_value - b.ValueIn(a.Units), a.Units);
        }

        public static Quantity operator -(Quantity a) => new Quantity(-a.m_value, a.Units);
        public static Quantity operator *(Quantity a, Quantity b) => Combine(a, b, 1);
        public static Quantity operator /(Quantity a, Quantity b) => Combine(a, b, -1);
        /// <summary>
        /// Scalar operators keep the units and scale only the value.
        /// </summary>
        public static Quantity operator *(Quantity a, double b) => new Quantity(a.m_value * b, a.Units);
        public static Quantity operator *(double a, Quantity b) => new Quantity(a * b.m_value, b.Units);
        public static Quantity operator /(Quantity a, double b) => new Quantity(a.m_value / b, a.Units);
        /// <summary>
        /// A number divided by a quantity inverts the quantity's units, e.g. 1 / 2 s gives 0.5
        /// s^-1.
        /// </summary>
        public static Quantity operator /(double a, Quantity b) => Combine(new Quantity(a, s_noUnits), b, -1);

        public int CompareTo(Quantity other)
        {
            // With a plain zero on either side, the values are compared in base units without a
            // dimension check, so 0 sorts below 3 kN and above −3 kN.
            if (IsPlainZero(other) || IsPlainZero(this))
            {
                return ToBase(m_value, Units).CompareTo(ToBase(other.m_value, other.Units));
            }
            // Otherwise the other operand is converted into this one's units, which throws
            // QuantityException on a dimension mismatch.
            return m_value.CompareTo(other.ValueIn(Units));
        }

        public int CompareTo(object obj)
        {
            if (obj is Quantity)
            {
                return CompareTo((Quantity)obj);
            }
            throw new ArgumentException("Object is not a Quantity", nameof(obj));
        }

        public static bool operator <(Quantity a, Quantity b) => a.CompareTo(b) < 0;
        public static bool operator >(Quantity a, Quantity b) => a.CompareTo(b) > 0;
        public static bool operator <=(Quantity a, Quantity b) => a.CompareTo(b) <= 0;
        public static bool operator >=(Quantity a, Quantity b) => a.CompareTo(b) >= 0;

        /// <summary>
        /// Equal when of the same dimension and the same amount, whatever the units.
        /// </summary>
        public bool Equals(Quantity other)
        {
            // Unlike CompareTo, a dimension mismatch here gives false instead of throwing; it
            // gives true only when both sides are plain zeros.
            if (!SameDimension(Units, other.Units))
            {
                return IsPlainZero(this) && IsPlainZero(other);
            }
            // This is exact floating-point equality after conversion, so rounding in the
            // conversion can make the two sides unequal.
            return m_value == other.ValueIn(Units);
        }

        public override bool Equals(object obj) => obj is Quantity && Equals((Quantity)obj);

        /// <summary>
        /// The hash uses the base-unit value, so quantities whose base values match hash alike
        /// whatever their units.
        /// </summary>
        public override int GetHashCode() => ToBase(m_value, Units).GetHashCode();

        public static bool operator ==(Quantity a, Quantity b) => a.Equals(b);
        public static bool operator !=(Quantity a, Quantity b) => !a.Equals(b);

        #endregion
    }
}
