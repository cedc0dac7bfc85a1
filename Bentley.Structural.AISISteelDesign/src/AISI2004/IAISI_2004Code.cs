namespace Bentley.Structural.AISISteelDesign.AISI2004
{
    using Bentley.Structural.AISISteelDesign.AISI2004.Member;

    /// <summary>
    /// Factory of the 2004 edition: materials, forces, members and the effective section manager.
    /// </summary>
    public interface IAISI_2004Code : IAISICode<IMemberDesign2004, IMemberDesignCriteria2004, Force, Forces, IMemberDesignResults2004>
    {
    }
}
