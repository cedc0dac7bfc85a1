/*
 * Declares the factory contract for a design code: it builds materials by name, force collections,
 * and member designs from a section, a material and a length, and it exposes the converter that
 * turns reference IDs into text.
 */
using Bentley.Structural;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD;

namespace Bentley.Structural.IS800SteelDesignLibrary
{
    /// <summary>
    /// Part of the section that is under compression.
    /// </summary>
    internal enum EElementUnderCompression
    {
        /// <summary>
        /// WholeSection is 0, so it is this enum's default value.
        /// </summary>
        WholeSection = 0,
        TopElements,
        BottomElements
    }

    public interface IIS_800Code<MD, DesignCriteria, F, FS, MDR>
   where MD : IMemberDesign<DesignCriteria, F, FS, MDR>
   where F : CForceBase, new()
   where FS : CForces<F>
   where MDR : IMemberDesignResults<F, FS>
    {
        IReferenceConverter ReferenceConverter
        {
            get;
        }

        Material CreateMaterial(string name);

        CForces CreateForces();

        MD CreateMember(ISection section, Material material, double length);

    }
}
