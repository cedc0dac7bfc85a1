using System.Linq;

namespace Bentley.LorneRia.StaadImportExport
{
    /// <summary>
    /// Which global axis points up.
    /// </summary>
    public enum VerticalAxis 
    {
        YUp = 0,
        ZUp = 1
    }
    internal enum SproSectionType
    { 
        Standard = 0, // Standard section from catalog
        Prismatic = 1, // hard-coded section for prismatic section types
        Generic = 2,  // generic section type creaed from STAAD.Pro .NET API method calls
        Custom = 3,  // user defined hand-created section type
        TaperedI = 4, // tapered I section type
        TaperedTube = 5, // tapered tube section type
        TaperedGeneral = 6,
        External = 7
    }

    public enum OperationMode
    {
        CreateNewStd = 0,
        ReadStd = 1,
        ReadStdp = 2,
        UpdateStdp = 3
    }

    /// <summary>
    /// STAADLibBentley has its own BaseUnit with the same values 0 and 1, so an int cast between
    /// the two keeps the meaning.
    /// </summary>
    public enum BaseUnit
    {
        English = 0,
        Metric = 1
    }

    /// <summary>
    /// Support kinds, numbered 0 to 3.
    /// </summary>
    internal enum STAADSupportType
    {
        Fixed = 0,
        Enforced = 1,
        Spring = 2,
        Released = 3
    }
}
