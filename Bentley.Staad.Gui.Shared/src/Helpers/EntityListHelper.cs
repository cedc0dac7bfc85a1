/*
 * Converts between arrays of entity numbers and a compact text list in which runs are written as
 * "a To b". GetStringFromIntList sorts the numbers and collapses each run of three or more
 * consecutive values into "first To last", while a run of two stays as two plain numbers.
 * GetIntListFromString splits on spaces and commas, accepts "a TO b" and "a TO b BY step", drops
 * duplicates and returns the sorted result through its ref parameter. Neither method keeps any
 * state between calls.
 */
using System;
using System.Collections;
using Bentley.Staad.Utils.Helpers;
using System.Collections.Generic;
using System.Globalization;

namespace Bentley.Staad.Gui.Shared.Helpers
{
    public class EntityListHelper
    {
        /// <summary>
        /// Worked example: {10, 9, 1, 2, 3, 4, 5, 7} gives "1 To 5 7 9 10". Null or empty input
        /// gives an empty string, and a single value gives that value alone.
        /// </summary>
        public static string GetStringFromIntList(int[] intArray)
        {
            string strList = String.Empty;

            if (intArray == null || intArray.Length == 0)
            {
                return strList;
            }

            // sort the array
            Array.Sort(intArray);

            // This is to mark the chunk starter
            int prevNum = -1;
            // prevChunk holds the first value of the current run and prevNum the value just
            // handled; together they decide whether a run closes with "To x", with plain "x" or
            // with nothing.
            int prevChunk = 0;
            for (int index = 0; index < intArray.Length; index++)
            {
                // grabbing the current number from array
                int currNum = intArray[index];

                // start building the string
                if (index == 0)
                {
                    strList = string.Format(CultureInfo.InvariantCulture, "{0} ", currNum);
                    prevChunk = currNum;
                }
                else
                {
                    // check if the chunk has ended
                    if (currNum != (prevNum + 1))
                    {
                        // check if the base member is at the chunk start
                        if (prevNum > 0)
                        {
                            if (prevChunk != prevNum)
                            {
                                // A run of two such as 9,10 closes with plain "10", while a longer
                                // run such as 1..5 closes with "To 5".
                                var previousNum = string.Format(CultureInfo.InvariantCulture, (prevChunk + 1 == prevNum) ? "{0} " : "To {0} ", prevNum);
                                strList += previousNum;
                            }                            
                        }

                        // mark the chunk starter
                        var currentNum = string.Format(CultureInfo.InvariantCulture, "{0} ", currNum);

                        // The trailing space separates this value from whatever follows, and the
                        // Trim at the end removes the last one.
                        strList += currentNum;
                        prevChunk = currNum;
                    }
                    else if (index == (intArray.Length - 1))
                    {
                        var lastMember = string.Format(CultureInfo.InvariantCulture, (prevChunk + 1 == currNum) ? "{0}" : "To {0}", currNum);
                        strList += lastMember;
                    }
                }

                // save the current number for next iteration
                prevNum = currNum;

            }

            // removing the extra space
            strList = strList.Trim();

            return strList;
        }

