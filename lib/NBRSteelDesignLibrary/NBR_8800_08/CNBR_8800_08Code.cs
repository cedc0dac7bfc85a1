/*
 * Creates materials, force sets and member designs for NBR 8800:2008. The constructor builds the
 * reference list before the calculator and design code that take it. CreateMember wraps each new
 * member in a CMemberDesign08 that holds those two shared objects.
 */
using NBRSteelDesignLibrary.NBR_8800_08.Member;
using SteelDesignLibrary;
using SteelSectionsLibrary;

namespace NBRSteelDesignLibrary.NBR_8800_08
{
    /// <summary>
    /// NBR 8800:2008: its members share one design code, one result calculator and one
    /// reference list.
    /// </summary>
    internal class CNBR_8800_08Code : INBR_8800Code<IMemberDesign08, IMemberDesignCriteria08, IForce, IForces, IMemberDesignResults08>
    {
        private readonly CDesignCode mDesignCode;
        private readonly CResultCalculator mResultCalculator;

        public CNBR_8800_08Code()
        {
            var references = new CReferences();
            mResultCalculator = new CResultCalculator(references);
            mDesignCode = new CDesignCode(references);
        }

        public IMaterial CreateMaterial(string Name)
        {
            return new CMaterial(Name);
        }

        public IForces CreateForces()
        {
            return new CForces();
        }

        public IMemberDesign08 CreateMember(ISection Section, IMaterial Material, double Length)
        {
            return new CMemberDesign08(mDesignCode, mResultCalculator, new CMember08(Section, Material, Length));
        }

        /// <summary>
        /// Tapered members get no separate treatment: the section, material and length go to
        /// CreateMember unchanged.
        /// </summary>
        public IMemberDesign08 CreateTaperedMember(ISection Section, IMaterial Material, double Length)
        {
            return CreateMember(Section, Material, Length);
        }
    }
}
