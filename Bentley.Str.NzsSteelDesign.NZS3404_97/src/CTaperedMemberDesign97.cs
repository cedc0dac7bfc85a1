using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;
using System.Collections.Generic;
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Results;
using Bentley.Str.NzsSteelDesign.NZS3404_97.TaperedDesigner;
using Bentley.Str.NzsSteelDesign.NZS3404_97.TaperedMembers;
using System;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97
{
    internal class CTaperedMemberDesign97 : CMemberDesign<CMemberBuiltUpTaperedI97, ITaperedMemberDesignCriteria97, CForce, CForces, IMemberDesignResults97>, ITaperedMemberDesign97
    {
        private readonly IDesignCode97 mDesignCode;
        private readonly CMemberBuiltUpTaperedI97 mTaperedMember;
        private readonly CResultCalculator mResultCalculator;

        /// <summary>
        /// Factory supplied by the creator, which is CNZS3404_97Code.CreateTaperedMember when the
        /// code object builds this design. It is used to rebuild the design for another section.
        /// </summary>
        private readonly CreateMember m_CreateMember;
        /// <summary>
        /// Matches the signature of CNZS3404_97Code.CreateTaperedMember, so that method can be
        /// passed in directly.
        /// </summary>
        public delegate ITaperedMemberDesign97 CreateMember(ISectionBuiltUpI Section, CMaterial Material, double Length);

        protected override IMemberDesignResults97 CreateResults(CForces Forces)
        {
            // A fresh filler is built on each call, over the same member, design code and
            // calculator that the designers use.
            CMemberDesignCriteriaResultsFiller97 resultFiller = new CMemberDesignCriteriaResultsFiller97(mDesignCode, mResultCalculator, mTaperedMember);
            return resultFiller.CreateResults(Forces);
        }

        protected CTaperedDesignerMomentAmplification97 CreateMomentAmplificationDesigner(CForce Force)
        {
            return new CTaperedDesignerMomentAmplification97(mDesignCode, mResultCalculator, mTaperedMember, Force);
        }

        protected CTaperedDesignerBending97 CreateBendingDesigner(CForce Force, CTaperedDesignerMomentAmplification97 MomentAmplificationDesigner)
        {
            return new CTaperedDesignerBending97(mDesignCode, mResultCalculator, mTaperedMember, Force, MomentAmplificationDesigner);
        }

        protected CTaperedDesignerShear97 CreateShearDesigner(CForce Force, CTaperedDesignerBending97 BendingDesigner, CTaperedDesignerMomentAmplification97 MomentAmplificationDesigner)
        {
            return new CTaperedDesignerShear97(mDesignCode, mResultCalculator, mTaperedMember, Force, BendingDesigner, MomentAmplificationDesigner);
        }

        protected CTaperedDesignerAxialCompression97 CreateAxialCompressionDesigner(CForce Force)
        {
            return new CTaperedDesignerAxialCompression97(mDesignCode, mResultCalculator, mTaperedMember, Force);
        }

        protected CTaperedDesignerAxialTension97 CreateAxialTensionDesigner(CForce Force)
        {
            return new CTaperedDesignerAxialTension97(mDesignCode, mResultCalculator, mTaperedMember, Force);
        }

        protected CTaperedDesignerCombinedActions97 CreateCombinedActionsDesigner(CForce Force, CTaperedDesignerBending97 BendingDesigner
            , CTaperedDesignerAxialCompression97 AxialCompressionDesigner, CTaperedDesignerAxialTension97 AxialTensionDesigner
            , CTaperedDesignerMomentAmplification97 MomentAmplificationDesigner)
        {
            return new CTaperedDesignerCombinedActions97(mDesignCode, mResultCalculator, mTaperedMember, Force, BendingDesigner, AxialCompressionDesigner, AxialTensionDesigner, MomentAmplificationDesigner);
        }

        protected CTaperedDesignerSeismicProvisions97 CreateSeismicProvisionsDesigner(CForce Force, CTaperedDesignerAxialCompression97 AxialCompressionDesigner, CTaperedDesignerBending97 BendingDesigner, CTaperedDesignerShear97 ShearDesigner)
        {
            return new CTaperedDesignerSeismicProvisions97(mDesignCode, mResultCalculator, mTaperedMember, Force, AxialCompressionDesigner, BendingDesigner, ShearDesigner);
        }

        /// <summary>
        /// Construction order matters because each designer takes earlier ones as constructor
        /// arguments. Moment amplification must exist before bending, bending before shear, and
        /// combined actions and seismic provisions come last.
        /// </summary>
        protected override void CreateDesigners(List<CDesigner<CMemberBuiltUpTaperedI97, CForce, IMemberDesignResults97>> Designers, CForce Force)
        {
            CTaperedDesignerMomentAmplification97 momentAmplificationDesigner = CreateMomentAmplificationDesigner(Force);
            CTaperedDesignerBending97 bendingDesigner = CreateBendingDesigner(Force, momentAmplificationDesigner);
            CTaperedDesignerShear97 shearDesigner = CreateShearDesigner(Force, bendingDesigner, momentAmplificationDesigner);
            CTaperedDesignerAxialCompression97 axialCompressionDesigner = CreateAxialCompressionDesigner(Force);
            CTaperedDesignerAxialTension97 axialTensionDesigner = CreateAxialTensionDesigner(Force);
            CTaperedDesignerCombinedActions97 combinedActionsDesigner = CreateCombinedActionsDesigner(Force, bendingDesigner, axialCompressionDesigner, axialTensionDesigner, momentAmplificationDesigner);
            // The seismic designer is constructed for every force, but it is added only when the
            // force has IsSeismicProvisionApply set.
            CTaperedDesignerSeismicProvisions97 seismicProvisionsDesigner = CreateSeismicProvisionsDesigner(Force, axialCompressionDesigner, bendingDesigner, shearDesigner);

            // Each designer is added after every designer it was constructed from.
            Designers.Add(momentAmplificationDesigner);
            Designers.Add(bendingDesigner);
            Designers.Add(shearDesigner);
            Designers.Add(axialCompressionDesigner);
            Designers.Add(axialTensionDesigner);
            Designers.Add(combinedActionsDesigner);
            if (Force.IsSeismicProvisionApply)
            {
                Designers.Add(seismicProvisionsDesigner);
            }
        }

        /// <summary>
        /// Member goes both to the base and to mTaperedMember, so both refer to the same object.
        /// </summary>
        public CTaperedMemberDesign97(IDesignCode97 DesignCode, CResultCalculator ResultCalculator, CMemberBuiltUpTaperedI97 Member, CreateMember createMember)
            : base(Member)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mTaperedMember = Member;
            m_CreateMember = createMember;
        }

        protected override CMemberDesign<CMemberBuiltUpTaperedI97, ITaperedMemberDesignCriteria97, CForce, CForces, IMemberDesignResults97> CloneWithNewSection(ISection newSection)
        {
            if (newSection is ISectionBuiltUpI == false)
            {
                throw new Exception("CTaperedMemberDesign97.CloneWithNewSection called without an ISectionBuiltUp");
            }
            return (CMemberDesign<CMemberBuiltUpTaperedI97, ITaperedMemberDesignCriteria97, CForce, CForces, IMemberDesignResults97>)m_CreateMember.Invoke(newSection as ISectionBuiltUpI, mTaperedMember.Material, mTaperedMember.Length);
        }
    }
}
