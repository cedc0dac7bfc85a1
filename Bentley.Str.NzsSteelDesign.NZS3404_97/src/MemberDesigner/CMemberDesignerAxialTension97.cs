/*
 * Binds the generic axial tension designer to CMember97; all behaviour comes from the base class,
 * and the constructor only forwards its arguments.
 */
using Bentley.Str.NzsSteelDesign.NZS3404_97.Designer;
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.MemberDesigner
{
    internal class CMemberDesignerAxialTension97 : CDesignerAxialTension97<CMember97>
    {
        public CMemberDesignerAxialTension97(IDesignCode97 DesignCode, CResultCalculator ResultCalculator, CMember97 Member, CForce Force) : base(DesignCode, ResultCalculator, Member, Force)
        {
        }
    }
}
