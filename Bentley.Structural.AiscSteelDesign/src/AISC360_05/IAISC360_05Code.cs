using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05
{
    /// <summary>
    /// The AISC360-05 design code interface.
    /// </summary>
    public interface IAISC360_05Code
    {
        /// <summary>
        /// The reference converter.
        /// </summary>
        IReferenceConverter ReferenceConverter { get; }
        /// <summary>
        /// The material factory method.
        /// </summary>
        CMaterial CreateMaterial(string Name);
        /// <summary>
        /// The internal forces factory method.
        /// </summary>
        CForces CreateForces();
        /// <summary>
        /// The naive member factory method.
        /// </summary>
        IMemberDesign2005 CreateMember(ISection Section, CMaterial Material, double Length);
        /// <summary>
        /// The tapered member factory method.
        /// </summary>
        ITaperedMemberDesign2005 CreateTaperedMember(ISectionBuiltUpI Section, CMaterial Material, double Length);
    }
}
