/*
 * Two-way flag telling whether a member carries transverse load.
 */
namespace Bentley.Structural.AiscSteelDesign
{
    public enum ETransverseLoad
    {
        WithTransverseLoad,

        WithoutTransverseLoad        
    }
}
