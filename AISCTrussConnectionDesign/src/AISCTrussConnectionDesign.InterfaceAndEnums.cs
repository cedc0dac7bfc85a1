using ConnectionDesignFramework.Model;
using System.Runtime.InteropServices;

namespace AISCTrussConnectionDesign
{
  /// <summary>
  /// Design code dependent connection design framework global instances.
  /// </summary>
  [ComVisible(true)]
  [Guid("D6A11363-B2EB-4F74-BC9E-8C671EE98F17")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IAISCTrussConnectionDesign
  {
    /// <summary>
    /// The Guid and DispId values identify these members to COM clients. Changing them breaks
    /// existing bindings.
    /// </summary>
    [DispId(1)]
    IAISCTrussModelJointFactory ModelJointFactory { get; }
  }

  /// <summary>
  /// AISC design code and standard specific design checks.
  /// </summary>
  [ComVisible(true)]
  [Guid("711F01CA-2A3E-42BB-A856-58B50887168F")]
  public enum AISCDesignCode
  {
    /// <summary>
    /// Members take implicit values 0 to 3 that are exposed to COM. Inserting a member shifts the
    /// later values.
    /// </summary>
    AISC_10_ASD,
    AISC_10_LRFD,
    AISC_16_ASD,
    AISC_16_LRFD,
  }

  public enum TubularBranchOrientation
  {
    Upper_Right = 0,
    Upper = 1,
    Upper_Left = 2,
    Lower_Left = 3,
    Lower = 4,
    Lower_Right = 5
  }
}
