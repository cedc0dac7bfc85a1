using Bentley.Structural.AISISteelDesign.AISI2007.Member;

namespace Bentley.Structural.AISISteelDesign.AISI2012.Member
{
    /// <summary>
    /// Design criteria of the 2012 edition: the same inputs as 2007.
    /// </summary>
    public interface IMemberDesignCriteria2012 : IMemberDesignCriteria2007
    {
    }
}
