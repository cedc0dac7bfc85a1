using System;
using System.Collections.Generic;
using System.Globalization;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using Bentley.Structural.PropertyCatalog.Client;
using Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.Services.Database
{
	/// <summary>
	/// Extension methods for property catalog properties
	/// </summary>
	internal static class DatabaseExtensions
	{
        /// <summary>
        /// Only the mass kinds ("MassDensity", "Mass") are parsed with MassPresent; every other
        /// kind, including unknown or null names, gets None.
        /// </summary>
        private static Quantity.ParseOptions GetParseOptions(string kindOfQuantity)
		{
			if (kindOfQuantity == "MassDensity" || kindOfQuantity == "Mass")
				return Quantity.ParseOptions.MassPresent;

			return Quantity.ParseOptions.None;
		}

		/// <summary>
		/// Return the output units for a property
		/// </summary>
		/// <param name="property"></param>
		/// <param name="factor"></param>
		/// <returns>Corresponding unit definition</returns>
		private static string GetUnits(SpcProperty property, out double factor)
		{
			string sunit = property.OutputUnit;
			factor = 1;

			switch (property.KindOfQuantity)
			{
				case "MassDensity":
					//Slugs?
					if (sunit.Contains("slugs"))
					{
						// The number is scaled by the same factor as the unit text switches from
						// slugs to lb, e.g. 2 slugs/ft3 becomes 64.3480971 lb/ft3.
						factor = 32.17404855643;
						return (sunit.Replace("slugs", "lb"));
					}
					break;
				case "Density":
					//pcf?
					return (sunit.Replace("pcf", "lb/ft3"));
				case "ThermalCoefficient":
					//add 1/°F?
					return "1" + sunit;
			}

			return sunit;
		}

		/// <summary>
		/// Return a Quantity structure stored on a CSpcProperty instance 
		/// </summary>
		/// <param name="property"></param>
		/// <returns></returns>
		private static Quantity ToQuantity(SpcProperty property)
		{
			double factor;
			string sunit;
			Quantity q;

			// Null, empty and "NaN" values all read as zero rather than failing.
			var svalue = string.IsNullOrEmpty(property.SValue) ? "0" : property.SValue;
			//Safeguard - clear any NaN values
			if (svalue.Equals("NaN", StringComparison.CurrentCultureIgnoreCase))
				svalue = "0";

			sunit = GetUnits(property, out factor);

			// The text is built as "number unit" with one space. A number that does not parse
			// throws FormatException before TryParse runs.
			if (Quantity.TryParse((double.Parse(svalue, NumberStyles.Any, CultureInfo.InvariantCulture) * factor).ToString() + ' ' + sunit,
				GetParseOptions(property.KindOfQuantity), out q))
			{
				return q;
			}

            //Throw error on invalid expression
			throw new InvalidOperationException(Bentley.LorneRia.Resources.Database.ERROR_INVALID_PROPERTY_UNITS);
		}

        /// <summary>
        /// Set the value for a CSpcProperty instance
        /// </summary>
        /// <param name="property"></param>
        /// <param name="value"></param>
        public static void ValueInput(this SpcProperty property, object value)
		{
			// Types must match exactly, so a boxed int or float falls through to the exception. A
			// null value throws at GetType.
			if (value.GetType() == typeof(Quantity))
			{
				var quantity = (Quantity)value;
				string unit = quantity.UserUnitString();
				if (property.KindOfQuantity == "ThermalCoefficient")
				{
					//Remove degrees and power sign from SpaceGass conventions
					unit = unit.Replace("1/°", "/");
					unit = unit.Replace("1/", "/");
				}

				property.UserInput(Convert.ToString(quantity.Value, CultureInfo.InvariantCulture), unit);
				// OutputUnit is kept in step so GetUnits later reads the stripped unit back.
				property.OutputUnit = unit;
			}
			else if (value.GetType() == typeof(double))
				property.SValue = Convert.ToString(value, CultureInfo.InvariantCulture);
			else if (value.GetType() == typeof(string))
				property.SValue = (string)value;
			else
				throw new InvalidOperationException(Bentley.LorneRia.Resources.Database.ERROR_INVALID_PROPERTY_TYPE);
		}

		/// <summary>
		/// Return an object representation of this property.
		/// Double for unitless properties, Quantity for unit based
		/// </summary>
		/// <param name="property"></param>
		/// <returns></returns>
		public static object ToObjectValue(this SpcProperty property)
		{
			//Return a Double type instance for unitless properties
			if (property.KindOfQuantity == "UnitLess")
			{
				// Unitless values never become a Quantity. VariableType always returns the raw
				// text.
				switch (property.PropertyType)
				{
					case SpcPropertyType.DoubleType:
						return property.DValue.GetValueOrDefault();
					case SpcPropertyType.VariableType:
						return property.SValue;
					case SpcPropertyType.StringType:
						double result;
						// String values that parse as numbers come back as double, and anything
						// else as the original string.
						if (double.TryParse(property.SValue, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
							return result;

						return property.SValue;
					default:
						throw new ArgumentException(Bentley.LorneRia.Resources.Database.ERROR_INVALID_PROPERTY_TYPE);
				}
			}

			// Every kind other than "UnitLess" goes through ToQuantity, which throws on units it
			// cannot parse.
			return ToQuantity(property);
		}
	}
}
