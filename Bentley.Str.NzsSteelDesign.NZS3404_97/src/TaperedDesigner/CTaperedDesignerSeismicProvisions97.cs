using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.TaperedMembers;
using Bentley.Structural.SteelDesign;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Designer;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.TaperedDesigner
{
    /// <summary>
    /// Binds the shared seismic provisions designer to tapered members and passes the compression,
    /// bending and shear capacity interfaces through unchanged.
    /// </summary>
    internal class CTaperedDesignerSeismicProvisions97 : CDesignerSeismicProvisions97<CMemberBuiltUpTaperedI97>
    {
        public CTaperedDesignerSeismicProvisions97(IDesignCode97 DesignCode, CResultCalculator ResultCalculator, CMemberBuiltUpTaperedI97 Member, CForce Force, ICombinedForcesAxialCompressionCapacities97 AxialCompression, ICombinedForcesBendingCapacities97 Bending, ICombinedForcesShearCapacitiess97 Shear) : base(DesignCode, ResultCalculator, Member, Force, AxialCompression, Bending, Shear)
        {
        }
    }
}
