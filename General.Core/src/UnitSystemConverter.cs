/*
 * Maps the units of a Quantity to the preferred units of one unit system: English, Metric or SI.
 * ToEquivalent hands ConvertTo to Quantity.ConvertTo as the mapping function. ConvertTo reads the
 * unit's type and dispatches to one per-type helper, which switches first on the stored system and
 * then on the unit. A unit with no entry in a helper's table comes back unchanged, so only listed
 * units are replaced. The system is fixed in the constructor, so one instance always applies the
 * same tables.
 */
using System;
using Bentley.Structural.Units;
namespace General.Core
{
    public class UnitSystemConverter
    {
        /// <summary>
        /// Set once by the constructor and switched on by every helper; a value other than English,
        /// Metric or SI reaches each helper's default branch and throws InvalidOperationException.
        /// </summary>
        private readonly UnitSystems m_unitSystem;

        /// <summary>
        /// Only swaps between the two degree scales: English turns DegreeCelsius into
        /// DegreeFahrenheit, Metric and SI turn DegreeFahrenheit into DegreeCelsius, and any other
        /// absolute unit is returned as given.
        /// </summary>
        private UniversalUnit ConvertTempAbsolute(UniversalUnit unit)
        {
            switch (m_unitSystem)
            {
                case UnitSystems.English:
                    switch (unit)
                    {
                        case UniversalUnit.DegreeCelsius:
                            return UniversalUnit.DegreeFahrenheit;

                        default:
                            return unit;
                    }

                case UnitSystems.Metric:
                // Metric and SI share one temperature table, so their case labels fall through to
                // the same switch.
                case UnitSystems.SI:
                    switch (unit)
                    {
                        case UniversalUnit.DegreeFahrenheit:
                            return UniversalUnit.DegreeCelsius;

                        default:
                            return unit;
                    }

                default:
                    throw new InvalidOperationException("Invalid unit system");
            }
        }

        /// <summary>
        /// Unlike ConvertTempAbsolute, this table also lists the absolute DegreeCelsius and
        /// DegreeFahrenheit besides the change units. For example, in English DegreeCelsiusChange
        /// becomes DegreeFahrenheitChange, and in Metric or SI DegreeFahrenheitChange becomes
        /// DegreeCelsiusChange.
        /// </summary>
        private UniversalUnit ConvertTempChange(UniversalUnit unit)
        {
            switch (m_unitSystem)
            {
                case UnitSystems.English:
                    switch (unit)
                    {
                        case UniversalUnit.DegreeCelsiusChange:
                            return UniversalUnit.DegreeFahrenheitChange;
                        case UniversalUnit.DegreeCelsius:
                            return UniversalUnit.DegreeFahrenheit;

                        default:
                            return unit;
                    }

                case UnitSystems.Metric:
                case UnitSystems.SI:
                    switch (unit)
                    {
                        case UniversalUnit.DegreeFahrenheitChange:
                            return UniversalUnit.DegreeCelsiusChange;
                        case UniversalUnit.DegreeFahrenheit:
                            return UniversalUnit.DegreeCelsius;
                        default:
                            return unit;
                    }

                default:
                    throw new InvalidOperationException("Invalid unit system");
            }
        }

        /// <summary>
        /// Metric and SI treat mass alike: PoundMass becomes Kilograms and ShortTonMass becomes
        /// MetricTonMass. English turns Slug into PoundMass and MetricTonMass into ShortTonMass.
        /// </summary>
        private UniversalUnit ConvertMass(UniversalUnit unit)
        {
            // Units outside the listed pairs pass through: in English Kilograms stays Kilograms,
            // and in Metric or SI Slug stays Slug, because only PoundMass and ShortTonMass are
            // mapped there.
            switch (m_unitSystem)
            {
                case UnitSystems.English:
                    switch (unit)
                    {
                        case UniversalUnit.Slug:
                            return UniversalUnit.PoundMass;
                        case UniversalUnit.MetricTonMass:
                            return UniversalUnit.ShortTonMass;
                        default:
                            return unit;
                    }

                case UnitSystems.Metric:
                case UnitSystems.SI:
                    switch (unit)
                    {
                        case UniversalUnit.PoundMass:
                            return UniversalUnit.Kilograms;
                        case UniversalUnit.ShortTonMass:
                            return UniversalUnit.MetricTonMass;
                        default:
                            return unit;
                    }

                default:
                    throw new InvalidOperationException("Invalid unit system");
            }
        }


