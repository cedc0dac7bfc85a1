namespace Bentley.Structural.AiscSteelDesign.AISC341_10
{
    /// <summary>
    /// The AISC341-10 seismic joint check: the joint factory of IAISC341Code under the 2010 provisions.
    /// </summary>
    public interface IAISC341Code_10 : IAISC341Code
    {
    }
}
