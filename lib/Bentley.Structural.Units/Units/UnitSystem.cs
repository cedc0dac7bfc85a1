using System;
using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.Units
{
    /// <summary>
    /// A complete set of units, one per kind of quantity, built from a fully defined spec.
    /// </summary>
    public class UnitSystem
    {
        private readonly UnitSystemSpec m_spec;

        public UnitSystem(UnitSystemSpec spec)
        {
            if (spec == null)
            {
                throw new ArgumentNullException(nameof(spec));
            }
            if (!spec.IsFullyDefined())
            {
                throw new ArgumentException("Unit system is not fully defined.", nameof(spec));
            }
            // Copied, so later changes to the caller's spec do not move the units of this system.
            m_spec = new UnitSystemSpec
            {
                Length = spec.Length,
                Force = spec.Force,
                Angle = spec.Angle,
                Mass = spec.Mass,
                Time = spec.Time,
                TemperatureAbsolute = spec.TemperatureAbsolute,
                TemperatureChange = spec.TemperatureChange
            };
        }

        public UnitSystemSpec Spec => m_spec;

        public LengthScale Length => new LengthScale(this);
        public AreaScale Area => new AreaScale(this);
        public ForceScale Force => new ForceScale(this);
        public StressScale Stress => new StressScale(this);

        /// <summary>
        /// One unit expressed in this system's unit of the same kind.
        /// </summary>
        internal double Of(UniversalUnit unit)
        {
            return UnitInfo.Of(unit).Factor / UnitInfo.Of(UnitFor(unit)).Factor;
        }

        /// <summary>
        /// The unit of the spec for the unit's kind; kinds the spec leaves unset keep the unit.
        /// </summary>
        internal static UniversalUnit UnitFor(UnitSystemSpec spec, UniversalUnit unit)
        {
            switch (unit.TypeOf())
            {
                case UniversalUnitType.NonDimensional: return UniversalUnit.Factor;
                case UniversalUnitType.Length: return spec.Length != 0 ? UnitMap.Of(spec.Length) : unit;
                case UniversalUnitType.Force: return spec.Force != 0 ? UnitMap.Of(spec.Force) : unit;
                case UniversalUnitType.Mass: return spec.Mass != 0 ? UnitMap.Of(spec.Mass) : unit;
                case UniversalUnitType.Time: return spec.Time != 0 ? UnitMap.Of(spec.Time) : unit;
                case UniversalUnitType.Angle: return spec.Angle != 0 ? UnitMap.Of(spec.Angle) : unit;
                case UniversalUnitType.TemperatureAbsolute: return spec.TemperatureAbsolute != 0 ? UnitMap.Of(spec.TemperatureAbsolute) : unit;
                case UniversalUnitType.TemperatureChange: return spec.TemperatureChange != 0 ? UnitMap.Of(spec.TemperatureChange) : unit;
                default: return unit;
            }
        }

        /// <summary>
        /// Named lengths in the system's length unit; ToMillimeter is the system unit in mm.
        /// </summary>
        public sealed class LengthScale
        {
            private readonly UnitSystem m_system;
            internal LengthScale(UnitSystem system) { m_system = system; }

            public double Millimeter => m_system.Of(UniversalUnit.Millimeters);
            public double Inch => m_system.Of(UniversalUnit.InchInternational);
            public double ToMillimeter => 1 / Millimeter;
        }

        public sealed class AreaScale
        {
            private readonly UnitSystem m_system;
            internal AreaScale(UnitSystem system) { m_system = system; }

            public double Millimeter2 => Math.Pow(m_system.Of(UniversalUnit.Millimeters), 2);
            public double Inch2 => Math.Pow(m_system.Of(UniversalUnit.InchInternational), 2);
        }

        public sealed class ForceScale
        {
            private readonly UnitSystem m_system;
            internal ForceScale(UnitSystem system) { m_system = system; }

            public double Newton => m_system.Of(UniversalUnit.Newton);
            public double Kip => m_system.Of(UniversalUnit.KiloPoundForce);
        }

        public sealed class StressScale
        {
            private readonly UnitSystem m_system;
            internal StressScale(UnitSystem system) { m_system = system; }

            public double MPa => m_system.Of(UniversalUnit.Newton) / Math.Pow(m_system.Of(UniversalUnit.Millimeters), 2);
            public double Ksi => m_system.Of(UniversalUnit.KiloPoundForce) / Math.Pow(m_system.Of(UniversalUnit.InchInternational), 2);
        }

        /// <summary>
        /// The unit of this system for the unit's kind. Adimensional units become Factor.
        /// </summary>
        internal UniversalUnit UnitFor(UniversalUnit unit)
        {
            return UnitFor(m_spec, unit);
        }
    }
}