        /// <summary>
        /// Small units (kilogram-force among them) map to the system's small unit and large ones to
        /// its large unit. For example, KiloNewton becomes KiloPoundForce in English, MetricTonForce
        /// in Metric and stays KiloNewton in SI.
        /// </summary>
        private UniversalUnit ConvertForce(UniversalUnit unit)
        {
            // Metric differs from SI only in its targets, DekaNewton and MetricTonForce instead of
            // Newton and KiloNewton. For example, PoundForce becomes DekaNewton in Metric and
            // Newton in SI, while in English DekaNewton becomes PoundForce.
            switch (m_unitSystem)
            {
                case UnitSystems.English:
                    switch (unit)
                    {
                        case UniversalUnit.Newton:
                        case UniversalUnit.DekaNewton:
                        case UniversalUnit.KilogramsForce:
                            return UniversalUnit.PoundForce;
                        case UniversalUnit.KiloNewton:
                        case UniversalUnit.MetricTonForce:
                            return UniversalUnit.KiloPoundForce;
                        default:
                            return unit;
                    }

                case UnitSystems.Metric:
                    switch (unit)
                    {
                        case UniversalUnit.Newton:
                        case UniversalUnit.PoundForce:
                        case UniversalUnit.KilogramsForce:
                            return UniversalUnit.DekaNewton;
                        case UniversalUnit.KiloNewton:
                        case UniversalUnit.KiloPoundForce:
                        case UniversalUnit.ShortTonMass:
                            return UniversalUnit.MetricTonForce;
                        default:
                            return unit;
                    }

                case UnitSystems.SI:
                    switch (unit)
                    {
                        case UniversalUnit.PoundForce:
                        case UniversalUnit.DekaNewton:
                        case UniversalUnit.KilogramsForce:
                            return UniversalUnit.Newton;
                        case UniversalUnit.KiloPoundForce:
                        case UniversalUnit.MetricTonForce:
                        case UniversalUnit.ShortTonMass:
                            return UniversalUnit.KiloNewton;
                        default:
                            return unit;
                    }

                default:
                    throw new InvalidOperationException("Invalid unit system");
            }
        }

        /// <summary>
        /// Each system picks one short and one long length unit: InchInternational and
        /// MileInternational in English, Centimeter and Kilometer in Metric, Meter and Kilometer in
        /// SI. For example, Meter becomes InchInternational in English and Centimeter in Metric,
        /// while in SI Centimeter becomes Meter. Units not listed, including MileSurvey in English,
        /// are returned as given.
        /// </summary>
        private UniversalUnit ConvertLength(UniversalUnit unit)
        {
            switch (m_unitSystem)
            {
                case UnitSystems.English:
                    switch (unit)
                    {
                        case UniversalUnit.Meter:
                        case UniversalUnit.Centimeter:
                            return UniversalUnit.InchInternational;
                        case UniversalUnit.Kilometer:
                            return UniversalUnit.MileInternational;
                        default:
                            return unit;
                    }

                case UnitSystems.Metric:
                    switch (unit)
                    {
                        case UniversalUnit.Meter:
                        case UniversalUnit.InchInternational:
                            return UniversalUnit.Centimeter;
                        case UniversalUnit.MileInternational:
                        case UniversalUnit.MileSurvey:
                            return UniversalUnit.Kilometer;
                        default:
                            return unit;
                    }

                case UnitSystems.SI:
                    switch (unit)
                    {
                        case UniversalUnit.Centimeter:
                        case UniversalUnit.InchInternational:
                            return UniversalUnit.Meter;
                        case UniversalUnit.MileInternational:
                        case UniversalUnit.MileSurvey:
                            return UniversalUnit.Kilometer;
                        default:
                            return unit;
                    }

                default:
                    throw new InvalidOperationException("Invalid unit system");
            }
        }

        /// <summary>
        /// The unit's type selects the mapping. None, NonDimensional, Angle and Time (seconds in
        /// every system) are returned as given. Any type not listed here throws ArgumentException
        /// rather than passing through.
        /// </summary>
        internal UniversalUnit ConvertTo(UniversalUnit unit)
        {
            // The category returned by TypeOf alone decides which helper runs, so each helper is
            // only given units of its own category.
            UniversalUnitType type = unit.TypeOf();
            switch (type)
            {
                case UniversalUnitType.None:
                case UniversalUnitType.NonDimensional:
                case UniversalUnitType.Angle:
                case UniversalUnitType.Time:
                    // Don't convert
                    return unit;
                case UniversalUnitType.Force:
                    return ConvertForce(unit);
                case UniversalUnitType.Length:
                    return ConvertLength(unit);
                case UniversalUnitType.Mass:
                    return ConvertMass(unit);
                case UniversalUnitType.TemperatureAbsolute:
                    return ConvertTempAbsolute(unit);
                case UniversalUnitType.TemperatureChange:
                    return ConvertTempChange(unit);

                default:
                    throw new ArgumentException($"The unit '{unit}' is unknown, because of this isn't possible set its equivalent in global units");

            }

        }

        /// <summary>
        /// The system is not checked here; an unsupported value is only detected later, when a
        /// force, length, mass or temperature unit reaches a helper.
        /// </summary>
        public UnitSystemConverter(UnitSystems unitSystem)
        {
            m_unitSystem = unitSystem;
        }

        /// <summary>
        /// Passes the method group ConvertTo to Quantity.ConvertTo as the function that picks a
        /// target unit for a given unit; a unit whose type has no case there makes ConvertTo throw
        /// ArgumentException.
        /// </summary>
        public Quantity ToEquivalent(Quantity quantity)
        {
            return quantity.ConvertTo(ConvertTo);
        }

        public UnitSystems UnitSystem => m_unitSystem;
    }

}
