/*
 * Exposes equation symbols and reference captions to the design framework through INomenclature.
 * Each symbol method forwards to the static Nomenclature class with the same index. Reference
 * passes a key to OtherReferences.Caption, which looks it up in a fixed two-entry table.
 */
using ConnectionDesignFramework.Design;


namespace GBConnectionDesign
{
    public class EquationNomenclature : INomenclature
    {
        public int Count()
        {
            return Nomenclature.Count();
        }

        public string DisplayName(int Index)
        {
            return Nomenclature.DisplayName(Index);
        }

        public string Description(int Index)
        {
            return Nomenclature.Description(Index);
        }

        public bool IsUsed(int Index)
        {
            return Nomenclature.IsUsed(Index);
        }

        public void ClearUsed()
        {
            Nomenclature.ClearUsed();
        }

        public string Reference(string Key)
        {
            return OtherReferences.Caption(Key);
        }
    }

    public static class OtherReferences
    {
        static readonly System.Collections.Generic.Dictionary<string, string> mReferences
           = new System.Collections.Generic.Dictionary<string, string>()
           {
               {"[1]", "GB 50017-2017, Standard for design of steel structures. 2018-07-01"},
               {"[2]", "Steel Structure Connection Design Manual, Second Edition"}
           };

        /// <summary>
        /// Needs an exact, case-sensitive key such as "[1]". An unknown key returns a fixed
        /// placeholder text instead of throwing, while a null key makes TryGetValue throw
        /// ArgumentNullException.
        /// </summary>
        public static string Caption(string ReferenceKey)
        {
            string value;
            if (!mReferences.TryGetValue(ReferenceKey, out value))
            {
                value = "Reference is missing (GB)";
            }
            return value;

        }
    }
}
