using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results
{
    /// <summary>Represents the public interface of a set of arrays of capacity checks for IS800-07 WSD</summary>
    public interface ICombinedForcesCapacities07WSD : ICapacities
    {
		/// <summary>Governing capacity for the combined compression and bending of member (WSD). eq.1</summary>
		CCapacityList AxialCompressionAndBendingMemberStabilityRequirementWSD_eq1{get;}
		/// <summary>Governing capacity for the combined compression and bending of member (WSD). eq.2</summary>
		CCapacityList AxialCompressionAndBendingMemberStabilityRequirementWSD_eq2{get;}
		/// <summary>Governing capacity for the combined compression and bending of member (WSD)</summary>
        CCapacityList AxialCompressionAndBendingMemberStrengthRequirementWSD { get; }
		/// <summary>Governing capacity for the combined tension and bending of member (WSD)</summary>
		CCapacityList AxialTensionAndBendingInteractionWSD{get;}
    }
}
