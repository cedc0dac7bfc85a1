/*
 * Binds CDesignerSeismicProvisions97 to CMember97, forwarding the axial compression, bending and
 * shear results unchanged; that designer reads their values during design, so those checks must
 * run first.
 */
using Bentley.Str.NzsSteelDesign.NZS3404_97.Designer;
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Structural.SteelDesign;
namespace Bentley.Str.NzsSteelDesign.NZS3404_97.MemberDesigner
{
    internal class CMemberDesignerSeismicProvisions97 : CDesignerSeismicProvisions97<CMember97>
    {
        public CMemberDesignerSeismicProvisions97(IDesignCode97 DesignCode, CResultCalculator ResultCalculator, CMember97 Member, CForce Force, ICombinedForcesAxialCompressionCapacities97 AxialCompression, ICombinedForcesBendingCapacities97 Bending, ICombinedForcesShearCapacitiess97 Shear) : base(DesignCode, ResultCalculator, Member, Force, AxialCompression, Bending, Shear)
        {
        }
    }
}
