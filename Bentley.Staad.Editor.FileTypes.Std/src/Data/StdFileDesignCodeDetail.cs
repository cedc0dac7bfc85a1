/*
 * Plain data records for one design code and for each of its parameters.
 * StdFileDesignCodeDetailHolder files them under the Code together with the DesignCodeType.
 */
using System.Collections.Generic;

namespace Bentley.Staad.Editor.FileTypes.Std.Data
{
  public class StdFileDesignCodeDetail
  {
    /// <summary>
    /// ParameterList is created up front, so AddDesignCodeParamDetail can append without a null
    /// check.
    /// </summary>
    public StdFileDesignCodeDetail()
    {
      ParameterList = new List<DesignCodeParamDetail>();
    }

    public StdFileDesignCodes.CodeTypes DesignCodeType { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public string FileName { get; set; }
    public string EnumValue { get; set; }
    public string StartsWith { get; set; }
    public string Description { get; set; }
    public string HelpUri { get; set; }
    public bool IsHiddenCode { get; set; }
    public bool IsNuclearCode { get; set; }
    public string CompletionText { get; set; }

    public List<DesignCodeParamDetail> ParameterList { get; private set; }
    
    public void AddDesignCodeParamDetail(DesignCodeParamDetail paramDetailToAdd)
    {
      ParameterList.Add(paramDetailToAdd);
    }
  }

  /// <summary>
  /// Describes one parameter of a design code. Every field, including the defaults, is kept as
  /// text.
  /// </summary>
  public class DesignCodeParamDetail
  {
    public string ParamName { get; set; }
    public string CommandNo { get; set; }
    public string Units { get; set; }
    public string Dialog { get; set; }
    public string Description { get; set; }
    public string Choices { get; set; }
    public string Note { get; set; }
    public string Default { get; set; }
    public string MDefault { get; set; }
  }
}
