/*
 * Turns text such as "12.5 IN^4" into either a plain double or a Quantity. It maps the unit name
 * to a short persistence code and hands the value and code to Quantity.ParsePersistenceString. It
 * also reads a numeric property from a property set under the first of several names that holds a
 * Quantity or a double.
 */
using Bentley.Staad.DBInterface;
using Bentley.Structural.Units;
using System;
using System.Globalization;
using System.Linq;

namespace Bentley.Staad.SectionDbInterface
{
    static class UnitsTools
    {
        private static bool AreEqual(this string unit, params string[] otherUnits)
        {
            // The comparison ignores case, so "in" and "Inches" match like "IN" and "INCHES".
            return otherUnits.Any((x) => unit.Equals(x, StringComparison.OrdinalIgnoreCase));
        }
        private static bool TryGetPersistUnit(this string unit, out string persistUnit)
        {
            // Explicit names are tested before the generic '^' split, so compound entries such as
            // "KN/M^2" map whole; once split, "KN/M" has no entry and would fail.
            if (unit.AreEqual("NUMBER", "TEXT"))
            {
                // NUMBER and TEXT succeed with an empty code.
                persistUnit = string.Empty;
            }
            else if (unit.AreEqual("DEGREE", "DEG"))
            {
                persistUnit = "dg";
            }
            else if (unit.AreEqual("RADIAN"))
            {
                persistUnit = "rd";
            }
            else if (unit.AreEqual("KSI", "KIPS/INCHES^2", "KIP/IN^2"))
            {
                persistUnit = "kp in-2";
            }
            else if (unit.AreEqual("PSI", "POUND/INCHES^2"))
            {
                persistUnit = "lf in-2";
            }
            else if (unit.AreEqual("KN/M^2"))
            {
                persistUnit = "kn mt-2";
            }
            else if (unit.AreEqual("KIP/IN^3"))
            {
                persistUnit = "kp in-3";
            }
            else if (unit.AreEqual("KN/M^3"))
            {
                persistUnit = "kn mt-3";
            }
            else if (unit.AreEqual("M", "METERS"))
            {
                persistUnit = "mt";
            }
            else if (unit.AreEqual("IN", "INCHES"))
            {
                persistUnit = "in";
            }
            else if (unit.AreEqual("FT", "FEETS"))
            {
                persistUnit = "ft";
            }
            else if (unit.AreEqual("CM"))
            {
                persistUnit = "cm";
            }
            else if (unit.AreEqual("MM"))
            {
                persistUnit = "mm";
            }
            else if (unit.AreEqual("KIP"))
            {
                persistUnit = "kp";
            }
            else if (unit.AreEqual("LB"))
            {
                persistUnit = "lf";
            }
            else if (unit.AreEqual("N"))
            {
                persistUnit = "nw";
            }
            else if (unit.AreEqual("/F"))
            {
                persistUnit = "cf-1";
            }
            else if (unit.AreEqual("/C"))
            {
                persistUnit = "cc-1";
            }
            else if (unit.AreEqual("/K"))
            {
                persistUnit = "ck-1";
            }
            else if (unit.AreEqual("LB/FT"))
            {
                persistUnit = "lf ft-1";
            }
            else if (unit.AreEqual("N/MM^2"))
            {
                persistUnit = "nw mm-2";
            }
            else if (unit.AreEqual("IN.KIP"))
            {
                persistUnit = "kp in";
            }
            else if (unit.AreEqual("KG/M"))
            {
                persistUnit = "kg mt-1";
            }
            else if (unit.AreEqual("M^2/M"))
            {
                persistUnit = "mt2 mt-1";
            }
            else
            {
                persistUnit = string.Empty;
                // Any other name must be a base unit, a '^' and an integer exponent: "CM^4" maps
                // CM to "cm" recursively and appends 4, giving "cm4". More than one '^' or a
                // non-integer exponent returns false.
                string[] data = unit.Split('^');
                if (data.Length != 2)
                {
                    return false;
                }
                string s;
                int n;
                if (!TryGetPersistUnit(data[0], out s) || !int.TryParse(data[1], out n))
                {
                    return false;
                }
                persistUnit = string.Format("{0}{1}", s, n);
            }
            return true;
        }

        public static bool TryGetValue(this string valueunit, out object qtty)
        {
            qtty = null;
            // Tokens are split on single spaces, so only "value" or "value unit" succeed; extra
            // spaces give more tokens and false.
            string[] data = valueunit.Split(' ');
            double value;
            // The number is parsed with the current culture but rewritten with the invariant
            // culture before ParsePersistenceString.
            if (!double.TryParse(data[0], out value))
            {
                return false;
            }
            if (data.Length == 1)
            {
                // A bare number returns a boxed double, not a Quantity.
                qtty = value;
                return true;
            }
            if (data.Length == 2)
            {
                string s;
                if (!TryGetPersistUnit(data[1], out s))
                {
                    return false;
                }
                // For "12.5 IN^4" this passes "12.5 in4".
                qtty = Quantity.ParsePersistenceString(value.ToString(CultureInfo.InvariantCulture) + " " + s);
                return true;
            }
            return false;
        }

        public static object ToValue(this string valueunit)
        {
            object qtty;
            if (TryGetValue(valueunit, out qtty))
            {
                return qtty;
            }
            // Unlike TryGetValue, failure here throws ArgumentException rather than returning
            // false.
            throw new ArgumentException("Error converting to Quantity");
        }

        public static double GetValue(this IPropertySet properties, params string[] names)
        {
            // Names are tried in order, each first as a Quantity and then as a double; the first
            // hit is returned.
            foreach(string n in names)
            {
                object val;
                if (properties.TryGet<Quantity>(n, out val))
                {
                    return ((Quantity)val).ToDouble();
                }
                if (properties.TryGet<double>(n, out val))
                {
                    return (double)val;
                }
            }
            // Returns zero when no name matches, which callers cannot tell apart from a stored
            // zero.
            return 0;
        }
    }
}
