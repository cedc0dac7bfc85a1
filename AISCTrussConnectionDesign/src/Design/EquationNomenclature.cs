/*
 * Holds a fixed legend of equation symbols with their descriptions and records which ones have
 * been used, so a report can list only those. The static Use marks symbols through a name-to-index
 * map. The instance methods read the same static arrays by index, so every instance sees the same
 * used flags until ClearUsed resets them. Reference resolves a clause key to its source text.
 */
using System.Collections.Generic;
using ConnectionDesignFramework.Design;

namespace AISCTrussConnectionDesign.Design
{
    /// <summary>
    /// The symbols of the AISC 360 Chapter K equations the design logs, for the report's legend.
    /// Use marks a symbol used (DesignCodeAISC does as it logs an equation); the flags are shared
    /// by every instance and ClearUsed clears them. Reference keys are the clauses' "[n]".
    /// </summary>
    public class EquationNomenclature : INomenclature
    {
        /// <summary>
        /// Each entry is a symbol and its description; the position in this array is the index that
        /// DisplayName, Description and IsUsed take.
        /// </summary>
        private static readonly string[][] sSymbols =
        {
            new[] { "Fy", "Specified minimum yield stress of the chord (or of its reinforcing plate)" },
            new[] { "Fyb", "Specified minimum yield stress of the branch" },
            new[] { "E", "Modulus of elasticity of the chord" },
            new[] { "t", "Design wall thickness of the chord (or reinforcing plate)" },
            new[] { "tb", "Design wall thickness of the branch" },
            new[] { "B", "Overall width of the chord, 90 degrees to the plane of the connection" },
            new[] { "H", "Overall height of the chord, in the plane of the connection" },
            new[] { "Bb", "Overall width of the branch, 90 degrees to the plane of the connection" },
            new[] { "Hb", "Overall height of the branch, in the plane of the connection" },
            new[] { "D", "Outside diameter of the chord" },
            new[] { "Db", "Outside diameter of the branch" },
            new[] { "θ", "Acute angle between the branch and the chord" },
            new[] { "β", "Width ratio" },
            new[] { "βeff", "Effective width ratio" },
            new[] { "βeop", "Effective outside punching parameter" },
            new[] { "η", "Load length parameter (lb / B)" },
            new[] { "γ", "Chord slenderness ratio" },
            new[] { "beoi", "Effective width of the branch face welded to the chord" },
            new[] { "beov", "Effective width of the branch face welded to the overlapped branch" },
            new[] { "lb", "Bearing length of the load, lb = Hb / sinθ" },
            new[] { "Qf", "Chord-stress interaction parameter" },
            new[] { "Qg", "Gap parameter" },
            new[] { "U", "Utilization ratio of the chord" },
            new[] { "g", "Gap between the toes of the branches (negative for an overlap)" },
            new[] { "Ov", "Overlap connection ratio" },
            new[] { "Zb", "Plastic section modulus of the branch about the axis of bending" },
            new[] { "FEXX", "Filler metal classification strength" },
            new[] { "tw", "Effective weld throat" },
            new[] { "le", "Total effective weld length" },
            new[] { "S", "Effective elastic section modulus of the welds" },
            new[] { "φ", "Resistance factor (LRFD) or 1/Ω (ASD)" },
        };

        /// <summary>
        /// Static initializers run in textual order, so sSymbols must stay declared above these
        /// two: CreateIndex and the size of sUsed both read it.
        /// </summary>
        private static readonly Dictionary<string, int> sIndex = CreateIndex();
        private static readonly bool[] sUsed = new bool[sSymbols.Length];

        private static Dictionary<string, int> CreateIndex()
        {
            var index = new Dictionary<string, int>();
            for (int i = 0; i < sSymbols.Length; i++)
            {
                // Keys are matched exactly and case-sensitively, so "fy" would not find "Fy"; a
                // repeated symbol would map to its last position.
                index[sSymbols[i][0]] = i;
            }
            return index;
        }

        /// <summary>
        /// Marks the symbols used and gives them back as written.
        /// </summary>
        public static void Use(params string[] Symbols)
        {
            foreach (string symbol in Symbols)
            {
                int i;
                // Symbols not in the legend are skipped silently: Use("Fy", "X") marks only Fy.
                if (sIndex.TryGetValue(symbol, out i))
                {
                    sUsed[i] = true;
                }
            }
        }

        /// <summary>
        /// Counts every symbol in the legend, used or not; callers filter with IsUsed.
        /// </summary>
        public int Count()
        {
            return sSymbols.Length;
        }

        /// <summary>
        /// Index runs from 0 to Count() - 1; outside that range the array access throws.
        /// </summary>
        public string DisplayName(int Index)
        {
            return sSymbols[Index][0];
        }

        public string Description(int Index)
        {
            return sSymbols[Index][1];
        }

        public bool IsUsed(int Index)
        {
            return sUsed[Index];
        }

        public void ClearUsed()
        {
            for (int i = 0; i < sUsed.Length; i++)
            {
                sUsed[i] = false;
            }
        }

        /// <summary>
        /// Only the key "[1]" is known; any other key, null included, gets the fixed
        /// missing-reference text.
        /// </summary>
        public string Reference(string Key)
        {
            return Key == "[1]" ? "ANSI/AISC 360-16, Specification for Structural Steel Buildings, Chapter K" : "Reference is missing (AISC)";
        }
    }
}
