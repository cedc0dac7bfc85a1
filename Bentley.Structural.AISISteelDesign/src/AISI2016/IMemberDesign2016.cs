namespace Bentley.Structural.AISISteelDesign.AISI2016
{
    using Bentley.Structural.SteelDesign;
    using Bentley.Structural.AISISteelDesign.AISI2016.Member;

    /// <summary>
    /// Check and design of one member by the 2016 edition.
    /// </summary>
    public interface IMemberDesign2016 : IMemberDesign<IMemberDesignCriteria2016, Force, Forces, IMemberDesignResults2016>
    {
    }
}
