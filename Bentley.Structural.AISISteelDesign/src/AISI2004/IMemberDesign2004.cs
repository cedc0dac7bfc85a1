namespace Bentley.Structural.AISISteelDesign.AISI2004
{
    using Bentley.Structural.SteelDesign;
    using Bentley.Structural.AISISteelDesign.AISI2004.Member;

    /// <summary>
    /// Check and design of one member by the 2004 edition.
    /// </summary>
    public interface IMemberDesign2004 : IMemberDesign<IMemberDesignCriteria2004, Force, Forces, IMemberDesignResults2004>
    {
    }
}
