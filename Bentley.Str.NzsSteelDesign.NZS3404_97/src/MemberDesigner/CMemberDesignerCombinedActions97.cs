/*
 * Binds the generic combined-actions designer to CMember97 and forwards every argument unchanged.
 * It takes the bending, axial compression, axial tension and moment amplification results as
 * inputs, so those four designers have to exist before it is constructed.
 */
using Bentley.Str.NzsSteelDesign.NZS3404_97.Designer;
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.MemberDesigner
{
    internal class CMemberDesignerCombinedActions97 : CDesignerCombinedActions97<CMember97>
    {
        public CMemberDesignerCombinedActions97(IDesignCode97 DesignCode, CResultCalculator ResultCalculator, CMember97 Member, CForce Force, ICombinedForcesBendingCapacities97 DesignerBending, ICombinedForcesAxialCompressionCapacities97 DesignerAxialCompression, ICombinedForcesAxialTensionCapacities97 DesignerAxialTension, ICombinedForcesMomentAmplificationIntermediateResults97 DesignerMomentAmplification) : base(DesignCode, ResultCalculator, Member, Force, DesignerBending, DesignerAxialCompression, DesignerAxialTension, DesignerMomentAmplification)
        {
        }
    }
}
