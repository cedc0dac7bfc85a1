using scisde;

namespace MiriTia.AS3600_2018.Pilecap
{
    /// <summary>
    /// AS 3600-2018 pile cap element. The pile cap manager creates it and hands it on; it adds
    /// nothing to the base element, which has no design member of its own in this build.
    /// </summary>
    public class ScPilecapDEAS3600_2018 : clsPilesBase
    {
    }
}
