using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.TaperedMembers;
using Bentley.Structural.SteelDesign;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Designer;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.TaperedDesigner
{
    /// <summary>
    /// Binds the shared moment amplification designer to tapered members, so member properties come
    /// from the tapered overrides.
    /// </summary>
    internal class CTaperedDesignerMomentAmplification97 : CDesignerMomentAmplification97<CMemberBuiltUpTaperedI97>
    {
        public CTaperedDesignerMomentAmplification97(IDesignCode97 DesignCode, CResultCalculator ResultCalculator, CMemberBuiltUpTaperedI97 Member, CForce Force) : base(DesignCode, ResultCalculator, Member, Force)
        {
        }
    }
}
