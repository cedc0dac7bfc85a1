using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.TaperedMembers;
using Bentley.Structural.SteelDesign;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Designer;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.TaperedDesigner
{
    /// <summary>
    /// Binds the shared axial tension designer to tapered members, so member capacities come from
    /// the tapered overrides.
    /// </summary>
    internal class CTaperedDesignerAxialTension97 : CDesignerAxialTension97<CMemberBuiltUpTaperedI97>
    {
        public CTaperedDesignerAxialTension97(IDesignCode97 DesignCode, CResultCalculator ResultCalculator, CMemberBuiltUpTaperedI97 Member, CForce Force) : base(DesignCode, ResultCalculator, Member, Force)
        {
        }
    }
}
