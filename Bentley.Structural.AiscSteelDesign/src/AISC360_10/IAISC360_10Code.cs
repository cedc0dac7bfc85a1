using System.Runtime.InteropServices;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10
{
    /// <summary>
    /// The AISC360-10 design code interface.
    /// </summary>
    [ComVisible(true)]
    [Guid("DFBB22C1-7873-4C7B-95CE-95EA4816B258")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IAISC360_10Code
    {
        /// <summary>
        /// The reference converter.
        /// </summary>
        IReferenceConverter ReferenceConverter { get; }
        /// <summary>
        /// The material factory method.
        /// </summary>
        /// <param name="Name">The material name.</param>
        /// <returns></returns>
        CMaterial CreateMaterial(string Name);
        /// <summary>
        /// The internal forces factory method.
        /// </summary>
        /// <returns></returns>
        CForces CreateForces();
        /// <summary>
        /// The naive member factory method.
        /// </summary>
        /// <param name="Section">The section.</param>
        /// <param name="Material">The material.</param>
        /// <param name="Length">The length.</param>
        /// <returns></returns>
        IMemberDesign2010 CreateMember(ISection Section,CMaterial Material,double Length);
        /// <summary>
        /// The tapered member factory method.
        /// </summary>
        /// <param name="Section">The section.</param>
        /// <param name="Material">The material.</param>
        /// <param name="Length">The length.</param>
        /// <returns></returns>
        ITaperedMemberDesign2010 CreateTaperedMember(ISectionBuiltUpI Section, CMaterial Material, double Length);
    }
}
