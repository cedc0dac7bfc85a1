/*
 * Builds a table that maps token ids to the names of the constants that define them, so that the
 * lexer can label tokens and look them up. The constructor fills the table once by reflection, and
 * every lookup afterwards reads only that table.
 */
namespace Bentley.Staad.Editor.FileTypes.Anl.Text.Lexing
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Reflection;

  using ActiproSoftware.Text.Lexing.Implementation;
  using Bentley.Staad.Editor.Shared.FileTypes.Text;

  public class AnlFileTokenIdProvider : FileTokenIdProviderBase
  {
    #region Constants

    public const int WarningText = 11003;

    public const int ErrorText = 11004;

    public const int NotesText = 11005;

    public const int SymbolText = 11006;

    #endregion

    #region Constructors

    public AnlFileTokenIdProvider()
    {
        this.Initialize();
    }

    #endregion

    #region Properties

    private Dictionary<int, string> TokenIdToNameTable { get; set; }

    #endregion

    #region Methods

    #region Private methods

    private void Initialize()
    {
      this.TokenIdToNameTable = new Dictionary<int, string>();

      // With only Public and Static flags, GetFields returns the fields a type declares itself and
      // not inherited ones, so each of the three types is read separately; Add throws if two
      // constants share an id.
      FieldInfo[] baseFields = typeof(TokenIdProviderBase).GetFields(BindingFlags.Static | BindingFlags.Public);
      foreach (FieldInfo fieldInfo in baseFields)
      {
        this.TokenIdToNameTable.Add((int)fieldInfo.GetValue(null), fieldInfo.Name);
      }

      FieldInfo[] fileFields = typeof(FileTokenIdProviderBase).GetFields(BindingFlags.Static | BindingFlags.Public);
      foreach (FieldInfo fieldInfo in fileFields)
      {
        this.TokenIdToNameTable.Add((int)fieldInfo.GetValue(null), fieldInfo.Name);
      }

      FieldInfo[] aniFields = typeof(AnlFileTokenIdProvider).GetFields(BindingFlags.Static | BindingFlags.Public);
      foreach (FieldInfo fieldInfo in aniFields)
      {
        this.TokenIdToNameTable.Add((int)fieldInfo.GetValue(null), fieldInfo.Name);
      }
    }

    #endregion

    #region Public Methods

    public override bool ContainsId(int id)
    {
      return this.TokenIdToNameTable.ContainsKey(id);
    }

    public override string GetDescription(int id)
    {
      return this.GetKey(id);
    }

    /// <summary>
    /// Returns null instead of throwing for an id not in the table; GetDescription returns this
    /// same name.
    /// </summary>
    public override string GetKey(int id)
    {
      if (!this.TokenIdToNameTable.ContainsKey(id))
      {
        return null;
      }

      return this.TokenIdToNameTable[id];
    }

    /// <summary>
    /// Equals SymbolText, the highest constant declared here.
    /// </summary>
    public override int MaxId => 11006;

    public override int MinId => -2;

    /// <summary>
    /// Case-sensitive match on the constant name, so "SymbolText" gives 11006; an unmatched name
    /// gives 0, the default int from FirstOrDefault.
    /// </summary>
    public int GetKeyId(string keyName)
    {
      return this.TokenIdToNameTable.Where(pair => string.Compare(pair.Value, keyName, StringComparison.InvariantCulture) == 0).Select(pair => pair.Key).FirstOrDefault();
    }

    #endregion

    #endregion
  }
}
