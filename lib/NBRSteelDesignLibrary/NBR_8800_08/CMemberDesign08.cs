/*
 * Builds the designers that are run for one member and one force. Each designer shares the design
 * code and result calculator passed in from the code object. For each force, one stability
 * designer is created first and handed to the tension, compression and bending designers. Those
 * four designers are passed to the combined designer, which is added to the list after all of
 * them. Shear is designed on its own and is not passed to the combined designer.
 */
using System.Collections.Generic;
using NBRSteelDesignLibrary.NBR_8800_08.Designers;
using NBRSteelDesignLibrary.NBR_8800_08.Member;
using SteelDesignLibrary;

namespace NBRSteelDesignLibrary.NBR_8800_08
{
    /// <summary>
    /// Designs a member for each force: the design forces (annex D) first, then tension,
    /// compression, bending and shear, and their combination last, which reads the others.
    /// </summary>
    internal class CMemberDesign08 : CMemberDesign<CMember08, IMemberDesignCriteria08, IForce, IForces, IMemberDesignResults08>, IMemberDesign08
    {
        private readonly CDesignCode mDesignCode;
        private readonly IResultCalculator mResultCalculator;
        /// <summary>
        /// Kept here as well as in the base class so that every designer built in CreateDesigners
        /// receives the same member object.
        /// </summary>
        private readonly CMember08 mMember;

        public CMemberDesign08(CDesignCode DesignCode, IResultCalculator ResultCalculator, CMember08 Member) : base(Member)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mMember = Member;
        }

        /// <summary>
        /// Every result list is sized to the force count, so each force's designers write to their
        /// own index.
        /// </summary>
        protected override IMemberDesignResults08 CreateResults(IForces Forces)
        {
            return new CMemberDesignResults08(Forces);
        }

        protected override void CreateDesigners(List<CDesigner<CMember08, IForce, IMemberDesignResults08>> Designers, IForce Force)
        {
            // One stability instance per force is shared with the bending designer, which reads
            // its Msdr and Msdt, so those moments are worked out once.
            var stability = new CDesignerStability(mDesignCode, mResultCalculator, mMember, Force);
            var tension = new CDesignerTension(mDesignCode, mResultCalculator, mMember, Force, stability);
            var compression = new CDesignerCompression(mDesignCode, mResultCalculator, mMember, Force, stability);
            var bending = new CDesignerBending(mDesignCode, mResultCalculator, mMember, Force, stability);
            Designers.Add(stability);
            Designers.Add(tension);
            Designers.Add(compression);
            Designers.Add(bending);
            Designers.Add(new CDesignerShear(mDesignCode, mResultCalculator, mMember, Force));
            Designers.Add(new CDesignerCombined(mDesignCode, mResultCalculator, mMember, Force, stability, tension, compression, bending));
        }
    }
}
