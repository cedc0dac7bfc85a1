/*
 * Builds the N-004 designers that check one tubular member for each force, and the results object
 * they fill. CreateResults makes one results container for the whole force list. CreateDesigners
 * is called with a single force and appends that force's designers. The tension, compression,
 * bending and shear designers are kept in locals. They are then handed to the combined designers
 * as constructor arguments. Every designer gets the same member and result calculator.
 */
using System.Collections.Generic;
using NORSOKSteelDesign;
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    /// <summary>
    /// Runs the N-004 checks of one tubular member for each force. The combined checks read the
    /// tension, compression, bending and shear capacities, so they are listed after those designers.
    /// </summary>
    internal class CNORSOKMemberDesign :
        CMemberDesign<CNORSOKMember, INORSOKMemberDesignCriteria, INORSOKForce, INORSOKForceList, INORSOKMemberDesignResults>,
        INORSOKMemberDesign
    {
        private readonly CNORSOKMember mMember;
        private readonly IResultCalculator mResultCalculator;

        /// <summary>
        /// The member goes to the base class and is also kept here with its concrete type, so each
        /// designer can be given a CNORSOKMember.
        /// </summary>
        public CNORSOKMemberDesign(CNORSOKMember Member, IResultCalculator ResultCalculator) : base(Member)
        {
            mMember = Member;
            mResultCalculator = ResultCalculator;
        }

        protected override INORSOKMemberDesignResults CreateResults(INORSOKForceList Forces)
        {
            return new CNORSOKMemberDesignResults(Forces);
        }

        protected override void CreateDesigners(List<CDesigner<CNORSOKMember, INORSOKForce, INORSOKMemberDesignResults>> Designers, INORSOKForce Force)
        {
            var Tension = new CNORSOKAxialTensionDesigner(mMember, Force, mResultCalculator);
            var Compression = new CNORSOKAxialCompressionDesigner(mMember, Force, mResultCalculator);
            var Bending = new CNORSOKBendingDesigner(mMember, Force, mResultCalculator);

            Designers.Add(Tension);
            Designers.Add(Compression);
            Designers.Add(Bending);
            var Shear = new CNORSOKShearDesigner(mMember, Force, mResultCalculator);
            Designers.Add(Shear);
            Designers.Add(new CNORSOKHydrostaticPressureDesigner(mMember, Force, mResultCalculator));
            // Gets this force's own Tension, Compression and Bending instances, not new ones, so
            // it works from the same designers that were added above.
            Designers.Add(new CNORSOKCombinedWithoutHydrostaticDesigner(mMember, Force, mResultCalculator, Tension, Compression, Bending));
            Designers.Add(new CNORSOKCombinedWithHydrostaticDesigner(mMember, Force, mResultCalculator, Tension, Compression, Bending));
            // Pairs shear with bending, so it gets this force's Shear and Bending instances.
            Designers.Add(new CNORSOKCombinedShearMomentDesigner(mMember, Force, mResultCalculator, Shear, Bending));
        }
    }
}
