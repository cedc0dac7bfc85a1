using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.TaperedMembers;
using Bentley.Structural.SteelDesign;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Designer;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.TaperedDesigner
{
    /// <summary>
    /// Binds the shared shear designer to tapered members and passes the bending and moment
    /// amplification interfaces through to the base.
    /// </summary>
    internal class CTaperedDesignerShear97 : CDesignerShear97<CMemberBuiltUpTaperedI97>
    {
        public CTaperedDesignerShear97(IDesignCode97 DesignCode, CResultCalculator ResultCalculator, CMemberBuiltUpTaperedI97 Member, CForce Force, ICombinedForcesBendingCapacities97 Bending, ICombinedForcesMomentAmplificationIntermediateResults97 MomentAmplification) : base(DesignCode, ResultCalculator, Member, Force, Bending, MomentAmplification)
        {
        }
    }
}
