/*
 * Runs the AISC360_05 member check for one member by building, for each force, a set of designers
 * that share the member, design code and result calculator. CreateDesigners creates a stability
 * designer first and hands it to the axial tension, flexure and compression designers. It then
 * passes those designers, with the shear and torsion designers, to a combined actions designer,
 * and appends a seismic designer when the member asks for one. CreateResults hands results storage
 * to a filler bound to the same member. CloneWithNewSection rebuilds the design through the
 * injected factory so that only the section changes.
 */
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Designer;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using System.Collections.Generic;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05
{
    internal class CMemberDesign2005 : CMemberDesign<CMember2005, IMemberDesignCriteria2005, CForce, CForces, IMemberDesignResults2005>, IMemberDesign2005
    {
        readonly CMember2005 mMember;
        readonly CResultCalculator mResultCalculator;
        readonly IDesignCode2005 mDesignCode;
        readonly bool mIncludeSeismicProvisions;
        /// <summary>
        /// Factory read only by CloneWithNewSection; whatever it returns must be a
        /// CMemberDesign2005, because that result is cast to this type.
        /// </summary>
        readonly CreateMember m_CreateMember;
        public delegate IMemberDesign2005 CreateMember(ISection Section, CMaterial Material, double Length);
        /// <summary>
        /// A new filler bound to this member is made on every call, so no filler state carries over
        /// between result sets.
        /// </summary>
        protected override IMemberDesignResults2005 CreateResults(CForces Forces)
        {
            CMemberDesignCriteriaResultsFiller2005 memberDesignCriteriaResultsFiller = new CMemberDesignCriteriaResultsFiller2005(mMember);
            return memberDesignCriteriaResultsFiller.CreateResults(Forces);
        }

        protected CDesignerStability2005 CreateStabilityDesigner(CForce Force)
        {
            return new CDesignerStability2005(mDesignCode, mResultCalculator, mMember, Force);
        }

        protected CDesignerAxialTension2005 CreateAxialTensionDesigner(CForce Force, IStabilityResults2005 StabilityResults)
        {
            return new CDesignerAxialTension2005(mDesignCode, mResultCalculator, mMember, Force, StabilityResults);
        }

        protected CDesignerCompression2005 CreateCompressionDesigner(CForce Force, IStabilityResults2005 StabilityResults)
        {
            return new CDesignerCompression2005(mDesignCode, mResultCalculator, mMember, Force, StabilityResults);
        }

        protected CDesignerFlexure2005 CreateFlexureDesigner(CForce Force, IStabilityResults2005 StabilityResults)
        {
            return new CDesignerFlexure2005(mDesignCode, mResultCalculator, mMember, Force, StabilityResults);
        }

        protected CDesignerShear2005 CreateShearDesigner(CForce Force)
        {
            return new CDesignerShear2005(mDesignCode, mResultCalculator, mMember, Force);
        }

        protected CDesignerTorsion2005 CreateTorsionDesigner(CForce Force)
        {
            return new CDesignerTorsion2005(mDesignCode, mResultCalculator, mMember, Force);
        }

        protected CDesignerCombinedActions2005 CreateCombinedActionsDesigner(CForce Force,
            IFlexureCapacities2005 FlexureCapacities, ICompressionCapacities2005 CompressionCapacities,
            IAxialTensionCapacities2005 AxialTensionCapacities, IShearCapacities2005 ShearCapacities,
            ITorsionCapacities2005 TorsionCapacities, IStabilityResults2005 StabilityResults)
        {
            return new CDesignerCombinedActions2005(mDesignCode, mResultCalculator, mMember, Force,
                FlexureCapacities, CompressionCapacities, AxialTensionCapacities, ShearCapacities,
                TorsionCapacities, StabilityResults);
        }

        /// <summary>
        /// Unlike the other factories, this designer gets the nested DesignCodeAISC341_05 code
        /// rather than mDesignCode itself.
        /// </summary>
        protected CDesignerSeismicProvisions2005 CreateSeismicProvisionsDesigner(CForce Force)
        {
            return new CDesignerSeismicProvisions2005(mDesignCode.DesignCodeAISC341_05, mResultCalculator, mMember, Force);
        }

        protected override void CreateDesigners(List<CDesigner<CMember2005, CForce, IMemberDesignResults2005>> Designers, CForce Force)
        {
            // Stability is created first because the axial tension, flexure, compression and
            // combined actions designers all take it as their IStabilityResults2005 input.
            CDesignerStability2005 designerStability = CreateStabilityDesigner(Force);
            CDesignerAxialTension2005 designerAxialTension = CreateAxialTensionDesigner(Force, designerStability);
            CDesignerShear2005 designerShear = CreateShearDesigner(Force);
            CDesignerTorsion2005 designerTorsion = CreateTorsionDesigner(Force);
            CDesignerFlexure2005 designerFlexure = CreateFlexureDesigner(Force, designerStability);
            CDesignerCompression2005 designerCompression = CreateCompressionDesigner(Force, designerStability);
            // The flexure, compression, axial tension, shear and torsion designer objects are
            // passed in as the capacity interfaces this designer reads, so they serve directly as
            // its capacity sources for the same force.
            CDesignerCombinedActions2005 designerCombinedActions = CreateCombinedActionsDesigner(Force, designerFlexure, designerCompression,
                designerAxialTension, designerShear, designerTorsion, designerStability);

            // The list puts stability first and combined actions after every designer it was built
            // from, matching the dependencies passed at construction; keep that order when adding
            // designers.
            Designers.Add(designerStability);
            Designers.Add(designerAxialTension);
            Designers.Add(designerShear);
            Designers.Add(designerTorsion);
            Designers.Add(designerFlexure);
            Designers.Add(designerCompression);
            Designers.Add(designerCombinedActions);
            // The seismic designer is added according to the member's IncludeSeismicRecommendation
            // flag as read at this call.
            if (mMember.IncludeSeismicRecommendation)
            {
                Designers.Add(CreateSeismicProvisionsDesigner(Force));
            }
        }

        public CMemberDesign2005(IDesignCode2005 DesignCode, CResultCalculator ResultCalculator,
            CMember2005 Member, bool IncludeSeismicProvisions, CreateMember createMemberMethod)
            : base(Member)
        {
            mMember = Member;
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mIncludeSeismicProvisions = IncludeSeismicProvisions;
            m_CreateMember = createMemberMethod;
        }

        /// <summary>
        /// The delegate builds a new design for the given section with this member's material and
        /// length. The cast throws InvalidCastException if it returns another IMemberDesign2005
        /// type. Design criteria are then copied from this member onto the clone's member, so the
        /// clone differs from this design only in its section.
        /// </summary>
        protected override CMemberDesign<CMember2005, IMemberDesignCriteria2005, CForce, CForces, IMemberDesignResults2005> CloneWithNewSection(ISection newSection)
        {
            var clone = (CMemberDesign2005)m_CreateMember(newSection, mMember.Material, mMember.Length);
            mMember.CopyDesignCriteriaTo(clone.mMember);
            return clone;
        }
    }
}
