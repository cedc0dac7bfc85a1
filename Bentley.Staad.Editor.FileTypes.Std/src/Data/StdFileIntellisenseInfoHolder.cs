/*
 * Indexes IntelliSense entries by the upper-cased short form of their keywords and finds them by a
 * prefix of a typed word.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Staad.Editor.FileTypes.Std.Data
{
  public class StdFileIntellisenseInfoHolder
  {
    public StdFileIntellisenseInfoHolder()
    {
      IntellisenseTable = new Dictionary<string, List<StdFileIntellisenseInfo>>();
    }

    public StdFileDataManager DataManager { private get; set; }
    public Dictionary<string, List<StdFileIntellisenseInfo>> IntellisenseTable { get; private set; }

    /// <summary>
    /// An entry is added once per keyword, so it can appear in several lists, and twice in one list
    /// if two of its keywords share a short form.
    /// </summary>
    public void AddIntellisenseInfo(StdFileIntellisenseInfo intellisenseInfo)
    {
      foreach (var keyword in intellisenseInfo.KeywordList)
      {
        if (IntellisenseTable.ContainsKey(keyword.Short.ToUpper(System.Globalization.CultureInfo.InvariantCulture)))
        {
          IntellisenseTable[keyword.Short.ToUpper(System.Globalization.CultureInfo.InvariantCulture)].Add(intellisenseInfo);
        }
        else
        {
          var infos = new List<StdFileIntellisenseInfo> {intellisenseInfo};
          IntellisenseTable.Add(keyword.Short.ToUpper(System.Globalization.CultureInfo.InvariantCulture), infos);
        }
      }
    }

    /// <summary>
    /// Takes the first key that the checked word starts with, ignoring case, so "joints" finds the
    /// list under "JOI". Keys are tried in dictionary order, so when several keys fit, which one
    /// wins is not defined by this method. keywordToCheck must not be null.
    /// </summary>
    public List<StdFileIntellisenseInfo> GetIntellisenseInfo(string keywordToCheck)
    {
      var toFind = IntellisenseTable.Keys.FirstOrDefault(x => keywordToCheck.StartsWith(x, StringComparison.OrdinalIgnoreCase));

      if (toFind == null)
        return null;

      List<StdFileIntellisenseInfo> returnType;
      if (!IntellisenseTable.TryGetValue(toFind.ToUpper(System.Globalization.CultureInfo.InvariantCulture), out returnType))
        returnType = null;
      return returnType;

    }
  }
}
