namespace Bentley.Structural.AISISteelDesign.AISI2012
{
    using Bentley.Structural.SteelDesign;
    using Bentley.Structural.AISISteelDesign.AISI2012.Member;

    /// <summary>
    /// Check and design of one member by the 2012 edition.
    /// </summary>
    public interface IMemberDesign2012 : IMemberDesign<IMemberDesignCriteria2012, Force, Forces, IMemberDesignResults2012>
    {
    }
}
