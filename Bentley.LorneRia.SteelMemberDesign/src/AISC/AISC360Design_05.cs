using System.Collections.Generic;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.AiscSteelDesign.AISC360_05;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using SteelSectionsLibrary;
using Bentley.Structural.AiscSteelDesign;
using Quantity = Bentley.Structural.Units.Quantity;
using General.Core;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.SteelMemberDesign.AISC
{
    /// <summary>
    /// Adapts the 2005 code library to the shared AISC interfaces. One instance acts as design,
    /// member and results object, so the methods returning those interfaces hand back this same
    /// instance.
    /// </summary>
    internal class AISC360Design_05 : AISC360Design, IAISCDesign, IAISCMember, IAISCDesignResults
    {
        
        // AISC 2005 specific variables
        IAISC360_05Code m_code;
   
        bool m_useMBMASpecialConsiderations;
      
        IMemberDesign2005 m_member;
        
        ITaperedMemberDesign2005 m_taperedMember;
      
        IMemberDesignResults2005 m_memberDesignResults;

        //*************************************************************************************
        /// <summary>
        /// Constructor for AISC_05 design
        /// </summary>
       
        public AISC360Design_05(DesignMethod designMethod, 
                                    bool considerSeismicProvisions,
                                    bool useMBMASpecialConsiderations)
        : 
        base(designMethod)
        {
            
            m_useMBMASpecialConsiderations = useMBMASpecialConsiderations;
            // This writes to the shared AISCSteelDesign configuration, not to this instance.
            AISCSteelDesign.Configuration.IncludeSeismicProvisions = considerSeismicProvisions;

            // Only ASD and LRFD map to a library design method; any other value throws.
            switch (designMethod)
            {
                case DesignMethod.ASD: m_code = AISCSteelDesign.CreateAISC360_05Code(EDesignMethod.ASD); break;
                case DesignMethod.LRFD: m_code = AISCSteelDesign.CreateAISC360_05Code(EDesignMethod.LRFD); break;
                default:
                    throw new System.ArgumentException("Invalid design method");
            }
      
        }

        /// <summary>
        /// Which member field is set depends on both the section type and the MBMA flag. Other
        /// section types create a plain member.
        /// </summary>
        public IAISCMember CreateMemberDesign(DesignStationAISC station,  Quantity MemberLength, MemberSectionType memberSectionType )
        {
            switch (memberSectionType)
            {
                case MemberSectionType.Uniform:
                    // The library takes the length as a plain double.
                    m_member = m_code.CreateMember(station.Section, station.Material, (double)MemberLength.Value);
                    break;

                case MemberSectionType.TaperedBuiltUpI:
                    if (m_useMBMASpecialConsiderations)
                     { 
                        // The as cast yields null when the section is not an ISectionBuiltUpI, and
                        // that null is passed on to the library.
                        m_taperedMember = m_code.CreateTaperedMember(station.Section as ISectionBuiltUpI, station.Material, (double)MemberLength.Value);
                        m_member = null;
                    }
                    else
                    {
                        m_member = m_code.CreateMember(station.Section, station.Material, (double)MemberLength.Value);
                    }
                    break;

                default:
                    m_member = m_code.CreateMember(station.Section, station.Material, (double)MemberLength.Value);
                    break;
            }
            return (AISC360Design_05)this;
        }

        //*************************************************************************************
        public CForces CreateForces()
        {
            return m_code.CreateForces();
        }

        //*************************************************************************************
        public IReferenceConverter ReferenceConverter()
        {
            return m_code.ReferenceConverter;
        }


        #region AISC_05_member_properties

        /// <summary>
        /// Property for Design Criteria of IMemberDesign2005 object
        /// </summary>
        public IMemberDesignCriteria2005 DesignCriteria
        {
            get
            {
                // When only a tapered member exists its criteria are returned, and null when
                // there is no member at all.
                if (m_member == null)
                    return m_taperedMember == null ? null : m_taperedMember.Criteria;

                return m_member.Criteria;
            }
        }



        /// <summary>
        /// Property for Single Angle Design Criteria of IMemberDesign2005 object.
        /// </summary>
        public ISingleAngleMemberDesignCriteria2005 SingleAngleDesignCriteria
        {
            get
            {
                if (m_member == null)
                {
                    return m_taperedMember.Criteria.SingleAngleMemberDesignCriteria;
                }
                else
                {
                    return m_member.Criteria.SingleAngleMemberDesignCriteria;
                }
            }
        }

        /// <summary>
        /// Property for Design Criteria of ITaperedMemberDesign2005 object
        /// </summary>
        public ITaperedMemberDesignCriteria2005 TaperedDesignCriteria
        {
            get
            {
                // Unlike DesignCriteria, this throws instead of returning null.
                if (m_taperedMember == null)
                {
                    throw new System.ArgumentException("Member is not tapered");
                }
                else
                {
                    return m_taperedMember.Criteria;
                }
            }
        }
        #endregion


        #region AISC_05_checking
        #region IAISC360DesignResults Members

        /// <summary>
        /// Runs the checks for the member or the tapered member.
        /// </summary>
        /// <param name="Forces">The forces to run checks for</param>
        public IAISCDesignResults Design(CForces Forces)
        {
            // If earlier calls have set both fields, the plain member takes precedence over the
            // tapered one.
            if (m_member != null)
            {
                m_memberDesignResults = m_member.Check(Forces);
            }
            else if (m_taperedMember != null)
            {
                m_memberDesignResults = m_taperedMember.Check(Forces);
            }

            // When neither member exists, results from any earlier Design call stay as they were.
            return (AISC360Design_05)this;
        }


        /// <summary>
        /// Property to return the design results
        /// </summary>
        public IMemberDesignResults2005 DesignResults
        {
            get { return m_memberDesignResults; }
        }


        /// <summary>
        /// Returns the code check warnings that have occurred
        /// </summary>
        public IReadOnlyList<int> Warnings
        {
            // Reads from the results of the last Design call, so Design must run first.
            get { return m_memberDesignResults.Warnings; }
        }


        /// <summary>
        /// Returns the forces used in calulations
        /// </summary>
        public CForces Forces
        {
            get { return m_memberDesignResults.Forces; }
        }

        /// <summary>
        /// Returns the code year associated with the class
        /// </summary>
        public DesignYear CodeYear
        {
            get { return DesignYear.CODE_AISC_2005; }
        }

        #endregion
        #endregion
    }
}
