using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.TaperedMembers;
using Bentley.Structural.SteelDesign;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Designer;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.TaperedDesigner
{
    /// <summary>
    /// Binds the shared combined actions designer to tapered members and passes the bending,
    /// compression, tension and amplification interfaces straight to the base.
    /// </summary>
    internal class CTaperedDesignerCombinedActions97 : CDesignerCombinedActions97<CMemberBuiltUpTaperedI97>
    {
        public CTaperedDesignerCombinedActions97(IDesignCode97 DesignCode, CResultCalculator ResultCalculator, CMemberBuiltUpTaperedI97 Member, CForce Force, ICombinedForcesBendingCapacities97 DesignerBending, ICombinedForcesAxialCompressionCapacities97 DesignerAxialCompression, ICombinedForcesAxialTensionCapacities97 DesignerAxialTension, ICombinedForcesMomentAmplificationIntermediateResults97 DesignerMomentAmplification) : base(DesignCode, ResultCalculator, Member, Force, DesignerBending, DesignerAxialCompression, DesignerAxialTension, DesignerMomentAmplification)
        {
        }
    }
}
