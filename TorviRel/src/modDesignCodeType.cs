/*
 * Maps a numeric design code ID to a code family (DesignCodeType) and to a specific edition
 * (DesignSubCodeType), and adds two small string helpers. Both lookups treat -1 as "use the shared
 * CodeID", so callers can set CodeID once and then call them with no argument. The two switches
 * cover the same IDs: each ID in a family group of GetDesignCodeType maps to an edition of that
 * family in GetSubDesignCodeID, and an unlisted ID gives Others from both. GetTextChanage builds
 * on the family lookup, while GetLastTextAsPerLimit stands alone.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;

namespace TorviRel
{
    public static class modDesignCodeType
    {
        /// <summary>
        /// CodeID will hold the value of Design Code ID.
        /// </summary>
        public static int CodeID
        {
            // Shared static state read by both lookups when given -1 or no argument; it starts at
            // 0, which both map to Others.
            get;set;
        }

        /// <summary>
        /// GetDesignCodeType will provide the enum value of DesignCodeType.
        /// </summary>
        /// <param name="p_DesignCode"></param>
        /// <returns></returns>
        public static DesignCodeType GetDesignCodeType(int p_DesignCode = -1)
        {
            // -1 is the default and means "use CodeID", so an explicit -1 is never looked up as an
            // ID of its own.
            if (p_DesignCode == -1)
                p_DesignCode = CodeID;
            // The enum value returned is not the ID: ID 1 gives IS1993, whose value in
            // DesignCodeType is 4, so casting the result back to int does not give the ID.
            switch (p_DesignCode)
            {
                case 1:
                    {
                        return DesignCodeType.IS1993;
                    }

                case 9:
                    {
                        return DesignCodeType.IS2016;
                    }

                case 2:
                    {
                        return DesignCodeType.BS;
                    }

                // Six IDs share the ACI family; GetSubDesignCodeID tells their editions apart.
                case 4:
                case 10:
                case 11:
                case 12:
                case 18:
                case 19:
                    {
                        return DesignCodeType.ACI;
                    }

                // Seven IDs share the Euro 2004 family, split into editions by GetSubDesignCodeID.
                case 5:
                case 6:
                case 7:
                case 8:
                case 13:
                case 16:
                case 17:
                    {
                        return DesignCodeType.Euro2004;
                    }

                case 14:
                    {
                        return DesignCodeType.NSCP2015;
                    }

                case 15:
                    {
                        return DesignCodeType.AS2018;
                    }

                // Any ID not listed, such as 0, 3, other negatives or anything above 19, falls
                // into Others.
                default:
                    {
                        return DesignCodeType.Others;
                    }
            }
        }

        /// <summary>
        /// GetSubDesignCodeID will provide the value of DesignSubCodeType for the design code.
        /// </summary>
        /// <param name="p_DesignCode"></param>
        /// <returns></returns>
        public static DesignSubCodeType GetSubDesignCodeID(int p_DesignCode = -1)
        {
            // Same -1 fallback as GetDesignCodeType, so called the same way both read the same ID.
            if (p_DesignCode == -1)
                p_DesignCode = CodeID;
            switch (p_DesignCode)
            {
                case 1:
                    {
                        return DesignSubCodeType.IS1993;
                    }

                case 9:
                    {
                        return DesignSubCodeType.IS2016;
                    }

                case 2:
                    {
                        return DesignSubCodeType.BS;
                    }

                // ACI IDs are paired by year rather than numbered in order: 4 and 11 are 2011, 10
                // and 12 are 2014, 18 and 19 are 2019, and in each pair the lower ID gives the
                // ACIM edition.
                case 4:
                    {
                        return DesignSubCodeType.ACIM2011;
                    }

                case 11:
                    {
                        return DesignSubCodeType.ACI2011;
                    }

                case 10:
                    {
                        return DesignSubCodeType.ACIM2014;
                    }

                case 12:
                    {
                        return DesignSubCodeType.ACI2014;
                    }

                case 18:
                    {
                        return DesignSubCodeType.ACIM2019;
                    }

                case 19:
                    {
                        return DesignSubCodeType.ACI2019;
                    }

                // IDs 5 to 8, 13, 16 and 17 map one-to-one onto the seven Euro 2004 editions.
                case 5:
                    {
                        return DesignSubCodeType.EuroBase2004;
                    }

                case 6:
                    {
                        return DesignSubCodeType.EuroMS2004;
                    }

                case 7:
                    {
                        return DesignSubCodeType.EuroBS2004;
                    }

                case 8:
                    {
                        return DesignSubCodeType.EuroSS2004;
                    }

                case 13:
                    {
                        return DesignSubCodeType.EuroUK2004;
                    }

                case 16:
                    {
                        return DesignSubCodeType.EuroNBN2004;
                    }

                case 17:
                    {
                        return DesignSubCodeType.EuroDIN004;
                    }

                case 14:
                    {
                        return DesignSubCodeType.NSCP2015;
                    }

                case 15:
                    {
                        return DesignSubCodeType.AS2018;
                    }

                default:
                    {
                        return DesignSubCodeType.Others;
                    }
            }
        }

        /// <summary>
        /// Returns "Fitment" in place of the input when the ID resolves to the AS2018 family, which
        /// only ID 15 does (or -1 while CodeID is 15); any other ID returns the input unchanged.
        /// </summary>
        public static string GetTextChanage(int p_DesignCode, string p_Inputstring)
        {
            if (GetDesignCodeType(p_DesignCode) == DesignCodeType.AS2018)
            {
                p_Inputstring = "Fitment";
                if (p_Inputstring.Substring(checked(p_Inputstring.Trim().Length - 1)).ToUpper().Contains("S"))
                {
                    p_Inputstring += "s";
                }
            }
            return p_Inputstring;
        }

        /// <summary>
        /// GetLastTextAsPerLimit will provide the LAST alloweed charcter as provided int he MaxLimit size.
        /// </summary>
        /// <param name="sFileNamein"></param>
        /// <param name="iMaxFileLengthVisible"></param>
        /// <returns></returns>
        public static string GetLastTextAsPerLimit(string sFileNamein, string iMaxFileLengthVisible)
        {
            string result;
            try
            {
                // The limit arrives as a string; one that cannot convert to int throws and lands
                // in the catch, which returns the input unchanged.
                int iMaxFileLengthAllowed = Conversions.ToInteger(iMaxFileLengthVisible);

                // Strings.Right returns the whole string when the limit is at least its length,
                // and throws on a negative limit, which also ends in the catch.
                string sInputText = Strings.Right(sFileNamein, iMaxFileLengthAllowed);
                // The suffix differs from the input only when text was cut, so only then is "..."
                // prefixed, making the result up to three characters longer than the limit.
                // Example: "C:\d\file.dwg" with "8" gives "...file.dwg".
                if (Operators.CompareString(sInputText, sFileNamein, false) != 0)
                    sInputText = "..." + sInputText;
                result = sInputText;
            }
            catch (Exception ex)
            {
                // Sets and then clears the Visual Basic error state around the fallback, so no
                // error stays recorded after the method returns.
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                result = sFileNamein;
                ProjectData.ClearProjectError();
            }
            return result;
        }

        /// <summary>
        /// Values run from 0 in declaration order and do not match the code IDs.
        /// </summary>
        public enum DesignCodeType
        {
            ACI,
            AS2018,
            BS,
            Euro2004,
            IS1993,
            IS2016,
            NSCP2015,
            Others,
            /// <summary>
            /// A family that no code ID maps to, so a comparison with it is never true.
            /// </summary>
            BNCP,
            /// <summary>
            /// Other names of the Euro 2004 and ACI families.
            /// </summary>
            EC2_2004 = Euro2004,
            ACI318_99 = ACI
        }

        /// <summary>
        /// Values 0 to 18 follow declaration order, so Others is 18, and they do not match the code
        /// IDs.
        /// </summary>
        public enum DesignSubCodeType
        {
            IS1993,
            IS2016,
            ACIM2011,
            ACI2011,
            ACIM2014,
            ACI2014,
            ACIM2019,
            ACI2019,
            AS2018,
            BS,
            EuroBase2004,
            EuroMS2004,
            EuroBS2004,
            EuroSS2004,
            EuroUK2004,
            EuroNBN2004,
            EuroDIN004,
            NSCP2015,
            Others,
            /// <summary>
            /// Editions that no code ID maps to. They start at 20, above every code ID, because
            /// callers also compare their numbers with a code ID.
            /// </summary>
            CSA = 20,
            CSA2014,
            CSA2019,
            CNS,
            CI,
            CA_Area,
            CA_Strength,
            NorteTroAcademic,
            Australian_2001,
            Australian_2009,
            /// <summary>
            /// Other names of the NSCP 2015 and IS 456 (IS 13920:1993) editions.
            /// </summary>
            NSCP = NSCP2015,
            IS = IS1993
        }

        /// <summary>
        /// The kind of element a design coefficient set belongs to.
        /// </summary>
        public enum DesignElementType
        {
            Footing
        }
    }
}
