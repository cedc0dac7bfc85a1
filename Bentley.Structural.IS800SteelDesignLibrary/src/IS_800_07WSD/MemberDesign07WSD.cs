using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Designers;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Member;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;
using System.Collections.Generic;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD
{
    /// <summary>
    /// Implementation of <see cref="CMemberDesign{TMemberBase, TDesignCriteria, TCForce, TCForces, TMemberDesignResults}"/>
    /// Defines the member design object for code IS-800 2007 Working stress Design (<see cref="Member07WSD"/>, <see cref="CForce"/> ))
    /// </summary>
    internal class MemberDesign07WSD : CMemberDesign<Member07WSD, IMemberDesignCriteria07WSD, CForce, CForces, IMemberDesignResults07WSD>, IMemberDesign07WSD
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="designCode">A reference to the object containing all IS-800 code criteria</param>
        /// <param name="resultCalculator">A reference to the object used for calculation of partial result amounts</param>
        /// <param name="member">A reference to the member being designed</param>
        /// <param name="createMemberMethod">A callback function that may be used by the design process to replace the current member with one of a different <see cref="ISection"/></param>
        public MemberDesign07WSD(IDesignCode07WSD designCode, CResultCalculator resultCalculator, Member07WSD member, CreateMember createMemberMethod)
            :
            base(member)
        {
            // Every field here is set only in this constructor; all six designers built per force
            // and the section clone read them.
            m_designCode = designCode;
            m_resultCalculator = resultCalculator;
            // The member is kept here as well as passed to the base, because CreateDesigners and
            // CloneWithNewSection reach it through this field.
            m_member = member;
            m_CreateMember = createMemberMethod;
        }

        #endregion

        #region CMemberDesign overrides

        /// <summary>
        /// Creates the object used to storage and access all design results
        /// </summary>
        /// <param name="forces">Collection objectcontaining the forces being checked</param>
        /// <returns>A reference to the design results object</returns>
        protected override IMemberDesignResults07WSD CreateResults(CForces forces) => new MemberDesignResults07WSD(forces);

        /// <summary>
        /// Creates a collection of <see cref="CDesigner{TMemberBase, TCForce, TMemberDesignResults}"/> that will be run on
        /// each force record and storage the result into the object returned by member CreateResults
        /// </summary>
        /// <param name="designers">Collection of designers that will be run on each force</param>
        /// <param name="force">A reference to the object containing the required design forces</param>
        protected override void CreateDesigners(List<CDesigner<Member07WSD, CForce, IMemberDesignResults07WSD>> designers, CForce force)
        {
            // Section classification is built first because the compression, bending and
            // combined-forces designers take it in their constructors.
            DesignerSectionClassification07WSD sectionClassificationDesigner = new DesignerSectionClassification07WSD(m_designCode, m_resultCalculator, m_member, force);
            DesignerAxialTension07WSD axialTensionDesigner = new DesignerAxialTension07WSD(m_designCode, m_resultCalculator, m_member, force);
            DesignerAxialCompression07WSD axialCompressionDesigner = new DesignerAxialCompression07WSD(m_designCode, m_resultCalculator, m_member, force, sectionClassificationDesigner);
            // Shear is built before bending because the bending designer takes it as an argument.
            DesignerShear07WSD shearDesigner = new DesignerShear07WSD(m_designCode, m_resultCalculator, m_member, force);
            DesignerBending07WSD bendingDesigner = new DesignerBending07WSD(m_designCode, m_resultCalculator, m_member, force, shearDesigner, sectionClassificationDesigner);
            // The combined-forces designer takes every other designer, so it must be created last.
            DesignerCombinedForces07WSD combinedForcesDesigner = new DesignerCombinedForces07WSD(m_designCode, m_resultCalculator, m_member, force, axialTensionDesigner, axialCompressionDesigner, bendingDesigner, shearDesigner, sectionClassificationDesigner);

            // The add order puts each designer after the ones it was built from. Keep that order
            // if designers are added or moved.
            designers.Add(sectionClassificationDesigner);
            designers.Add(axialTensionDesigner);
            designers.Add(axialCompressionDesigner);
            designers.Add(shearDesigner);
            designers.Add(bendingDesigner);
            designers.Add(combinedForcesDesigner);
        }

        /// <summary>
        /// Makes any pre-design initialization
        /// </summary>
        protected override void SetupDesign()
        {
            base.SetupDesign();

            //Updates the design criteria (from slandeness, K factors, buckling lenghts, etc 
            m_member.UpdateDesignCriteria();
        }

        /// <summary>
        ///  Creates a clone of the current member, replacing the section with the one provided in the parameters.
        ///  Note that materials and any other section independent property are exactly the same
        /// </summary>
        /// <param name="newSection">Replacement section</param>
        /// <returns>A new member design object </returns>
        protected override CMemberDesign<Member07WSD, IMemberDesignCriteria07WSD, CForce, CForces, IMemberDesignResults07WSD> CloneWithNewSection(ISection newSection)
        {
            // The callback receives only section, material and length, so any other design
            // settings are copied over below.
            CMemberDesign<Member07WSD, IMemberDesignCriteria07WSD, CForce, CForces, IMemberDesignResults07WSD> newMember = m_CreateMember(newSection, m_member.Material, m_member.Length) as CMemberDesign<Member07WSD, IMemberDesignCriteria07WSD, CForce, CForces, IMemberDesignResults07WSD>;
            // The callback must return a MemberDesign07WSD to reach its private member. Any other
            // type leaves this null and the next line throws.
            MemberDesign07WSD castedNewMember = newMember as MemberDesign07WSD;

            // Design criteria set on this member are carried to the new member, so a section swap
            // keeps the same design settings.
            m_member.CopyDesignCriteriaTo(castedNewMember.m_member);
            return newMember;
        }
        #endregion

        #region Inner types

        /// <summary>
        /// A delegate used to create a new member (used in section redesign)
        /// </summary>
        /// <param name="Section">Section of the new member</param>
        /// <param name="Material">Material of the new member (usually same as of the replaced)</param>
        /// <param name="Length">The length of the member</param>
        /// <returns></returns>
        public delegate IMemberDesign07WSD CreateMember(ISection Section, Material Material, double Length);
        #endregion
        #region private variables
        private readonly IDesignCode07WSD m_designCode;
        private readonly CResultCalculator m_resultCalculator;
        private readonly Member07WSD m_member;
       
        private readonly CreateMember m_CreateMember;
        #endregion
    }
}
