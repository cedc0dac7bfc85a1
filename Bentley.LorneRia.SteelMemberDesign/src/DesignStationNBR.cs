/*
 * Holds the inputs for designing one station of a member: the section, material and forces, plus
 * the criteria values that MemberDesignNBR8800 copies field by field onto the library's member
 * criteria before the forces are designed. The station's AtPercentage goes with its results to
 * each report check, which keeps it as the location where that check's ratio is highest.
 */
using NBRSteelDesignLibrary.NBR_8800_08.Member;
using NBRSteelDesignLibrary;
using SteelSectionsLibrary;

namespace Bentley.LorneRia.SteelMemberDesign
{
	/// <summary>
	/// Object representing a station along the member to be designed
	/// </summary>
	public class DesignStationNBR
	{
		/// <summary>
		/// Section and Material are read only when the library member is built; in a run on a
		/// uniform section that happens at the first station alone, so the values on later stations
		/// are not used to build it.
		/// </summary>
		public ISection                    Section                            { get; set; }                              
		public IMaterial				   Material 						  { get; set; }                              
		/// <summary>
		/// Designed once per station by the member built from Section and Material, and the
		/// resulting ratios decide the governing station.
		/// </summary>
		public IForces                     Forces                             { get; set; }                              
		public bool                        ConsiderSlendernessWarnings        { get; set; }                              
                                                                            
		/// <summary>
		/// The nullable values are passed on as they are, so a null here reaches the library
		/// criteria as null rather than as zero.
		/// </summary>
		public double?                     Ae                                 { get; set; }                              
		public ECompressionEndConditions   CompressionEndConditionsr          { get; set; }                              
		public ECompressionEndConditions   CompressionEndConditionst          { get; set; }                              
		public EEffectiveLengthFactorValueType EffectiveLengthFactorValueType { get; set; }                      
		public double? UnbracedLengthCompressionr     { get; set; }             
		public double? UnbracedLengthCompressiont     { get; set; }             
		public double? UnbracedLengthTorsions         { get; set; }             
		public double?                     Kr                                 { get; set; }                              
		public double?                     Kt                                 { get; set; }                              
		public double?                     Ks                                 { get; set; }                              
		public bool                        ContinuousFlexuralTorsionalRestraint { get; set; }                            
		public double?                     ClearDistanceBetweenStiffeners     { get; set; }                              
		public EFrameType                  FrameTyper                         { get; set; }                              
		public EFrameType                  FrameTypet                         { get; set; }                              
		public bool                        AmplifiedFirstOrderAnalysisMethod  { get; set; }                              
		public double?                     StoryHeight                        { get; set; }                              
		/// <summary>
		/// Unlike most lengths here, LbPos and LbNeg are not nullable, so a station that never sets
		/// them passes 0 to the criteria.
		/// </summary>
		public double                      LbPos                              { get; set; }                              
		public double                      LbNeg                              { get; set; }                              
		public bool                        ContinuousLateralTorsionalRestraint{ get; set; }                              
		public bool                        IsCantilever                       { get; set; }                              
                                                                            
		private ITaperedMemberDesignCriteria08    TaperedMemberDesignCriteria{get; set ;}                             
		public ISingleAngleMemberDesignCriteria08 SingleAngleMemberDesignCriteria{get; set ; }                  
		/// <summary>
		/// Not copied to the criteria; it is only handed to each report check alongside this
		/// station's results.
		/// </summary>
		public double AtPercentage { get; set; }
	}
}
