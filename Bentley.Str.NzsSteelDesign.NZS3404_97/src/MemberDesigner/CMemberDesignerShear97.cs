/*
 * Binds the generic shear designer to CMember97, forwarding its arguments unchanged; it takes the
 * bending capacities and moment amplification results, so those designers have to exist first.
 */
using Bentley.Str.NzsSteelDesign.NZS3404_97.Designer;
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.MemberDesigner
{
    internal class CMemberDesignerShear97 : CDesignerShear97<CMember97>
    {
        public CMemberDesignerShear97(IDesignCode97 DesignCode, CResultCalculator ResultCalculator, CMember97 Member, CForce Force, ICombinedForcesBendingCapacities97 Bending, ICombinedForcesMomentAmplificationIntermediateResults97 MomentAmplification) : base(DesignCode, ResultCalculator, Member, Force, Bending, MomentAmplification)
        {
        }
    }
}
