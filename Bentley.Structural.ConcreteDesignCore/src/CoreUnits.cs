/*
 * Exposes unit conversion factors between fixed units (radians, degrees, millimetres, newtons,
 * MPa) and the current unit system. Every getter asks UnitConverter again, so the values follow
 * any later call to CurrentUnits.SetCurrentUnitSystem. Each "To" property is the reciprocal of its
 * partner, so it converts in the other direction.
 */
using Bentley.Structural.Units;

namespace Bentley.Structural.ConcreteDesignCore
{
    class CoreUnits
    {
        /// <summary>
        /// Factor UnitConverter gives from radians to the current angle unit.
        /// </summary>
        public static double Radian
        {
            get
            {
                return UnitConverter.ConversionFactor( UnitsApi1.AngleUnit.Radians,
                    CurrentUnits.CurrentUnitSystem.Angle );
            }
        }

        public static double ToRadian
        {
            get
            {
                // Reciprocal: if the current angle unit is degrees, Radian is about 57.3 and this
                // is about 0.01745.
                return 1.0 / Radian;
            }
        }

        public static double Degree
        {
            get
            {
                return UnitConverter.ConversionFactor( UnitsApi1.AngleUnit.Degrees,
                    CurrentUnits.CurrentUnitSystem.Angle );
            }
        }

        public static double ToDegree
        {
            get
            {
                return 1.0 / Degree;
            }
        }

        public static double Millimeter
        {
            get
            {
                return UnitConverter.ConversionFactor( UnitsApi1.LengthUnit.mm,
                    CurrentUnits.CurrentUnitSystem.Length );
            }
        }

        public static double ToMillimeter
        {
            get
            {
                return 1.0 / Millimeter;
            }
        }

        public static double Newton
        {
            get
            {
                return UnitConverter.ConversionFactor( UnitsApi1.ForceUnit.Newtons,
                    CurrentUnits.CurrentUnitSystem.Force );
            }
        }

        public static double MPa
        {
            get
            {
                // Stress is force over length squared, so MPa is derived from the force factor and
                // the length factor squared. For example, with newtons and millimetres current
                // this is 1.0; with newtons and metres it is 1 / 0.001² = 1e6 if Millimeter is
                // 0.001.
                return Newton / Millimeter / Millimeter;
            }
        }

        public static double ToMPa
        {
            get
            {
                return 1.0 / MPa;
            }
        }
    }
}
