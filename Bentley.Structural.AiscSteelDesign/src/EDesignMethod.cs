/*
 * Chooses LRFD or ASD; CAISC341Code_05 loads the matching 2005 factor set.
 */
namespace Bentley.Structural.AiscSteelDesign
{
    public enum EDesignMethod
    {
        LRFD,
        ASD
    }
}
