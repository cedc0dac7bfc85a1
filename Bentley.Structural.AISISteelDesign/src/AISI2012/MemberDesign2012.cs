/*
 * Adapts a Member2012 to the generic CMemberDesign workflow. It supplies the result container, the
 * set of checks run for each force, the criteria refresh done before design, and a way to copy the
 * design onto another section. The design code and result calculator are shared with the factory
 * that built this object, and every designer for a force receives both. Copies are made through
 * the stored factory delegate, so they pass through the same shape dispatch as the original.
 */
using System.Collections.Generic;

using Bentley.Structural.SteelDesign;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2012.Member;
using Bentley.Structural.AISISteelDesign.AISI2012.Designers;
using Bentley.Structural.AISISteelDesign.AISI2012.Results;
using SteelSectionsLibrary;

namespace Bentley.Structural.AISISteelDesign.AISI2012
{
    internal class MemberDesign2012 : CMemberDesign<Member2012, IMemberDesignCriteria2012, Force, Forces, IMemberDesignResults2012>, IMemberDesign2012
    {
        public delegate IMemberDesign2012 CreateMember(ISection Section, Material Material, double Length);

        private readonly Member2012         m_member;
        private readonly IDesignCode2012    m_designCode;
        private readonly CResultCalculator  m_resultCalculator;
        private readonly CreateMember       m_createMember;

        protected override IMemberDesignResults2012 CreateResults(Forces forces)
        {
            return new MemberDesignResults2012(forces);
        }

        /// <summary>
        /// A new set of designers is built per force. The stability designer is created first
        /// because the tension, compression, bending and combined designers take it. The combined
        /// designer comes after the other checks because it takes all of them.
        /// </summary>
        protected override void CreateDesigners(List<CDesigner<Member2012, Force, IMemberDesignResults2012>> designers, Force force)
        {
            DesignerStability2012       designerStability           = new DesignerStability2012(m_designCode, m_resultCalculator, m_member, force);

            DesignerAxialTension2012    designerAxialTension        = new DesignerAxialTension2012(m_designCode, m_resultCalculator, m_member, force, designerStability);
            DesignerCrippling2012       designerCrippling           = new DesignerCrippling2012(m_designCode, m_resultCalculator, m_member, force);
            DesignerAxialCompression2012 designerAxialCompression   = new DesignerAxialCompression2012(m_designCode, m_resultCalculator, m_member, force, designerStability);
            DesignerShear2012           designerShear               = new DesignerShear2012(m_designCode, m_resultCalculator, m_member, force);
            DesignerBending2012         designerBending             = new DesignerBending2012(m_designCode, m_resultCalculator, m_member, force, designerStability);
            DesignerCombinedForces2012  designerCombinedForces      = new DesignerCombinedForces2012(m_designCode, m_resultCalculator, m_member, force, designerShear, designerBending,
                designerCrippling, designerAxialTension, designerAxialCompression, designerStability);

            DesignerDimensionalLimits2012 designerDimensionalLimits = new DesignerDimensionalLimits2012(m_designCode, m_resultCalculator, m_member, force);

            // Dimensional limits go in first and combined forces last, after every designer it
            // depends on.
            designers.Add(designerDimensionalLimits);

            designers.Add(designerStability);
            designers.Add(designerAxialTension);
            designers.Add(designerCrippling);
            designers.Add(designerAxialCompression);
            designers.Add(designerShear);
            designers.Add(designerBending);
            designers.Add(designerCombinedForces);
        }

        protected override void SetupDesign()
        {
            m_member.UpdateDesignCriteria();
        }

        protected override CMemberDesign<Member2012, IMemberDesignCriteria2012, Force, Forces, IMemberDesignResults2012> CloneWithNewSection(ISection newSection)
        {
            // The factory must return a MemberDesign2012: the as-cast below yields null for any
            // other type, and its member field is read right after. Material and length are taken
            // from this member, so only the section changes.
            CMemberDesign<Member2012, IMemberDesignCriteria2012, Force, Forces, IMemberDesignResults2012>   newMember = (CMemberDesign<Member2012, IMemberDesignCriteria2012, Force, Forces, IMemberDesignResults2012>) m_createMember(newSection, m_member.Material, m_member.Length);

            MemberDesign2012    memberDesign = newMember as MemberDesign2012;

            // Carries this member's design criteria over to the new member so the copy is checked
            // under the same criteria.
            m_member.CopyDesignCriteriaTo(memberDesign.m_member);

            return newMember;
        }

        public MemberDesign2012(IDesignCode2012 designCode, CResultCalculator resultCalculator, Member2012 member, CreateMember createMemberMethod)
            : base(member)
        {
            m_member = member;
            m_designCode = designCode;
            m_resultCalculator = resultCalculator;
            m_createMember = createMemberMethod;
        }
    }
}
