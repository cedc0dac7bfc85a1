/*
 * Maps token ids to names for the Std file lexer. The table is built once in the constructor by
 * reflection over the public static fields of TokenIdProviderBase, FileTokenIdProviderBase and
 * this class. Each such constant, including the four declared here, becomes an id whose key is its
 * field name. GetKey, ContainsId and GetKeyId then only read that table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ActiproSoftware.Text.Lexing.Implementation;
using Bentley.Staad.Editor.FileTypes.Std.Data;
using Bentley.Staad.Editor.Shared.FileTypes.Text;

namespace Bentley.Staad.Editor.FileTypes.Std.Text.Lexing
{
    public class StdFileTokenIdProvider : FileTokenIdProviderBase
    {
        #region private properties

        /// <summary>
        /// Keyed by id; each id must be unique across the three scanned classes, because
        /// Dictionary.Add throws on a duplicate key.
        /// </summary>
        private Dictionary<int,string> TokenIdToNameTable { get; set; }

        #endregion

        #region public properties
        public StdFileDataManager DataManager { get; set; }

        #endregion

        #region private members

        // Keyword based on the dictionary defined for standard files
        public const int CommandKeyword = 11003;

        // The word is keyword but that keyword is not employeed in this context and so is a separate group.
        public const int CommandKeywordGroup = 11004;

        // Keyword based on the dictionary defined for standard files
        public const int FinishCommandKeyword = 11005;

        // A token after which no completion list opens. No lexer path gives it yet.
        public const int SpecialConstant = 11006;

        #endregion

        #region - Methods   -

        public override string GetKey(int id)
        {
            // Unknown ids give null, which StdFileToken.Key passes on to its callers.
            if(!TokenIdToNameTable.ContainsKey(id))
                return null;

            return TokenIdToNameTable[id];
        }

        public override bool ContainsId(int id)
        {
            return TokenIdToNameTable.ContainsKey(id);
        }

        public override string GetDescription(int id)
        {
            // Descriptions, MinId and MaxId are not supported and throw NotSupportedException.
            throw new NotSupportedException();
        }

        public int GetKeyId(String keyName)
        {
            // Linear search with a case-sensitive comparison; it returns 0 when no name matches,
            // and the first match in table order if several do.
            return TokenIdToNameTable.Where(pair => String.Compare(pair.Value, keyName, StringComparison.InvariantCulture) == 0)
			           .Select(pair => pair.Key)
					.FirstOrDefault();
        }

        #endregion

        public StdFileTokenIdProvider()
        {
            Initialize();
        }

        private void Initialize()
        {
            TokenIdToNameTable = new Dictionary<int,string>();
            // Fields are read one class at a time, since GetFields without FlattenHierarchy
            // returns only those declared on the given type; every public static field must hold
            // an int, or the cast throws.
            var fields = typeof(TokenIdProviderBase).GetFields(BindingFlags.Public | BindingFlags.Static);
            foreach (FieldInfo fi in fields)
            {
                int id = (int)fi.GetValue(null);
                TokenIdToNameTable.Add(id, fi.Name);
            }

            fields = typeof(FileTokenIdProviderBase).GetFields(BindingFlags.Public | BindingFlags.Static);
            foreach (FieldInfo fi in fields)
            {
                int id = (int)fi.GetValue(null);
                TokenIdToNameTable.Add(id, fi.Name);
            }

            fields = typeof(StdFileTokenIdProvider).GetFields(BindingFlags.Public | BindingFlags.Static);
            foreach (FieldInfo fi in fields)
            {
                int id = (int)fi.GetValue(null);
                TokenIdToNameTable.Add(id, fi.Name);
            }
        }

        #region - Base members (not required)-

        public override int MaxId
        {
            get { throw new NotSupportedException(); }
        }

        public override int MinId
        {
            get { throw new NotSupportedException(); }
        }

        #endregion
    }
}
