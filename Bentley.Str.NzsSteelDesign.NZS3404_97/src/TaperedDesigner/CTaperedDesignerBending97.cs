using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.TaperedMembers;
using Bentley.Structural.SteelDesign;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Designer;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.TaperedDesigner
{
    /// <summary>
    /// Binds the shared bending designer to tapered members and passes the moment amplification
    /// results through to the base.
    /// </summary>
    internal class CTaperedDesignerBending97 : CDesignerBending97<CMemberBuiltUpTaperedI97>
    {
        public CTaperedDesignerBending97(IDesignCode97 DesignCode, CResultCalculator ResultCalculator, CMemberBuiltUpTaperedI97 Member, CForce Force, ICombinedForcesMomentAmplificationIntermediateResults97 DesignerMomentAmplification) : base(DesignCode, ResultCalculator, Member, Force, DesignerMomentAmplification)
        {
        }
    }
}
