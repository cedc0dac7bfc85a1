/*
 * Computes a total from reinforcement description strings by reading count and key pairs and
 * weighting each count by the number the dictionary gives for its key. The three selection methods
 * pick, from a 1-based Visual Basic collection of crack-width results, the item with the largest
 * value of one property. They share one loop pattern and differ only in which property they
 * compare. Calls share no state, and none of the methods changes the collection or its items.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MiriTia;

namespace LanvoMex
{
    public partial class ScBeamDesManager
    {
        /// <summary>
        /// Each entry containing "T" holds one or two "+"-separated groups of count, T, key. Every
        /// count is multiplied by the dictionary value for its key and the products are summed. For
        /// example, "2T16+1T12" with "16"→201 and "12"→113 gives 2×201 + 1×113 = 515. Entries
        /// without "T" are skipped.
        /// </summary>
        public double getAstProv(string[] wAstReinf, Dictionary<string, string> wDiaDic)
        {
            string[] ast = default;
            // Rows 0 and 1 hold the count and key of the first group, and rows 2 and 3 hold those
            // of a second group. There is one column per entry containing "T".
            string[,] dia = new string[4, 1];
            int nDia = default;
            int nDiaRow;
            double AstTotal = default;
            try
            {
                foreach (var reinf in wAstReinf)
                {
                    if ((reinf.Contains("T")))
                    {
                        // CopyArray keeps the values already stored while widening the array. dia
                        // starts with one column, so the first matching entry leaves it at one
                        // column and each later entry adds one.
                        dia = (string[,])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray((Array)dia, new string[4, (nDia + 1)]);
                        var tmpAsSplit = reinf.Split('+');
                        nDiaRow = 0;
                        foreach (var tmpAs in tmpAsSplit)
                        {
                            // Hyphens are removed anywhere in the group. A group with no "T"
                            // leaves ast with one element, and ast[1] then throws.
                            ast = tmpAs.Replace("-", "").Split('T');
                            dia[nDiaRow + 0, nDia] = ast[0].Trim();
                            dia[nDiaRow + 1, nDia] = ast[1].Trim();
                            // A third "+" group would index row 4 and throw.
                            nDiaRow = nDiaRow + 2;
                        }
                        nDia = (nDia + 1);
                    }
                }
                AstTotal = 0d;
                // With no entry containing T, column 0 stays null and the dictionary lookup on
                // null throws.
                int loopTo = (dia.GetLength(1) - 1);
                for (nDia = 0; nDia <= loopTo; nDia = (nDia + 1))
                {
                    AstTotal = AstTotal + Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(dia[0, nDia]) * Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(wDiaDic[dia[1, nDia]]);
                    // A second group counts only when both its rows are filled. Entries with a
                    // single group leave rows 2 and 3 null.
                    if ((dia[2, nDia] != null) & (dia[3, nDia] != null))
                    {
                        AstTotal = (AstTotal + (Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(dia[2, nDia]) * Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(wDiaDic[dia[3, nDia]])));
                    }
                }
            }

            catch (Exception ex)
            {
                throw;
            }
            
            // Any parse or lookup failure is passed on to the caller.
            return AstTotal;
        }
        /// <summary>
        /// Returns the item whose CrackWidthValue is largest. The first item seeds the running
        /// maximum.
        /// </summary>
        public scisde.clsOutputCrackWidth getWorstCrackCollection(Microsoft.VisualBasic.Collection CrackColl)
        {
            double dblMax = 0;
            scisde.clsOutputCrackWidth Crack = new scisde.clsOutputCrackWidth();
            // The collection is 1-based, so the loop runs from 1 to Count inclusive. On an empty
            // collection the loop does not run and the freshly created object is returned.
            for (int i = 1, loopTo = CrackColl.Count; i <= loopTo; i = i + 1)
            {
                // The cast throws if an item is not a clsOutputCrackWidth.
                var varCrack = (scisde.clsOutputCrackWidth)CrackColl[i];
                if (i == 1)
                {
                    dblMax = varCrack.CrackWidthValue;
                    Crack = varCrack;
                }
                else if ((dblMax < 0d) & (varCrack.CrackWidthValue < 0d))           // *……***   BOTH negative
                {
                    if (dblMax < varCrack.CrackWidthValue)
                    {
                        dblMax = varCrack.CrackWidthValue;
                        Crack = varCrack;
                    }
                }
                else if ((dblMax > 0d) & (varCrack.CrackWidthValue > 0d))               // *……***   BOTH +ve
                {
                    if (dblMax < varCrack.CrackWidthValue)
                    {
                        dblMax = varCrack.CrackWidthValue;
                        Crack = varCrack;
                    }
                }
                else if (dblMax < varCrack.CrackWidthValue)                         // *……***   PARTIAL -ve and partial +ve
                {
                    dblMax = varCrack.CrackWidthValue;
                    Crack = varCrack;
                }
            }
            return Crack;
        }

        /// <summary>
        /// Applies the same earliest-maximum selection as getWorstCrackCollection, comparing
        /// PermStressConcrete. An empty collection returns a new default object.
        /// </summary>
        public scisde.clsOutputCrackWidth getWorstStressCollection(Microsoft.VisualBasic.Collection CrackColl)
        {
            double dblMax = 0;
            scisde.clsOutputCrackWidth Crack = new scisde.clsOutputCrackWidth();
            for (int i = 1, loopTo = CrackColl.Count; i <= loopTo; i = i + 1)
            {
                var varCrack = (scisde.clsOutputCrackWidth)CrackColl[i];
                if (i == 1)
                {
                    dblMax = varCrack.PermStressConcrete;
                    Crack = varCrack;
                }
                else if ((dblMax < 0d) & (varCrack.PermStressConcrete < 0d))        // *……***   BOTH negative
                {
                    if (dblMax < varCrack.PermStressConcrete)
                    {
                        dblMax = varCrack.PermStressConcrete;
                        Crack = varCrack;
                    }
                }
                else if ((dblMax > 0d) & (varCrack.PermStressConcrete > 0d))            // *……***   BOTH +ve
                {
                    if (dblMax < varCrack.PermStressConcrete)
                    {
                        dblMax = varCrack.PermStressConcrete;
                        Crack = varCrack;
                    }
                }
                else if (dblMax < varCrack.PermStressConcrete)                      // *……***   PARTIAL -ve and partial +ve
                {
                    dblMax = varCrack.PermStressConcrete;
                    Crack = varCrack;
                }
            }
            return Crack;
        }


        /// <summary>
        /// Applies the same earliest-maximum selection, comparing PermissibleStress. The result is
        /// a reference to a collection item or, when the collection is empty, a new default object.
        /// </summary>
        public scisde.clsOutputCrackWidth getWorst_IS456_StressCollection(Microsoft.VisualBasic.Collection CrackColl)
        {
            double dblMax = 0;
            scisde.clsOutputCrackWidth Crack = new scisde.clsOutputCrackWidth();
            for (int i = 1, loopTo = CrackColl.Count; i <= loopTo; i = i + 1)
            {
                var varCrack = (scisde.clsOutputCrackWidth)CrackColl[i];
                if (i == 1)
                {
                    dblMax = varCrack.PermissibleStress;
                    Crack = varCrack;
                }
                else if ((dblMax < 0d) & (varCrack.PermissibleStress < 0d))     // *……***   BOTH negative
                {
                    if (dblMax < varCrack.PermissibleStress)
                    {
                        dblMax = varCrack.PermissibleStress;
                        Crack = varCrack;
                    }
                }
                else if ((dblMax > 0d) & (varCrack.PermissibleStress > 0d))     // *……***   BOTH +ve
                {
                    if (dblMax < varCrack.PermissibleStress)
                    {
                        dblMax = varCrack.PermissibleStress;
                        Crack = varCrack;
                    }
                }
                else if (dblMax < varCrack.PermissibleStress)                   // *……***   PARTIAL -ve and partial +ve
                {
                    dblMax = varCrack.PermissibleStress;
                    Crack = varCrack;
                }
            }
            return Crack;
        }
    }
}
