namespace Bentley.Structural.AISISteelDesign.AISI2007
{
    using Bentley.Structural.SteelDesign;
    using Bentley.Structural.AISISteelDesign.AISI2007.Member;

    /// <summary>
    /// Check and design of one member by the 2007 edition.
    /// </summary>
    public interface IMemberDesign2007 : IMemberDesign<IMemberDesignCriteria2007, Force, Forces, IMemberDesignResults2007>
    {
    }
}
