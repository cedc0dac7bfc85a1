/*
 * Declares enums for force type, for which part of a section is in compression, and for transverse
 * loading. It also declares a generic factory interface that exposes a reference converter and
 * creates materials, force collections, and members of type MD from a section, a material and a
 * length.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Results;

using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;

namespace Bentley.Structural.CSASteelDesign
{
    public enum EForceType
    {
        Undefined,
        Factored,
        Service
    };

    public enum EElementInCompression
    {
        WholeSection,
        TopElement,
        BottomElement
    }

    public enum ETransverseLoad
    {
        None,
        DistributedLoad,
        ConcentratedLoad
    };

    public interface ICSA_S16Code<MD, DesignCriteria, F, FS, MDR>  where MD : IMemberDesign<DesignCriteria, F, FS, MDR>  where F : CForceBase , new()  where FS : CForces<F>  where MDR : IMemberDesignResults<F, FS> 
    {
        IReferenceConverter ReferenceConverter
        {
            get;
        }

        CMaterial CreateMaterial(string Name);

        CForces CreateForces();

        MD CreateMember(ISection Section, CMaterial Material, double Length);
    }
}
