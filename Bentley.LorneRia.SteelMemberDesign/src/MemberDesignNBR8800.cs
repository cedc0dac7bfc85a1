/*
 * Runs the NBR 8800 steel design over every station of a member and records the governing result.
 * Run resets the running maximum, then for each station builds or reuses the library member,
 * copies the station criteria onto it, designs the station forces, passes the results to the
 * DesignCheck hook and compares the critical combination's ratio with the highest so far. The
 * maximum, its combination, status and references are written back to the member data after each
 * station that has a critical combination, and are also exposed through the properties.
 */
using System;
using SteelDesignLibrary;
using General.Core;
using Bentley.LorneRia.Services;
using Bentley.Structural.Units;

namespace Bentley.LorneRia.SteelMemberDesign
{
	/// <summary>
	/// Designs a member station by station. The highest ratio, with its combination, status and
	/// references, is kept across all stations of one Run and reset when the next Run starts.
	/// </summary>
	public class MemberDesignNBR8800 : Bentley.LorneRia.Services.IServiceProvider
	{
		private static Guid m_guid = new Guid("06F41521-E950-454B-9FA7-7B5401D3517E");
		
		NBR8800Design m_designer; 
		INBRMember m_member;
		bool m_includeSlendernessRecommendations;
		double	m_maxRatio;
		int m_criticalCombo;
		DesignStatus m_designStatus ;
		String m_refereces;

		/// <summary>
		/// For a uniform section the member built at the first station of a run is kept, so its
		/// section, material and criteria come from that station alone; any other section type is
		/// rebuilt with fresh criteria at every station.
		/// </summary>
		void UpdateMemberDesign(DesignStationNBR station, Quantity length, MemberSectionType memberSectionType)
		{
			if (m_member != null && memberSectionType == MemberSectionType.Uniform)
			{
				return; 
			}
			m_member = m_designer.CreateMemberDesign(station, length, memberSectionType);
			AssignDesignCriteria(station, m_member.DesignCriteria);

			AssignSingleAngleDesignCriteria(station, m_member.SingleAngleDesignCriteria);
			// The tapered-criteria hook is called for Uniform and TaperedBuiltUpI sections;
			// TaperedGeneral gets only the general and single-angle criteria.
			if (memberSectionType == MemberSectionType.Uniform || memberSectionType == MemberSectionType.TaperedBuiltUpI)
			{
				AssignTaperedDesignCriteria(station, m_member.TaperedDesignCriteria);
			}
		}


		/// <summary>
		/// Copies each station criterion onto the library criteria one to one; the target is the
		/// DesignCriteria of the member just created, so this must run after CreateMemberDesign.
		/// </summary>
		private void AssignDesignCriteria(DesignStationNBR station, NBRSteelDesignLibrary.NBR_8800_08.Member.IMemberDesignCriteria08 memberDesignCriteria)
		{
			memberDesignCriteria.Ae = station.Ae;                                                                                   
			memberDesignCriteria.AmplifiedFirstOrderAnalysisMethod = station.AmplifiedFirstOrderAnalysisMethod;                                              
			memberDesignCriteria.ClearDistanceBetweenStiffeners = station.ClearDistanceBetweenStiffeners;
			memberDesignCriteria.CompressionEndConditionsr = station.CompressionEndConditionsr;                                                             
			memberDesignCriteria.CompressionEndConditionst= station.CompressionEndConditionst;                                                             
			memberDesignCriteria.ConsiderSlendernessWarnings = station.ConsiderSlendernessWarnings;                                                          
			memberDesignCriteria.ContinuousFlexuralTorsionalRestraint = station.ContinuousFlexuralTorsionalRestraint;                                            
			memberDesignCriteria.ContinuousLateralTorsionalRestraint= station.ContinuousLateralTorsionalRestraint;                                              
			memberDesignCriteria.EffectiveLengthFactorValueType = station.EffectiveLengthFactorValueType;                                                                                     
			memberDesignCriteria.FrameTyper = station.FrameTyper;
			memberDesignCriteria.FrameTypet = station.FrameTypet;
			memberDesignCriteria.IsCantilever = station.IsCantilever;
			memberDesignCriteria.Kr = station.Kr;
			memberDesignCriteria.Kt = station.Kt;
			memberDesignCriteria.Ks = station.Ks;
			memberDesignCriteria.LbNeg = station.LbNeg;
			memberDesignCriteria.LbPos = station.LbPos;
			memberDesignCriteria.StoryHeight = station.StoryHeight;
			memberDesignCriteria.UnbracedLengthCompressionr = station.UnbracedLengthCompressionr;
			memberDesignCriteria.UnbracedLengthCompressiont = station.UnbracedLengthCompressiont;
			memberDesignCriteria.UnbracedLengthTorsions = station.UnbracedLengthTorsions;
		}


