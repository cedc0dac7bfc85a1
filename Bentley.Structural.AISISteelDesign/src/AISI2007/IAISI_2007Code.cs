/*
 * Serves as the entry point for the 2007 code. It exposes a reference converter and factories for
 * materials, forces, members built from a section, material and length, and effective section
 * managers.
 */
using Designer = Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2007
{
    public interface IAISI_2007Code
    {
        Designer.IReferenceConverter ReferenceConverter { get; }
        Material CreateMaterial(string Name);

        Forces CreateForces();

        IMemberDesign2007 CreateMember(SteelSectionsLibrary.ISection section, Material material, double length);

        IEffectiveSectionManager CreateEffectiveSectionManger();
    }
}
