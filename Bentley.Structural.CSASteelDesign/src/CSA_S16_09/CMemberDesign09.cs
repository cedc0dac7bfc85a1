/*
 * Drives the design of one member for this code. CreateDesigners fills a list of designers for one
 * force, each checking one action, and this class also supplies the results object and a clone for
 * a new section. All designers share the design code, result calculator and member given at
 * construction. The combined-forces designer receives the five single-action designers and the
 * seismic designer receives the bending designer, so they all work from the same Force. Cloning
 * builds the new member through the factory delegate, so its member class follows the new
 * section's shape.
 */
using System.Collections.Generic;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Designer;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.SeismicDesignCode;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09
{
    internal class CMemberDesign09 :
        CMemberDesign<
            Member.CMember09,
            Member.IMemberDesignCriteria09,
            CForce,
            CForces,
            IMemberDesignResults09>,
        IMemberDesign09
    {
        /// <summary>
        /// Has the same signature as the code object's CreateMember, which is what gets passed in.
        /// </summary>
        public delegate IMemberDesign09 CreateMember(
            SteelSectionsLibrary.ISection Section,
            CMaterial Material,
            double Length);

        public CMemberDesign09(
            DesignCode.IDesignCode09 DesignCode,
            SteelDesign.CResultCalculator ResultCalculator,
            CMember09 Member,
            bool IncludeSeismicDesign,
            CreateMember createMemberMethod) : base(Member)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mMember = Member;
            mIncludeSeismicDesign = IncludeSeismicDesign;
            m_CreateMember = createMemberMethod;
        }

        protected override IMemberDesignResults09 CreateResults(CForces Forces)
        {
            return new CMemberDesignResults09(Forces);
        }

        /// <summary>
        /// Adds six designers in a fixed order, then adds the seismic designer last when
        /// mIncludeSeismicDesign is true.
        /// </summary>
        protected override void CreateDesigners(
                    List<CDesigner<CMember09,
                    CForce,
                    IMemberDesignResults09>> Designers, CForce Force)
        {
            CDesignerAxialCompression09 DesignerAxialCompression = new CDesignerAxialCompression09(mDesignCode, mResultCalculator, mMember, Force);
            CDesignerAxialTension09 DesignerAxialTension = new CDesignerAxialTension09(mDesignCode, mResultCalculator, mMember, Force);
            CDesignerBending09 DesignerBending = new CDesignerBending09(mDesignCode, mResultCalculator, mMember, Force);
            CDesignerShear09 DesignerShear = new CDesignerShear09(mDesignCode, mResultCalculator, mMember, Force);
            CDesignerStability09 DesignerStability = new CDesignerStability09(mDesignCode, mResultCalculator, mMember, Force);
            // Must be built after the other five designers because it takes them as arguments.
            CDesignerCombinedForces09 DesignerCombinedForces = new CDesignerCombinedForces09(mDesignCode, mResultCalculator, mMember, Force, DesignerAxialTension, DesignerAxialCompression, DesignerBending, DesignerShear, DesignerStability);
            // Built on every call but added to the list only when seismic design is included.
            CDesignerSeismicDesign09 DesignerSeismicDesign = new CDesignerSeismicDesign09(mDesignCode, mResultCalculator, mMember, Force, DesignerBending);

            Designers.Add(DesignerAxialCompression);
            Designers.Add(DesignerAxialTension);
            Designers.Add(DesignerBending);
            Designers.Add(DesignerShear);
            Designers.Add(DesignerStability);
            Designers.Add(DesignerCombinedForces);
            if (mIncludeSeismicDesign)
            {
                Designers.Add(DesignerSeismicDesign);
            }
        }

        protected override CMemberDesign<CMember09,
                                            IMemberDesignCriteria09,
                                            CForce,
                                            CForces,
                                            IMemberDesignResults09> CloneWithNewSection(ISection newSection)
        {
            // The delegate's result is cast to the generic base type. The cast holds when the
            // delegate builds a CMemberDesign09, as the code object's CreateMember does.
            CMemberDesign<CMember09,
                            IMemberDesignCriteria09,
                            CForce,
                            CForces,
                            IMemberDesignResults09> ret =
                (CMemberDesign<CMember09,
                                IMemberDesignCriteria09,
                                CForce,
                                CForces,
                                IMemberDesignResults09>)m_CreateMember(newSection, (CMaterial)mMember.Material, mMember.Length);

            CMemberDesign09 asd = ret as CMemberDesign09;
            // Copies the old member's design criteria onto the new member, so the clone is checked
            // against the same criteria. Material and length were already passed to the delegate.
            mMember.CopyDesignCriteriaTo(asd.mMember);

            return ret;
        }

        private readonly Member.CMember09 mMember;
        private readonly DesignCode.IDesignCode09 mDesignCode;
        private readonly SteelDesign.CResultCalculator mResultCalculator;
        private bool mIncludeSeismicDesign = false;
        private readonly CreateMember m_CreateMember;
    }
}
