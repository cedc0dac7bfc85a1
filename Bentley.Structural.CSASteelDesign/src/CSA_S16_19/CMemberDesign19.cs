/*
 * Runs the S16-19 checks for one member. For each force, CreateDesigners builds a fresh set of
 * designers that share the design code, result calculator and member. The combined-forces designer
 * receives the five single-action designers, and the seismic designer receives the bending
 * designer, so those are built first. CloneWithNewSection calls the creating delegate to make a
 * design for another section with the same material and length, then copies this member's design
 * criteria across.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Designer;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.SeismicDesignCode;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;
using System.Collections.Generic;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19
{
    internal class CMemberDesign19 : CMemberDesign<CMember19, IMemberDesignCriteria19, CForce, CForces, IMemberDesignResults19>, IMemberDesign19
    {
        /// <summary>
        /// Matches the signature of CCSA_S16_19Code.CreateMember, so that method can be passed in.
        /// </summary>
        public delegate IMemberDesign19 CreateMember(ISection Section, CMaterial Material, double Length);

        private readonly IDesignCode19 mDesignCode;
        private readonly CResultCalculator mResultCalculator;
        private readonly CMember19 mMember;
        private readonly CreateMember m_CreateMember;
        /// <summary>
        /// Indicates whether seismic design is performed
        /// </summary>
        private bool mIncludeSeismicDesign;
        /// <summary>
        /// Returns a new results object for the given forces on each call.
        /// </summary>
        protected override IMemberDesignResults19 CreateResults(CForces Forces)
        {
            return new CMemberDesignResults19(Forces);
        }

        protected override void CreateDesigners(List<CDesigner<CMember19, CForce, IMemberDesignResults19>> Designers, CForce Force)
        {
            var DesignerAxialCompression = new CDesignerAxialCompression19(mDesignCode, mResultCalculator, mMember, Force);
            var DesignerAxialTension = new CDesignerAxialTension19(mDesignCode, mResultCalculator, mMember, Force);
            var DesignerBending = new CDesignerBending19(mDesignCode, mResultCalculator, mMember, Force);
            var DesignerShear = new CDesignerShear19(mDesignCode, mResultCalculator, mMember, Force);
            var DesignerStability = new CDesignerStability19(mDesignCode, mResultCalculator, mMember, Force);
            // Takes the five designers above as arguments, so it must be constructed after them.
            var DesignerCombinedForces = new CDesignerCombinedForces19(mDesignCode, mResultCalculator, mMember, Force, DesignerAxialTension, DesignerAxialCompression, DesignerBending, DesignerShear, DesignerStability);
            // Always constructed, but added to the list only when seismic design is enabled.
            var DesignerSeismicDesign = new CDesignerSeismicDesign19(mDesignCode, mResultCalculator, mMember, Force, DesignerBending);
            Designers.Add(DesignerAxialCompression);
            Designers.Add(DesignerAxialTension);
            Designers.Add(DesignerBending);
            Designers.Add(DesignerShear);
            Designers.Add(DesignerStability);
            Designers.Add(DesignerCombinedForces);
            if (mIncludeSeismicDesign) Designers.Add(DesignerSeismicDesign);
        }

        public CMemberDesign19(IDesignCode19 DesignCode, CResultCalculator ResultCalculator, CMember19 Member, bool IncludeSeismicDesign, CreateMember createMemberMethod) : base(Member)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mMember = Member;
            mIncludeSeismicDesign = IncludeSeismicDesign;
            m_CreateMember = createMemberMethod;
        }

        protected override
            CMemberDesign<CMember19, IMemberDesignCriteria19, CForce, CForces, IMemberDesignResults19>
            CloneWithNewSection(ISection newSection)
        {
            // The cast throws InvalidCastException if the delegate returns some other
            // IMemberDesign19 type; the method passed by CCSA_S16_19Code returns CMemberDesign19.
            var newMemberDesign = (CMemberDesign19)m_CreateMember(newSection, mMember.Material, mMember.Length);
            // Copies the criteria from the current member to the new one, so the new section is
            // checked under the same settings.
            mMember.CopyDesignCriteriaTo(newMemberDesign.mMember);
            return newMemberDesign;
        }
    }
}
