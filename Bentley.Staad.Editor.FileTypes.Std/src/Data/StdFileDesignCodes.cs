/*
 * Maps the five design code categories to the section names used for them, and maps those names
 * back to categories.
 */
using System;

namespace Bentley.Staad.Editor.FileTypes.Std.Data
{
  public static class StdFileDesignCodes
  {
    public enum CodeTypes
    {
      /// <summary>
      /// Unset is -1 so that the real categories count from 0: Steel is 0, Concrete 1, Aluminum 2,
      /// Timber 3 and ShearWall 4.
      /// </summary>
      Unset = -1,
      Steel,
      Concrete,
      Aluminum,
      Timber,
      ShearWall
    }

    /// <summary>
    /// Unset, or any value outside the five categories, gives an empty string.
    /// </summary>
    public static string GetDesignCodeIniSection(CodeTypes designCodeType)
    {
      switch (designCodeType)
      {
        case CodeTypes.Steel:
          return CodeIniSections.Steel;
        case CodeTypes.Concrete:
          return CodeIniSections.Concrete;
        case CodeTypes.Aluminum:
          return CodeIniSections.Aluminum;
        case CodeTypes.Timber:
          return CodeIniSections.Timber;
        case CodeTypes.ShearWall:
          return CodeIniSections.ShearWall;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// The comparison ignores case under the invariant culture, so "steelcodes" gives Steel. Any
    /// other text, including null or an empty string, gives Unset, and passing the result of
    /// GetDesignCodeIniSection gets back the same category.
    /// </summary>
    public static CodeTypes GetDesignCodeType(string designCodeIniSection)
    {
      if (string.Compare(designCodeIniSection, CodeIniSections.Steel, StringComparison.InvariantCultureIgnoreCase) == 0)
        return CodeTypes.Steel;

      if (string.Compare(designCodeIniSection, CodeIniSections.Concrete, StringComparison.InvariantCultureIgnoreCase) == 0)
        return CodeTypes.Concrete;

      if (string.Compare(designCodeIniSection, CodeIniSections.Aluminum, StringComparison.InvariantCultureIgnoreCase) == 0)
        return CodeTypes.Aluminum;

      if (string.Compare(designCodeIniSection, CodeIniSections.Timber, StringComparison.InvariantCultureIgnoreCase) == 0)
        return CodeTypes.Timber;

      if (string.Compare(designCodeIniSection, CodeIniSections.ShearWall, StringComparison.InvariantCultureIgnoreCase) == 0)
        return CodeTypes.ShearWall;

      return CodeTypes.Unset;
    }

    public static class CodeIniSections
    {
      public const string Steel = "SteelCodes";
      public const string Concrete = "ConcreteCodes";
      public const string Aluminum = "AluminumCodes";
      public const string Timber = "TimberCodes";
      public const string ShearWall = "ShearWallCodes";
    }
  }
}
