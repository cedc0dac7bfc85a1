/*
 * Stores design code details in one dictionary keyed by both code and type, so the same code text
 * can exist once for each type.
 */
using System.Collections.Generic;

namespace Bentley.Staad.Editor.FileTypes.Std.Data
{
  public class StdFileDesignCodeDetailHolder
  {
    #region Constructors

    public StdFileDesignCodeDetailHolder()
    {
      DesignCodeDetails = new Dictionary<string, StdFileDesignCodeDetail>();
    }

    #endregion Constructors

    #region Properties

    public StdFileDataManager DataManager { private get; set; }
    public Dictionary<string, StdFileDesignCodeDetail> DesignCodeDetails { get; private set; }

    #endregion Properties

    #region Methods

    /// <summary>
    /// Only the first detail for a given key is kept, and later duplicates are ignored silently.
    /// Code must not be null, because it is trimmed.
    /// </summary>
    public void AddDesignCodeDetail(StdFileDesignCodeDetail detailToAdd)
    {
      var lookupKey = GetLookUpKey(detailToAdd.Code, detailToAdd.DesignCodeType.ToString());

      if (!DesignCodeDetails.ContainsKey(lookupKey))
        DesignCodeDetails.Add(lookupKey, detailToAdd);
    }

    public StdFileDesignCodeDetail GetDesignCodeDetail(string designCodeKey, string designCodeType)
    {
      var lookupKey = GetLookUpKey(designCodeKey, designCodeType);

      if (!DesignCodeDetails.ContainsKey(lookupKey))
        return null;

      return DesignCodeDetails[lookupKey];
    }

    /// <summary>
    /// Unlike the two-argument overload, this one only trims the text, so it finds an entry only
    /// when the caller passes the full lowercase "code|type" key itself.
    /// </summary>
    public StdFileDesignCodeDetail GetDesignCodeDetail(string designCodeKey)
    {
      var lookupKey = designCodeKey.Trim();

      if (!DesignCodeDetails.ContainsKey(lookupKey))
        return null;

      return DesignCodeDetails[lookupKey];
    }

    /// <summary>
    /// Trims and lowercases both parts and joins them with a bar. For example, " ABC " with the
    /// type Steel gives "abc|steel".
    /// </summary>
    private static string GetLookUpKey(string designCodeKey, string designCodeType)
    {
      return string.Format("{0}|{1}", designCodeKey.Trim().ToLower(),
        designCodeType.Trim().ToLower());
    }

    #endregion Methods
  }
}
