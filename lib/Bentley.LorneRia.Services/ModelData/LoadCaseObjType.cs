namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// What a load case is: a basic case, a case generated from a definition (seismic, wind, snow, time history, response spectrum, modal), or the self weight of the geometry.
    /// </summary>
    public enum LoadCaseObjType
    {
        Basic,
        Physical,
        ModelGeometry,
        Seismic,
        SeismicStatic,
        ResponseSpectrum,
        TimeHistory,
        TimeHistoryWindDynamic,
        Modal,
        WindLoad,
        WindLoadDynamicProfile,
        Hurricane,
        SnowLoad
    }
}
