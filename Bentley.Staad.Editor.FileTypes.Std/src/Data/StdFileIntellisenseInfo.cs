/*
 * Holds the keyword forms and completion data for one IntelliSense entry. SetKeywordInformation
 * parses a keyword spec, where alternatives are separated by '|' and an optional bracketed part
 * gives the short form, into full and short name pairs. StdFileIntellisenseInfoHolder indexes an
 * entry under the upper-cased short form of each of its keywords.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.Staad.Utils.Helpers;

namespace Bentley.Staad.Editor.FileTypes.Std.Data
{
  public class StdFileIntellisenseInfo
  {
    #region Constructors

    public StdFileIntellisenseInfo()
    {
      IntellisenseList = new List<Intellisense>();
      KeywordList = new List<Keyword>();
    }

    #endregion Constructors

    #region Nested Class - CompletionListItem

    public class CompletionListItem
    {
      public string ItemText { get; set; }
      public string ItemDesc { get; set; }
      public string ItemType { get; set; }
      public string ItemCategory { get; set; }
      public string AutoCompletePreText { get; set; }
      public string AutoCompletePostText { get; set; }
      public string SnippetName { get; set; }
    }

    #endregion Nested Class - CompletionListItem

    #region Nested Class - Intellisense

    public class Intellisense
    {
      public int KeywordPosition { get; set; }
      public StdFileCommand ParentCommand { get; set; }
      public string UiType { get; set; }
      public List<CompletionListItem> CompletionListItems { get; private set; }

      /// <summary>
      /// CompletionListItems stays null until the first item is added, so callers should test this
      /// property rather than the list itself.
      /// </summary>
      public bool HasCompletionListItems => CompletionListItems != null && CompletionListItems.Count > 0;

      public void AddCompletionListItem(CompletionListItem listItem)
      {
        if (CompletionListItems == null)
          CompletionListItems = new List<CompletionListItem>();

        CompletionListItems.Add(listItem);
      }

      public void AddCompletionListItemRange(IEnumerable<CompletionListItem> listItemRange)
      {
        if (CompletionListItems == null)
          CompletionListItems = new List<CompletionListItem>();

        CompletionListItems.AddRange(listItemRange);
      }
    }

    #endregion Nested Class - Intellisense

    #region Properties

    public List<Keyword> KeywordList { get; private set; }
    public List<Intellisense> IntellisenseList { get; private set; }

    #endregion Properties

    #region Nested Class - Keyword

    /// <summary>
    /// Short is the form the search tables are keyed on, both here and in the command and
    /// IntelliSense lookups.
    /// </summary>
    public class Keyword
    {
      public string Full { get; set; }
      public string Short { get; set; }
    }

    #endregion Nested Class - Keyword

    #region Methods

    /// <summary>
    /// The result reflects the whole KeywordList, so entries left from an earlier call also make it
    /// true.
    /// </summary>
    public bool SetKeywordInformation(string keywordText)
    {
      var keywords = GetKeywordsFromText(keywordText);

      if (keywords.Count == 0)
        return false;

      foreach (var keyword in keywords)
      {
        string fullName, shortName;
        if (GetKeywordFullAndShortName(keyword, out fullName, out shortName))
          KeywordList.Add(new Keyword {Full = fullName, Short = shortName});
      }

      return (KeywordList.Count > 0);
    }

    /// <summary>
    /// With no brackets, the full name is the whole text, and the short name is the whole text when
    /// it is a number or otherwise its first three characters at most, so "JOINT" gives "JOI" and
    /// "12" stays "12". With both brackets, the full name comes from the text before '[' and the
    /// short name from the rest with its bracket characters trimmed. Empty text gives false and
    /// adds nothing.
    /// </summary>
    private bool GetKeywordFullAndShortName(string keywordText, out string fullName, out string shortName)
    {
      fullName = string.Empty;
      shortName = string.Empty;

      if (keywordText.Length == 0)
        return false;

      var indexOfFirstSquareBracket = keywordText.IndexOf('[');
      var indexOfLastSquareBracket = keywordText.IndexOf(']');

      if (indexOfFirstSquareBracket == -1 && indexOfLastSquareBracket == -1)
      {
        fullName = keywordText;
        shortName = CustomTextValidator.IsNumber(keywordText)
          ? keywordText
          : keywordText.Mid(0, System.Math.Min(keywordText.Length, 3));
      }
      else if (indexOfFirstSquareBracket != -1 && indexOfLastSquareBracket != -1)
      {
        fullName = keywordText.Mid(0, indexOfFirstSquareBracket);
        shortName = keywordText.Mid(indexOfFirstSquareBracket).Trim('[', ']');
      }

      return true;
    }

    /// <summary>
    /// Text without '|' is returned as the only element and is not upper-cased. Text with '|' is
    /// upper-cased and split, and empty pieces are dropped, so "a|b||c" gives "A", "B" and "C".
    /// </summary>
    private List<string> GetKeywordsFromText(string keywordText)
    {
      return (keywordText.IndexOf('|') == -1)
        ? new List<string> {keywordText}
        : keywordText.ToUpper(System.Globalization.CultureInfo.InvariantCulture)
          .Split('|')
          .Where(x => x.Length > 0)
          .ToList();
    }
    #endregion Methods
  }
}
