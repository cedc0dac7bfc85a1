/*
 * Factory for the N-004 design objects. Each factory builds one result calculator over the shared
 * NORSOKDesignCode reference list. It passes that calculator to every member design it creates, so
 * all of them record clause references into that one list.
 */
using NORSOKSteelDesign;
using SteelDesignLibrary;
using SteelSectionsLibrary;

namespace NORSOK_N_004
{
    /// <summary>
    /// NORSOK N-004 design of tubular members: creates forces, materials and members.
    /// </summary>
    internal class CNORSOK_N_004Code : INORSOK_N_004Code
    {
        private readonly IResultCalculator mResultCalculator = new CResultCalculator(NORSOKDesignCode.CodeReferenceList);

        public INORSOKForceList CreateForces()
        {
            return new CNORSOKForceList();
        }

        public INORSOKMaterial CreateMaterial(string Name)
        {
            return new CNORSOKMaterial(Name);
        }

        public INORSOKMemberDesign CreateMember(ISectionCH Section, INORSOKMaterial Material, double Length)
        {
            // Wraps the section, material and length in a CNORSOKMember, then gives the design the
            // factory's shared calculator.
            return new CNORSOKMemberDesign(new CNORSOKMember(Section, Material, Length), mResultCalculator);
        }
    }
}