		private void AssignSingleAngleDesignCriteria(DesignStationNBR station, NBRSteelDesignLibrary.NBR_8800_08.Member.ISingleAngleMemberDesignCriteria08 singleAngleMemberDesignCriteria08)
		{
		}

		private void AssignTaperedDesignCriteria(DesignStationNBR station,    NBRSteelDesignLibrary.NBR_8800_08.Member.ITaperedMemberDesignCriteria08    taperedMemberDesignCriteria08)
		{
			
		}

		private NBR8800Design CreateNBRDesigner()
		{
			return new NBR8800Design();
		}

		/// <summary>
		/// Keeps the new values only when the ratio is strictly higher, so ties keep the earlier
		/// station, and since Run starts the maximum at 0 a ratio of 0 or below is never recorded.
		/// </summary>
		private void SetDesignComboCriticalRatio(int criticalCombo, double maxRatio, DesignStatus designStatus, string references)
		{
			if (maxRatio > this.m_maxRatio)
			{
				m_criticalCombo = criticalCombo;
				m_maxRatio = maxRatio;
				m_designStatus = designStatus;
				m_refereces = references;
			}
		}

		/// <summary>
		/// A ratio over 1 wins over warnings: ratio 1.2 with 3 warnings gives STATUS_NG, ratio 1.0
		/// with 3 warnings gives STATUS_WARNINGS, ratio 0.8 with none gives STATUS_OK.
		/// </summary>
		private DesignStatus GetStatus(double ratio,		int warningsCount)
		{
			if (ratio > 1)
			{
				return DesignStatus.STATUS_NG;
			}
			if (warningsCount > 0)
			{
				return DesignStatus.STATUS_WARNINGS;
			}

			return DesignStatus.STATUS_OK;
		}


		/// <summary>
		/// Called once per station with that station's results, before the critical ratio is read;
		/// the base does nothing, and MemberDesignNBR8800Report overrides it to feed its checks.
		/// </summary>
		protected virtual void DesignCheck(DesignStationNBR station, INBRDesignResults results)
		{

		}
		
		/// <summary>
		/// Constructor 
		/// </summary>
		public MemberDesignNBR8800(bool includeSlendernessRecommendations)
		{
			m_includeSlendernessRecommendations = includeSlendernessRecommendations;
			m_designer = CreateNBRDesigner() ;

		}


		public virtual void Run(NBRMemberData member)
		{
			// Clearing the member makes the first station build a fresh library member, even when
			// a uniform member is left over from a previous run.
			m_member = null;
			m_maxRatio = 0;
			m_criticalCombo = 0;
			m_designStatus = default(DesignStatus);
			m_refereces = null;
			foreach(DesignStationNBR station in member.Stations)
			{
				UpdateMemberDesign(station, member.Length, member.MemberSectionType);
				INBRDesignResults designResults = m_member.Design(station.Forces);

				// A null result ends the run at once: the remaining stations are not designed and
				// the member keeps whatever values were last copied to it.
				if (designResults == null)
				{
					return;
				}

				DesignCheck(station, designResults);

				// CriticalForce is used as an index into the critical capacity list; a negative
				// value means no combination governs at this station, so it is skipped and the
				// member values are left untouched.
				ICapacityList Critical = designResults.DesignResults.Critical;
				int criticalCombo = Critical.CriticalForce;
				if (criticalCombo < 0)
				{
					continue;
				}
				double ratio = Critical[criticalCombo].Ratio;
				string references = Critical[criticalCombo].References.ToTextSeparatedByComma();
				SetDesignComboCriticalRatio(criticalCombo, ratio, GetStatus(ratio,  designResults.Warnings.Count), references);
				
				// Copied inside the loop, so the member data holds the running maximum after every
				// counted station, not only at the end.
				member.MaxRatio = m_maxRatio;
				member.CriticalCombo = m_criticalCombo;
				member.DesignStatus = m_designStatus;
				member.Refereces = m_refereces;
			}

		}

		public int CriticalCombo
		{
			get
			{
				return m_criticalCombo;
			}
		}

		public double MaxRatio
		{
			get
			{
				return m_maxRatio;
			}
		}

		public DesignStatus DesignStatus
		{
			get
			{
				return m_designStatus;
			}
		}

		public string CriticalReferences
		{
			get
			{
				return m_refereces;
			}
		}


		#region IProvider Members

		public Guid Guid
		{
			get { return m_guid; }
		}

		public string Name
		{
			get
			{
				return "NBR steel member designer provider";
			}
		}

		#endregion

		#region IServiceProvider Members

		public Type TargetType
		{
			get { return typeof(NBRMemberData); }
		}

		#endregion
	}

}
