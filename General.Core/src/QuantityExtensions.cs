/*
 * Helpers that tie Quantity to BaseUnitSystem: they build quantities from raw numbers per
 * DataType, convert into the current system, and format or compare against a per-family tolerance.
 * Tolerance is the shared piece: ToSmartString passes its value to NumericFormats.SmartFormat, and
 * IsLessThanTolerance compares against it. Zero and Units read the units BaseUnitSystem currently
 * holds for a type.
 */
using System;
using Bentley.Structural.Units;

namespace General.Core {
  public static class QuantityExtensions {
    public static Quantity FromDataType(this double value, DataType dataType) {
      return BaseUnitSystem.FromDataType(value, dataType);
    }

    public static Quantity Zero(DataType dataType) {
      return FromDataType(0, dataType);
    }

    /// <summary>
    /// The unit string comes from a zero quantity of the type, so it reflects the type's current
    /// sample after any Set or SetDataType.
    /// </summary>
    public static string Units(DataType dataType) {
      return Zero(dataType).UserUnitString();
    }

    public static Quantity ToUnitSystem(this Quantity quantity) {
      return quantity.ConvertTo(BaseUnitSystem.ConvertTo);
    }

    public static string ToSmartString(this Quantity quantity) {
      return ToSmartString(quantity, true);
    }

    /// <summary>
    /// Tolerance is recomputed on every call and only its Value is passed to SmartFormat. With
    /// includeUnits false, the bare double is formatted with the same pattern and no unit text.
    /// </summary>
    public static string ToSmartString(this Quantity quantity, bool includeUnits) {
      if (includeUnits) {
        return quantity.ToString(NumericFormats.SmartFormat(quantity.Value, Tolerance(quantity).Value), false);
      }
      return quantity.Value.ToString(NumericFormats.SmartFormat(quantity.Value, Tolerance(quantity).Value));
    }

    /// <summary>
    /// Maps each unit of the quantity to one unit of its family: all forces to Newton, lengths to
    /// Millimeters, masses to Kilograms, time to Miliseconds and angles to Arc. It passes 1e-8 to
    /// ConvertTo along with the mapping, then applies TransformedTo with the original quantity. For
    /// example, a kilogram-force centimetre moment maps to Newton and Millimeters.
    /// </summary>
    public static Quantity Tolerance(this Quantity quantity) {
      var tolerance = quantity.ConvertTo(unit => {
        switch (unit) {
          // Adimensional
          case UniversalUnit.Factor:
            return UniversalUnit.Factor;

          // Área / Volum
          case UniversalUnit.CentimetersPer1Meter:
          case UniversalUnit.MillimetersPer1Centimeter:
            return UniversalUnit.MillimetersPer1Centimeter;

          // Força
          case UniversalUnit.Newton:
          case UniversalUnit.DekaNewton:
          case UniversalUnit.KilogramsForce:
          case UniversalUnit.KiloNewton:
          case UniversalUnit.Meganewtons:
          case UniversalUnit.MetricTonForce:
          case UniversalUnit.PoundForce:
          case UniversalUnit.KiloPoundForce:
          case UniversalUnit.KiloPoundsfPer1FootInch:
            return UniversalUnit.Newton;

          // Temperatura Abs
          case UniversalUnit.DegreeCelsius:
          case UniversalUnit.Kelvin:
          case UniversalUnit.DegreeFahrenheit:
          case UniversalUnit.Rankine:
            return UniversalUnit.DegreeCelsius;

          // Temperatura Inc
          case UniversalUnit.DegreeCelsiusChange:
          case UniversalUnit.DegreeFahrenheitChange:
            return UniversalUnit.DegreeCelsiusChange;

          // Àngle
          case UniversalUnit.Arc:
          case UniversalUnit.Degrees:
          case UniversalUnit.TurnsPerRevolution:
          case UniversalUnit.Radians:
            return UniversalUnit.Arc;

          // Temps
          case UniversalUnit.Elapsed:
          case UniversalUnit.Seconds:
          case UniversalUnit.Miliseconds:
          case UniversalUnit.TimeCode:
            return UniversalUnit.Miliseconds;

          // Longitud
          case UniversalUnit.Meter:
          case UniversalUnit.Centimeter:
          case UniversalUnit.Millimeters:
          case UniversalUnit.InchInternational:
          case UniversalUnit.USSurveyFeetDecimal:
          case UniversalUnit.USSurveyFeetInches:
          case UniversalUnit.USSurveyFeet:
            return UniversalUnit.Millimeters;

          // Massa
          case UniversalUnit.Kilograms:
          case UniversalUnit.MetricTonMass:
          case UniversalUnit.PoundMass:
          case UniversalUnit.ShortTonMass:
            return UniversalUnit.Kilograms;

          // A unit outside the listed families throws ArgumentOutOfRangeException, so
          // ToSmartString and IsLessThanTolerance fail for such quantities too.
          default:
            throw new ArgumentOutOfRangeException("Unknown UniversalUnit");
        }
      }, 1e-8);
      return tolerance.TransformedTo(quantity);
    }

    /// <summary>
    /// Compares the magnitude, so -x and x give the same answer. A value exactly equal to the
    /// tolerance is not counted as less.
    /// </summary>
    public static bool IsLessThanTolerance(this Quantity quantity) {
      var tolerance = Tolerance(quantity);
      return quantity.Abs() < tolerance;
    }

    /// <summary>
    /// Returns on the first unit type, in UnitsTypes order, that is Length, Force,
    /// TemperatureAbsolute or Angle, so for a compound quantity that order decides the option. A
    /// quantity with none of these types gets NoUnitConversionOrPreservation.
    /// </summary>
    public static Quantity.ParseOptions GetParseOption(this Quantity quantity) {
      foreach (var item in quantity.UnitsTypes()) {
        switch (item) {
          case UniversalUnitType.Length: 
            return Quantity.ParseOptions.PreserveDefinedUnits;
          case UniversalUnitType.Force:
            return Quantity.ParseOptions.PreserveDefinedUnit;
          case UniversalUnitType.TemperatureAbsolute:
            return Quantity.ParseOptions.PreserveDefinedUnitAbsolute;
          case UniversalUnitType.Angle:
            return Quantity.ParseOptions.PreserveDefinedUnitArc;
        }
      }
      return Quantity.ParseOptions.NoUnitConversionOrPreservation;
    }

    /// <summary>
    /// Snaps qty to the nearest multiple of tolerance: 12.37 with 0.05 gives 12.37/0.05 = 247.4,
    /// which rounds to 247, times 0.05 = 12.35. The two doubles are combined without unit
    /// conversion, so tolerance must be in qty's units. Math.Round sends exact halves to the even
    /// neighbour, and a zero tolerance yields NaN.
    /// </summary>
    public static Quantity Round(this Quantity qty, Quantity tolerance) {
        var tol = tolerance.ToDouble();
        return Quantity.FromSample(Math.Round(qty.ToDouble() / tol) * tol, qty);
    }
  }
}