        /// <summary>
        /// The input must not be null. Numbers that parse to zero or less are ignored, and so are
        /// words other than TO and BY. Worked example: "1 TO 10 BY 4, 3" gives {1, 3, 5, 9}. When
        /// nothing usable is found, intArray is set to null rather than to an empty array.
        /// </summary>
        public static void GetIntListFromString(string strListToParse, ref int[] intArray)
        {
            strListToParse = strListToParse.Trim();
            List<int> intList = new List<int>();

            // Used as a set of values already added, so repeated or overlapping ranges add each
            // number once.
            Hashtable ht = new Hashtable();
            string str = string.Empty;
            // prev is the last single number added and is the lower bound of the next range. It is
            // not moved to the end of a range.
            int prev = 0;
            bool bOrMember = false;

            while (strListToParse.Length > 0)
            {
                // The next token ends at the first space or comma, whichever comes first; length
                // -1 means the rest of the string is the last token.
                int spaceIndex = strListToParse.IndexOf(" ", StringComparison.Ordinal);
                int commaIndex = strListToParse.IndexOf(",", StringComparison.Ordinal);
                int length = 0;
                if (spaceIndex != -1)
                {
                    if (commaIndex != -1)
                    {
                        length = Math.Min(spaceIndex, commaIndex);
                    }
                    else
                    {
                        length = spaceIndex;
                    }
                }
                else if(commaIndex != -1)
                {
                    length = commaIndex;
                }
                else
                {
                    length = -1;
                }

                // get value
                int number;
                if (length == -1)
                {
                    length = strListToParse.Length;
                    // TryParse leaves number at 0 on failure, which routes a word such as TO into
                    // the else branch below.
                    int.TryParse(strListToParse, out number);
                }
                else
                {
                    str = StringHelper.Left(strListToParse, length);
                    int.TryParse(str, out number);
                }

                if (number > 0)
                {
                    // A "TO" came just before this number, so it is the upper bound of a range
                    // starting after prev.
                    if (bOrMember == true)
                    {
                        string rightStr = StringHelper.Right(strListToParse, strListToParse.Length - length);
                        rightStr = StringHelper.TrimLeft(rightStr);
                        int iSpaceIndex = rightStr.IndexOf(" ", StringComparison.Ordinal);
                        // The step defaults to 1. When the token after the bound is BY, the step
                        // is read from the token after that, and the parsed text is consumed by
                        // setting length to 0.
                        int BYito = 1;
                        if (iSpaceIndex != -1)
                        {
                            str = StringHelper.Left(rightStr, iSpaceIndex);
                            if (string.Compare(str, "BY", StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                rightStr = StringHelper.Right(rightStr, rightStr.Length - iSpaceIndex);
                                rightStr = StringHelper.TrimLeft(rightStr);
                                iSpaceIndex = rightStr.IndexOf(" ", StringComparison.Ordinal);
                                if (iSpaceIndex != -1)
                                {
                                    str = StringHelper.Left(rightStr, iSpaceIndex);
                                    int.TryParse(str, out BYito);
                                }
                                else
                                {
                                    int.TryParse(rightStr, out BYito);
                                    iSpaceIndex = rightStr.Length;
                                }
                                rightStr = StringHelper.Right(rightStr, rightStr.Length - iSpaceIndex);
                                strListToParse = rightStr;
                                length = 0;
                            }
                        }

                        // Starts at prev + step because prev itself was added already. With prev
                        // 2, step 3 and bound 9 this adds 5 and 8, so the bound is included only
                        // when the step reaches it exactly.
                        for (int m = prev + BYito; m <= number; m += BYito)
                        {
                            if (ht.ContainsKey(m) == false)
                            {
                                intList.Add(m);
                                ht.Add(m, string.Empty);
                            }
                        }
                    }
                    else
                    {
                        if (ht.ContainsKey(number) == false)
                        {
                            intList.Add(number);
                            ht.Add(number, string.Empty);
                        }
                        // Only a single value moves prev, so it becomes the start of a following
                        // range.
                        prev = number;
                    }

                    bOrMember = false;
                }
                else
                {
                    // str holds the token just cut, so a TO (in any case) marks the next number as
                    // a range bound.
                    if (string.Compare(str, "TO", StringComparison.OrdinalIgnoreCase) == 0)   // TO
                    {
                        bOrMember = true;
                    }
                }

                // Drops the token and its delimiter; the extra 1 covers the space or comma.
                strListToParse = StringHelper.Right(strListToParse, strListToParse.Length - length - 1);
                strListToParse = StringHelper.TrimLeft(strListToParse);
            }

            if (intList.Count > 0)
            {
                // The result is sorted whatever order the tokens came in.
                intList.Sort();
                intArray = intList.ToArray();
            }
            else
            {
                intArray = null;
            }
        }
    }
}
