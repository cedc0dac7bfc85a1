/*
 * Shared enums; OperationType UpdateRepo makes ClsDataConverter add node 9 and member 13.
 */
namespace ELLATRO.RCDC.Interface.Shared
{
    public enum OperationType
    {
        CreateRepo = 0,
        UpdateRepo =1
    }

    public enum RebarDetailingCode
    {
        Unset = 0,
        A23_3 = 100, Aci318 = 200, Aci318Metric = 300, AS3600 = 400, BS8110 = 500, CP65 = 600, EuroCode2 = 700, EuroCode2Malaysia = 800, EuroCode2Singapore = 900, EuroCode2UK = 1000, GB50010 = 1100, IS456 = 1200
    }
  
    public enum UnitTypes
    {
        Matric = 0, English = 1
    }

}
