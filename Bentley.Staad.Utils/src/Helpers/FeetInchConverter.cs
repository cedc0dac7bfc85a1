/*
 * Converts between feet-and-inch text such as 5'-6 1/2" and numeric inches or feet. Parsing first
 * normalises whitespace with Compact, then ConvertToInch tries anchored regex patterns one form at
 * a time; each Is* check stores its Match in the shared static s_M, which the branch then reads
 * through GetMatch, so a check and its read must run back to back with no other check in between.
 * Formatting splits a value into whole feet, whole inches and a remainder written as a fraction
 * over FractionalPrecision, reduced by halving. EnableZeroDisplay and FractionalPrecision are
 * static and affect every later call.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Media.Media3D;

namespace Bentley.Staad.Utils.Helpers
{
    public static class FeetInchConverter
    {
        /// <summary>
        /// Denominator for the fractional inch in both formatters; the default 64 gives steps of
        /// 1/64 inch.
        /// </summary>
        private static int s_FracPrecision = 64;

        public static int FractionalPrecision
        {
            get
            {
                return s_FracPrecision;
            }
            set
            {
                // Zero or negative precision falls back to 2, so the denominator the formatters
                // start from is always positive.
                if (value <= 0)
                {
                    s_FracPrecision = 2;
                    return;
                }
                s_FracPrecision = value;
            }
        }

        private static bool s_ZeroDisplayEnabled;

        /// <summary>
        /// When true, the formatters write zero feet and zero inches instead of leaving them out:
        /// 12 inches gives 1'-0" rather than 1', and 0 gives 0'-0" rather than an empty string.
        /// </summary>
        public static bool EnableZeroDisplay
        {
            get
            {
                return s_ZeroDisplayEnabled;
            }
            set
            {
                s_ZeroDisplayEnabled = value;
            }
        }

        #region Private Constant

        // regex pattern for REAL
        private static readonly string ptnReal = @"^((?<sign>[+-]?)(?<realI>[0-9]+)(?<realF>\.?[0-9]*))$";

        // regex pattern for feet
        private static readonly string ptnFeet = @"^((?<feet>(([0-9]+\.?[0-9]*)|(\.[0-9]+)))')$";

        // regex pattern for inch
        private static readonly string ptnInch = @"^((?<inch>(([0-9]+\.?[0-9]*)|(\.[0-9]+)))""?)$";

        // regex pattern for inchN/inchD
        private static readonly string ptnFracInch = @"^((?<inchN>[0-9]+)/(?<inchD>[0-9]+)""?)$";

        // regex pattern for inch<space>inchN/inchD
        private static readonly string ptnMixedFracInch = @"^((?<inchI>[0-9]+)\s+(?<inchN>[0-9]+)/(?<inchD>[0-9]+)""?)$";

        // regex pattern for feet'inch
        private static readonly string ptnFeetWholeInch1 = @"^(((?<feetI>[0-9]+)'?)\s*-\s*(?<inch>([0-9]+\.?[0-9]*)|(\.[0-9]+))""?)$";

        // regex pattern for feet'inchN/inchD
        private static readonly string ptnFeetFracInch1 = @"^(((?<feetI>[0-9]+)'?)\s*-\s*(((?<inchN>[0-9]+)/(?<inchD>[0-9]+))""?))$";

        // regex pattern for feet'inch<space>inchN/inchD
        private static readonly string ptnFeetMixedFracInch1 = @"^(((?<feetI>[0-9]+)'?)\s*-\s*(((?<inchI>[0-9]+)\s+(?<inchN>[0-9]+)/(?<inchD>[0-9]+))""?))$";

        // regex pattern for feet'inch
        private static readonly string ptnFeetWholeInch2 = @"^(((?<feetI>[0-9]+)')\s*(?<inch>([0-9]+\.?[0-9]*)|(\.[0-9]+))""?)$";

        // regex pattern for feet'inchN/inchD
        private static readonly string ptnFeetFracInch2 = @"^(((?<feetI>[0-9]+)')\s*(((?<inchN>[0-9]+)/(?<inchD>[0-9]+))""?))$";

        // regex pattern for feet'inch<space>inchN/inchD
        private static readonly string ptnFeetMixedFracInch2 = @"^(((?<feetI>[0-9]+)')\s*(((?<inchI>[0-9]+)\s+(?<inchN>[0-9]+)/(?<inchD>[0-9]+))""?))$";

        // regex pattern for Real feet '-'0
        private static readonly string ptnRealFeetWithZeroInch = @"^((?<feet>(([0-9]+\.?[0-9]*)|(\.[0-9]+)))\s*-\s*0)$";

        #endregion Private Constant

        #region Private Internal Class Data Members

        /// <summary>
        /// Match left by the latest pattern check; single-pattern checks overwrite it even on
        /// failure, the two-pattern checks only on success.
        /// </summary>
        private static Match s_M = null;

        private static Match GetMatch()
        {
            return s_M;
        }

        #endregion Private Internal Class Data Members

        #region Private Functions

        /// <summary>
        /// Bare numbers count as inches, with or without a trailing inch mark: 6, 6.5 and .5" all
        /// match.
        /// </summary>
        public static bool IsInch(string strIn)
        {
            string tmp = FeetInchConverter.Compact(strIn);

            var regx = new Regex(ptnInch, RegexOptions.ExplicitCapture);
            s_M = regx.Match(tmp);
            if (s_M.Success)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Matches a plain fraction such as 3/4 or 3/4"; no whole-inch part and no spaces around
        /// the slash are allowed after Compact.
        /// </summary>
        public static bool IsFractionInch(string strIn)
        {
            string tmp = FeetInchConverter.Compact(strIn);

            var regx = new Regex(ptnFracInch, RegexOptions.ExplicitCapture);
            s_M = regx.Match(tmp);
            if (s_M.Success)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Matches whole inches, one or more spaces and a fraction, such as 1 3/4".
        /// </summary>
        public static bool IsMixedFractionInch(string strIn)
        {
            string tmp = FeetInchConverter.Compact(strIn);

            var regx = new Regex(ptnMixedFracInch, RegexOptions.ExplicitCapture);
            s_M = regx.Match(tmp);
            if (s_M.Success)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Matches a decimal number followed by the foot mark, such as 5' or 2.5'; no sign is
        /// accepted.
        /// </summary>
        public static bool IsFeet(string strIn)
        {
            string tmp = FeetInchConverter.Compact(strIn);

            var regx = new Regex(ptnFeet, RegexOptions.ExplicitCapture);
            s_M = regx.Match(tmp);
            if (s_M.Success)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// True if any of the three feet-plus-inch forms matches; the helper that succeeds leaves
        /// its Match in s_M.
        /// </summary>
        public static bool IsFeetInch(string strIn)
        {
            string tmp = FeetInchConverter.Compact(strIn);

            if (IsFeetWholeInch(tmp))
            {
                return true;
            }

            if (IsFeetFracInch(tmp))
            {
                return true;
            }

            if (IsFeetMixedFracInch(tmp))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Form 1 needs a hyphen between feet and inches with the foot mark optional (5-6,
        /// 5'-6.5"); form 2 needs the foot mark and no hyphen (5'6). Feet must be a whole number in
        /// both.
        /// </summary>
        private static bool IsFeetWholeInch(string strIn)
        {
            var regx1 = new Regex(ptnFeetWholeInch1, RegexOptions.ExplicitCapture);
            var regx2 = new Regex(ptnFeetWholeInch2, RegexOptions.ExplicitCapture);

            Match m1 = regx1.Match(strIn);
            Match m2 = regx2.Match(strIn);

            // Form 1 is preferred when both match; a failed check leaves s_M unchanged.
            if (m1.Success)
            {
                s_M = m1;
                return true;
            }

            if (m2.Success)
            {
                s_M = m2;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same two layouts as IsFeetWholeInch but with only a fraction of an inch, such as 5'-3/4"
        /// or 5'3/4.
        /// </summary>
        private static bool IsFeetFracInch(string strIn)
        {
            var regx1 = new Regex(ptnFeetFracInch1, RegexOptions.ExplicitCapture);
            var regx2 = new Regex(ptnFeetFracInch2, RegexOptions.ExplicitCapture);

            Match m1 = regx1.Match(strIn);
            Match m2 = regx2.Match(strIn);

            if (m1.Success)
            {
                s_M = m1;
                return true;
            }

            if (m2.Success)
            {
                s_M = m2;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same two layouts with whole inches plus a fraction, such as 5'-6 1/2" or 5'6 1/2.
        /// </summary>
        private static bool IsFeetMixedFracInch(string strIn)
        {
            var regx1 = new Regex(ptnFeetMixedFracInch1, RegexOptions.ExplicitCapture);
            var regx2 = new Regex(ptnFeetMixedFracInch2, RegexOptions.ExplicitCapture);

            Match m1 = regx1.Match(strIn);
            Match m2 = regx2.Match(strIn);

            if (m1.Success)
            {
                s_M = m1;
                return true;
            }

            if (m2.Success)
            {
                s_M = m2;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Accepts decimal feet followed by -0, such as 5.5-0, which the whole-feet patterns reject
        /// because of the decimal point.
        /// </summary>
        private static bool IsRealFeetWithZeroInch(string strIn)
        {
            var regx = new Regex(ptnRealFeetWithZeroInch, RegexOptions.ExplicitCapture);
            s_M = regx.Match(strIn);
            if (s_M.Success)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Parses through ConvertToInch and divides by 12: 5'-6" gives 66 inches and so 5.5 feet.
        /// On failure value is 0.
        /// </summary>
        public static bool ConvertToFeet(string strIn, out Double value)
        {
            value = 0;
            if (ConvertToInch(strIn, out value))
            {
                // Division happens only after a successful parse, so a failed parse keeps the 0
                // set by ConvertToInch.
                value = value / 12.0;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns false with value 0 for text no pattern accepts, for a leading sign, which no
        /// pattern allows, and for a zero denominator such as 1/0. Null input throws inside the
        /// Regex calls in Compact.
        /// </summary>
        public static bool ConvertToInch(string strIn, out Double value)
        {
            value = 0;
            string tmp = FeetInchConverter.Compact(strIn);

            // Every pattern is anchored at both ends, so a bare number such as 6 can only reach
            // the inch branch, never the feet branch.
            if (IsFeet(tmp))
            {
                string strFeet = GetMatch().Groups["feet"].ToString();
                value = (Convert.ToDouble(strFeet, CultureInfo.InvariantCulture)) * 12.0; // feet in double into inch
                return true;
            }

            if (IsInch(tmp))
            {
                string strInch = GetMatch().Groups["inch"].ToString(); // inch in double into inch
                value = Convert.ToDouble(strInch, CultureInfo.InvariantCulture);
                return true;
            }

            // 3/4 gives 0.75 inches.
            if (IsFractionInch(tmp))
            {
                string strNum = GetMatch().Groups["inchN"].ToString();
                string strDen = GetMatch().Groups["inchD"].ToString();
                double valNum = Convert.ToDouble(strNum, CultureInfo.InvariantCulture);

                double valDen = Convert.ToDouble(strDen, CultureInfo.InvariantCulture);
                // A denominator of 0 fails the parse instead of producing infinity.
                if (valDen == 0)
                {
                    return false;
                }

                value = valNum / valDen;
                return true;
            }

            // 1 3/4 gives 1 + 0.75 = 1.75 inches.
            if (IsMixedFractionInch(tmp))

            {
                string strInt = GetMatch().Groups["inchI"].ToString(); // inchI in double into inch
                string strNum = GetMatch().Groups["inchN"].ToString();
                string strDen = GetMatch().Groups["inchD"].ToString();
                double valInt = Convert.ToDouble(strInt, CultureInfo.InvariantCulture);
                double valNum = Convert.ToDouble(strNum, CultureInfo.InvariantCulture);
                double valDen = Convert.ToDouble(strDen, CultureInfo.InvariantCulture);
                if (valDen == 0)
                {
                    return false;
                }

                value = valInt + (valNum / valDen);
                return true;
            }

            // 5'-6 1/2" gives 5 × 12 + 6 + 0.5 = 66.5 inches.
            if (IsFeetMixedFracInch(tmp))

            {
                string strFeetI = GetMatch().Groups["feetI"].ToString();
                string strInchI = GetMatch().Groups["inchI"].ToString();
                string strInchN = GetMatch().Groups["inchN"].ToString();
                string strInchD = GetMatch().Groups["inchD"].ToString();
                double valFeetI = Convert.ToDouble(strFeetI, CultureInfo.InvariantCulture);
                double valInchI = Convert.ToDouble(strInchI, CultureInfo.InvariantCulture);
                double valInchN = Convert.ToDouble(strInchN, CultureInfo.InvariantCulture);
                double valInchD = Convert.ToDouble(strInchD, CultureInfo.InvariantCulture);
                if (valInchD == 0)
                {
                    return false;
                }

                value = (valFeetI * 12.0) + valInchI + (valInchN / valInchD);
                return true;
            }

            // 5'-3/4" gives 60 + 0.75 = 60.75 inches.
            if (IsFeetFracInch(tmp))
            {
                string strFeetI = GetMatch().Groups["feetI"].ToString();
                string strInchN = GetMatch().Groups["inchN"].ToString();
                string strInchD = GetMatch().Groups["inchD"].ToString();
                double valFeetI = Convert.ToDouble(strFeetI, CultureInfo.InvariantCulture);
                double valInchN = Convert.ToDouble(strInchN, CultureInfo.InvariantCulture);
                double valInchD = Convert.ToDouble(strInchD, CultureInfo.InvariantCulture);
                if (valInchD == 0)
                {
                    return false;
                }

                value = (valFeetI * 12.0) + (valInchN / valInchD);
                return true;
            }

            // Inches may be decimal here: 5'-6.5 gives 60 + 6.5 = 66.5 inches. With no denominator
            // there is no zero check.
            if (IsFeetWholeInch(tmp))
            {
                string strFeetI = GetMatch().Groups["feetI"].ToString();
                string strInch = GetMatch().Groups["inch"].ToString();
                double valFeetI = Convert.ToDouble(strFeetI, CultureInfo.InvariantCulture);
                double valInch = Convert.ToDouble(strInch, CultureInfo.InvariantCulture);
                value = (valFeetI * 12.0) + valInch;
                return true;
            }

            // 5.5-0 gives 5.5 × 12 = 66 inches.
            if (IsRealFeetWithZeroInch(tmp))
            {
                string strFeet = GetMatch().Groups["feet"].ToString();
                value = (Convert.ToDouble(strFeet, CultureInfo.InvariantCulture)) * 12.0; // feet in double into inch
                return true;
            }

            // Text that reaches here matched none of the forms, so value remains the 0 set at the
            // start.
            return false;
        }

        /// <summary>
        /// Example of the whole normalisation: 5' - 6  1 / 2" becomes 5'-6 1/2", which
        /// ConvertToInch then reads as 66.5 inches.
        /// </summary>
        public static string Compact(string strIn)
        {
            return CleanSpacesAroundFrontSlash(CleanExtraSpacesInMixedFraction(CleanSpacesAroundHyphen(CleanSpacesAtStartAndEnd(strIn))));
        }

        #endregion Private Functions

        #region Public Functions

        // Convert the feet double value into feet and inch string value
        public static string ConvertFeetToFeetInchString(double feetVal)
        {
            // Feet are turned into inches first, so all formatting happens in
            // ConvertInchToFeetInchString; 5.5 feet formats as 5'-6".
            return ConvertInchToFeetInchString(feetVal * (12.0));
        }

        // Convert the inch double value into feet and inch string value
        public static string ConvertInchToFeetInchString(double inchVal)
        {
            // Negative values are formatted by their magnitude with a leading minus; an empty
            // result stays empty, so -0.001 with zero display off returns an empty string.
            if (inchVal < 0)
            {
                string strPos = ConvertInchToFeetInchString(-inchVal);
                return string.IsNullOrEmpty(strPos) ? strPos : "-" + strPos;
            }

            string strOut;
            string strOut2 = "0";
            string strRet = string.Empty;
            string strFi;
            // Whole feet come from the integer digits of inches divided by 12, a truncation: 66.75
            // / 12 = 5.5625 gives 5.
            double inch2 = (inchVal) / 12.0;

            var regx9 = new Regex(ptnReal, RegexOptions.ExplicitCapture);
            // ToString can print exponent form. The pattern accepts only a '.' separator and no
            // exponent, and when it does not match the feet part is 0.
            Match m9 = regx9.Match(inch2.ToString(CultureInfo.InvariantCulture));

            if (m9.Success)
            {
                strFi = m9.Groups["realI"].ToString();
            }
            else
            {
                strFi = "0";
            }

            if (!string.IsNullOrEmpty(strFi))
            {
                double fi = Convert.ToDouble(strFi, CultureInfo.InvariantCulture);
                // Inches left after removing whole feet: 66.75 - 60 = 6.75.
                inch2 = inchVal - ((12.0) * fi);
            }

            var regx = new Regex(ptnReal, RegexOptions.ExplicitCapture);
            // Splits the remainder into whole inches (realI, 6) and decimal part (realF, .75); if
            // the text does not match, whole inches stay 0 and the decimal part empty.
            Match m = regx.Match(inch2.ToString(CultureInfo.InvariantCulture));

            if (m.Success)
            {
                strOut2 = m.Groups["realI"].ToString();
                strRet = m.Groups["realF"].ToString();
            }

            // Have to do this, because returned string might just be ".5", or "" , regex always respect decimal values ahead
            strRet = "0" + strRet;
            // ri is the fractional inch as a value below 1, here 0.75.
            double ri = Convert.ToDouble(strRet, CultureInfo.InvariantCulture);

            int fp = FeetInchConverter.s_FracPrecision;
            int fi2 = 0;

            // Scales the fraction to the precision and keeps only the integer digits, so it is
            // truncated, not rounded: 0.75 × 64 = 48, while 0.999 × 64 = 63.936 becomes 63/64.
            inch2 = (ri * FeetInchConverter.s_FracPrecision);
            var regx2 = new Regex(ptnReal, RegexOptions.ExplicitCapture);
            Match m2 = regx2.Match(inch2.ToString(CultureInfo.InvariantCulture));

            if (m2.Success)
            {
                int i = Convert.ToInt32(m2.Groups["realI"].ToString(), CultureInfo.InvariantCulture);
                int k = 0;
                int j = 0;

                // Halves numerator and denominator while both are even: 32/64 becomes 1/2.
                // The zero check ends the loop, because 0 would stay even forever.
                do
                {
                    if (i == 0 || fp % 2 != 0)
                    {
                        break;
                    }
                    j = Math.DivRem(i, 2, out k);
                    if (k == 0)
                    {
                        fp = fp / 2;
                        i = j;
                    }
                }
                while (k == 0);

                // Continuing the example, 48/64 halves through 24/32, 12/16 and 6/8 to end as fi2
                // = 3 and fp = 4. Only factors of 2 are removed, so with a precision of 10 a half
                // stays 5/10.
                fi2 = i;
            }

            // Feet are written only when at least one whole foot exists; otherwise the feet part
            // is empty unless zero display forces 0' just below.
            if (Convert.ToInt32(strFi, CultureInfo.InvariantCulture) > 0)
            {
                strOut = strFi + @"'";
            }
            else
            {
                strOut = string.Empty;
            }

            if (Convert.ToInt32(strFi, CultureInfo.InvariantCulture) == 0 && s_ZeroDisplayEnabled)
            {
                strOut = "0'";
            }

            // Whole inches are joined to the feet with a hyphen, so 5' and 6 become 5'-6; with no
            // feet they stand alone.
            if (Convert.ToInt32(strOut2, CultureInfo.InvariantCulture) > 0)
            {
                if (!string.IsNullOrEmpty(strOut))
                {
                    strOut = strOut + @"-";
                }

                strOut = strOut + strOut2;
            }

            // With zero display on, zero inches still print as 0, so the output keeps the
            // feet-inch shape, as in 1'-0.
            if (Convert.ToInt32(strOut2, CultureInfo.InvariantCulture) == 0 && s_ZeroDisplayEnabled)
            {
                if (!string.IsNullOrEmpty(strOut))
                {
                    strOut = strOut + @"-";
                }

                strOut = strOut + @"0";
            }

            strRet = string.Empty;

            // fp stays positive, so a fraction is written whenever its numerator is nonzero,
            // separated from what came before by a space: 5'-6 3/4.
            if ((fp > 0) && (fi2 > 0))
            {
                strRet = string.Format(CultureInfo.InvariantCulture, "{0}/{1}", fi2, fp);
                if (!string.IsNullOrEmpty(strOut))
                {
                    strOut = strOut + @" ";
                }

                strOut = strOut + strRet;
            }

            // The inch mark follows only when inches or a fraction were written, or zero display
            // is on; 12 inches with zero display off ends as 1' with no inch mark.
            if ((Convert.ToInt32(strOut2, CultureInfo.InvariantCulture) > 0)
                || ((fp > 0) && (fi2 > 0)))
            {
                strOut = strOut + @"""";
            }
            else if (Convert.ToInt32(strOut2, CultureInfo.InvariantCulture) == 0 && s_ZeroDisplayEnabled)
            {
                strOut = strOut + @"""";
            }

            // Full trace: 66.75 inches returns 5'-6 3/4".
            return strOut;
        }

        // Convert the feet double value into inch string value
        public static string ConvertFeetToInchString(Double feetVal)
        {
            // Feet values pass through inches: 0.5 feet is 6 inches and formats as 6".
            return ConvertInchToInchString(feetVal * 12.0);
        }

        // value in inch
        public static string ConvertInchToInchString(double inchVal)
        {
            if (inchVal < 0)
            {
                string strPos = ConvertInchToInchString(-inchVal);
                return string.IsNullOrEmpty(strPos) ? strPos : "-" + strPos;
            }

            string strRetVal = string.Empty;
            string strOut2 = "0";
            string strRet = string.Empty;
            // Unlike the feet formatter, the whole value stays in inches, so 18 inches prints 18"
            // rather than 1'-6".
            double inch2 = inchVal;

            var regx = new Regex(ptnReal, RegexOptions.ExplicitCapture);
            // Whole inches come from realI and the rest from realF; text in exponent form does not
            // match, which leaves whole inches at 0 and no fraction.
            Match m = regx.Match(inch2.ToString(CultureInfo.InvariantCulture));

            if (m.Success)
            {
                strOut2 = m.Groups["realI"].ToString();
                strRet = m.Groups["realF"].ToString();
            }

            // Have to do this, because returned string might just be ".5", or "" , regex always respect decimal values ahead
            strRet = "0" + strRet;
            double ri = Convert.ToDouble(strRet, CultureInfo.InvariantCulture);

            int fp = FeetInchConverter.s_FracPrecision;
            int fi2 = 0;

            // Truncated to 64ths by default: 6.75 gives 0.75 × 64 = 48, which the loop below
            // reduces to 3/4.
            inch2 = (ri * FeetInchConverter.s_FracPrecision);
            var regx2 = new Regex(ptnReal, RegexOptions.ExplicitCapture);
            Match m2 = regx2.Match(inch2.ToString(CultureInfo.InvariantCulture));

            if (m2.Success)
            {
                int i = Convert.ToInt32(m2.Groups["realI"].ToString(), CultureInfo.InvariantCulture);
                int k = 0;
                int j = 0;

                // Reduces the fraction by halving both parts while both are even.
                do
                {
                    if (i == 0 || fp % 2 != 0)
                    {
                        break;
                    }
                    j = Math.DivRem(i, 2, out k);
                    if (k == 0)
                    {
                        fp = fp / 2;
                        i = j;
                    }
                }
                while (k == 0);

                fi2 = i;
            }

            // Whole inches are written only when nonzero, so 0.5 gives just 1/2".
            if (Convert.ToInt32(strOut2, CultureInfo.InvariantCulture) > 0)
            {
                strRetVal += strOut2;
            }

            // With zero display on and no whole inches, 0 is written, so 0.5 gives 0 1/2" and 0
            // gives 0".
            if (Convert.ToInt32(strOut2, CultureInfo.InvariantCulture) == 0 && s_ZeroDisplayEnabled)
            {
                if (!string.IsNullOrEmpty(strRetVal))
                {
                    strRetVal = strRetVal + @"-";
                }

                strRetVal = strRetVal + @"0";
            }

            strRet = string.Empty;

            // A nonzero numerator adds the reduced fraction after a space: 6.75 becomes 6 3/4.
            if ((fp > 0) && (fi2 > 0))
            {
                strRet = string.Format(CultureInfo.InvariantCulture, "{0}/{1}", fi2, fp);
                if (!string.IsNullOrEmpty(strRetVal))
                {
                    strRetVal = strRetVal + @" ";
                }

                strRetVal = strRetVal + strRet;
            }

            // The inch mark is added only when something nonzero was written or zero display is
            // on; otherwise 0 returns an empty string.
            if ((Convert.ToInt32(strOut2, CultureInfo.InvariantCulture) > 0)
                || ((fp > 0) && (fi2 > 0)))
            {
                strRetVal = strRetVal + @"""";
            }
            else if (Convert.ToInt32(strOut2, CultureInfo.InvariantCulture) == 0 && s_ZeroDisplayEnabled)
            {
                strRetVal = strRetVal + @"""";
            }

            return strRetVal;
        }

        #endregion Public Functions

        #region Static Clean Functions

        /// <summary>
        /// Removes whitespace at either end only; inner spaces are handled by the later steps.
        /// </summary>
        private static string CleanSpacesAtStartAndEnd(string strIn)
        {
            var regEx = new Regex("^\\s+|\\s+$");
            string withoutspace = regEx.Replace(strIn, "");
            return withoutspace;
        }

        /// <summary>
        /// Only a slash with whitespace on both sides is tightened: 1 / 2 becomes 1/2, but 1 /2 is
        /// left as is and no fraction pattern accepts it.
        /// </summary>
        private static string CleanSpacesAroundFrontSlash(string strIn)
        {
            var regEx = new Regex("(\\s+/\\s+)");
            string withoutspace = regEx.Replace(strIn, "/");
            return withoutspace;
        }

        /// <summary>
        /// Same rule for hyphens: 5 - 6 becomes 5-6; one-sided spacing such as 5 -6 is left, and
        /// the feet-inch patterns accept it through their optional spaces around the hyphen.
        /// </summary>
        private static string CleanSpacesAroundHyphen(string strIn)
        {
            var regEx = new Regex("(\\s+-\\s+)");
            string withoutspace = regEx.Replace(strIn, "-");
            return withoutspace;
        }

        /// <summary>
        /// Turns tabs and repeated spaces into one space, so 1   3/4 becomes 1 3/4 before the slash
        /// step.
        /// </summary>
        private static string CleanExtraSpacesInMixedFraction(string strIn) // more than or equal to 1 white spaces
        {
            var regEx = new Regex("\\s+");
            string repSpace = regEx.Replace(strIn, " ");
            return repSpace;
        }

        #endregion Static Clean Functions
    }
}
