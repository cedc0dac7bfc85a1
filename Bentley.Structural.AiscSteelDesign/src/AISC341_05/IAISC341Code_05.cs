namespace Bentley.Structural.AiscSteelDesign.AISC341_05
{
    /// <summary>
    /// The AISC341-05 seismic joint check: the joint factory of IAISC341Code under the 2005 provisions.
    /// </summary>
    public interface IAISC341Code_05 : IAISC341Code
    {
    }
}
