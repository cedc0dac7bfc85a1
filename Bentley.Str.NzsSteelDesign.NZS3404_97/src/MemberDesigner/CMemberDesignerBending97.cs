/*
 * Binds the generic bending designer to CMember97, forwarding its arguments unchanged; it takes
 * the moment amplification results, so that designer has to exist first.
 */
using Bentley.Str.NzsSteelDesign.NZS3404_97.Designer;
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.MemberDesigner
{
    internal class CMemberDesignerBending97 : CDesignerBending97<CMember97>
    {
        public CMemberDesignerBending97(IDesignCode97 DesignCode, CResultCalculator ResultCalculator, CMember97 Member, CForce Force, ICombinedForcesMomentAmplificationIntermediateResults97 DesignerMomentAmplification) : base(DesignCode, ResultCalculator, Member, Force, DesignerMomentAmplification)
        {
        }
    }
}
