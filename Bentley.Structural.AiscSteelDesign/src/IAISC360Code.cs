using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;

namespace Bentley.Structural.AiscSteelDesign
{
    /// <summary>
    /// Factory for 360 design objects. CreateMember accepts any ISection, while CreateTaperedMember
    /// accepts only ISectionBuiltUpI. Both member kinds share the same force and result types.
    /// </summary>
    public interface IAISC360Code<MD, TMD, DesignCriteria, TaperedDesignCriteria, F, FS, MDR>
        where MD : IMemberDesign<DesignCriteria, F, FS, MDR>
        where TMD : IMemberDesign<TaperedDesignCriteria, F, FS, MDR>
        where F : CForceBase, new()
        where FS : CForces<F>
        where MDR : IMemberDesignResults<F, FS>
    {
        IReferenceConverter ReferenceConverter { get; }

        CMaterial CreateMaterial( string Name );

        CForces CreateForces();

        MD CreateMember( ISection Section, CMaterial Material, double Length );

        TMD CreateTaperedMember( ISectionBuiltUpI Section, CMaterial Material, double Length );
    }
}
