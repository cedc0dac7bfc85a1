using SteelDesign = Bentley.Structural.SteelDesign;
using MemberDesignCriteria = Bentley.Structural.AiscSteelDesign.AISC360_10.Member.ITaperedMemberDesignCriteria2010;
using Designer = Bentley.Structural.AiscSteelDesign.AISC360_10.Designer;
using DesignCode2010 = Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode.IDesignCode2010;
using SteelSectionsLibrary;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10
{
    /// <summary>
    /// Class describing a AISC 360-10 Steel Design Member Designer
    /// </summary>
    internal class CTaperedMemberDesign2010 : SteelDesign.CMemberDesign<Members.CTaperedMember2010,
                                                      MemberDesignCriteria, CForce,
                                                      CForces, IMemberDesignResults2010>,
                                       ITaperedMemberDesign2010
    {
        #region Private Fields

        /// <summary>
        /// The tapered member under design, also given to the base constructor; every designer and
        /// the results filler work on this same object.
        /// </summary>
        private readonly Members.CTaperedMember2010 mTaperedMember;

        /// <summary>
        /// One calculator shared by all the designers created here.
        /// </summary>
        private readonly SteelDesign.CResultCalculator mResultCalculator;

        /// <summary>
        /// The whole design code, handed to every designer, the seismic one included.
        /// </summary>
        private readonly DesignCode2010 mDesignCode;

        /// <summary>
        /// Decides in CreateDesigners whether the seismic designer is added to the list.
        /// </summary>
        private readonly bool mIncludeSeismicProvisions;

        /// <summary>
        /// Factory called by CloneWithNewSection; it must be non-null before any cloning.
        /// </summary>
        private readonly CreateMember m_CreateMember = null;


        /// <summary>
        /// Takes an ISectionBuiltUpI rather than a general ISection, which is why
        /// CloneWithNewSection checks the section type before calling it.
        /// </summary>
        public delegate ITaperedMemberDesign2010 CreateMember(ISectionBuiltUpI Section, CMaterial Material, double Length);

        #endregion

        #region Public Methods

        /// <summary>
        /// Results come from a CMemberDesignCriteriaResultsFiller2010 built around the tapered
        /// member, using its criteria as they stand at the time of the call.
        /// </summary>
        protected override IMemberDesignResults2010 CreateResults(CForces Forces)
        {
            CMemberDesignCriteriaResultsFiller2010 filler = new CMemberDesignCriteriaResultsFiller2010(mTaperedMember);
            return filler.CreateResults(Forces);
        }

        #endregion

        #region Protected methods
        /// <summary>
        /// Create Stability Designer
        /// </summary>
        /// <param name="Force"></param>
        /// <returns></returns>
        protected Designer.CTaperedDesignerStability2010 CreateStabilityDesigner(CForce Force)
        {
            // Stability results from this designer are the input for the axial tension, flexure,
            // compression and combined actions designers.
            return new Designer.CTaperedDesignerStability2010(mDesignCode, mResultCalculator, mTaperedMember, Force);
        }

        /// <summary>
        /// Create Axial Tension Designer
        /// </summary>
        /// <param name="Force"></param>
        /// <returns></returns>
        protected Designer.CTaperedDesignerAxialTension2010 CreateAxialTensionDesigner(CForce Force, AISC360_05.Designer.IStabilityResults2005 StabilityResults)
        {
            return new Designer.CTaperedDesignerAxialTension2010(mDesignCode, mResultCalculator, mTaperedMember, Force, StabilityResults);
        }

        /// <summary>
        /// Crate Compression Designer
        /// </summary>
        /// <param name="Force"></param>
        /// <returns></returns>
        protected Designer.CTaperedDesignerCompression2010 CreateCompressionDesigner(CForce Force, AISC360_05.Designer.IStabilityResults2005 StabilityResults)
        {
            return new Designer.CTaperedDesignerCompression2010(mDesignCode, mResultCalculator, mTaperedMember, Force, StabilityResults);
        }

        /// <summary>
        /// Create Flexure Designer
        /// </summary>
        /// <param name="Force"></param>
        /// <returns></returns>
        protected Designer.CTaperedDesignerFlexure2010 CreateFlexureDesigner(CForce Force, AISC360_05.Designer.IStabilityResults2005 StabilityResults)
        {
            return new Designer.CTaperedDesignerFlexure2010(mDesignCode, mResultCalculator, mTaperedMember, Force, StabilityResults);
        }

        /// <summary>
        /// Create Shear Designer
        /// </summary>
        /// <param name="Force"></param>
        /// <returns></returns>
        protected Designer.CTaperedDesignerShear2010 CreateShearDesigner(CForce Force)
        {
            return new Designer.CTaperedDesignerShear2010(mDesignCode, mResultCalculator, mTaperedMember, Force);
        }

        /// <summary>
        /// Crate Torsion Designer
        /// </summary>
        /// <param name="Force"></param>
        /// <returns></returns>
        protected Designer.CTaperedDesignerTorsion2010 CreateTorsionDesigner(CForce Force)
        {
            return new Designer.CTaperedDesignerTorsion2010(mDesignCode, mResultCalculator, mTaperedMember, Force);
        }

        /// <summary>
        /// Crate Combined Actions Designer
        /// </summary>
        /// <param name="Force"></param>
        /// <returns></returns>
        protected Designer.CTaperedDesignerCombinedActions2010 CreateCombinedActionsDesigner(CForce Force,
                                                                                      AISC360_05.Designer.IFlexureCapacities2005 FlexureCapacities,
                                                                                      AISC360_05.Designer.ICompressionCapacities2005 CompressionCapacities,
                                                                                      AISC360_05.Designer.IAxialTensionCapacities2005 AxialTensionCapacities,
                                                                                      AISC360_05.Designer.IShearCapacities2005 ShearCapacities,
                                                                                      AISC360_05.Designer.ITorsionCapacities2005 TorsionCapacities,
                                                                                      AISC360_05.Designer.IStabilityResults2005 StabilityResults)
        {
            // Combines the capacities of the five single-action designers with the stability
            // results for one force.
            return new Designer.CTaperedDesignerCombinedActions2010(mDesignCode, mResultCalculator, mTaperedMember, Force, FlexureCapacities, CompressionCapacities, AxialTensionCapacities, ShearCapacities, TorsionCapacities, StabilityResults);
        }

        /// <summary>
        /// Create Seismic Provisions Designer
        /// </summary>
        /// <param name="Force"></param>
        /// <returns></returns>
        protected Designer.CTaperedDesignerSeismicProvisions2010 CreateSeismicProvisionsDesigner(CForce Force)
        {
            // Receives the full IDesignCode2010, whereas CMemberDesign2010 passes only the AISC
            // 341-10 part to its seismic designer.
            return new Designer.CTaperedDesignerSeismicProvisions2010(mDesignCode, mResultCalculator, mTaperedMember, Force);
        }
        #endregion

        #region Implementation of CMemberDesign<Members.CTaperedMember2010, MemberDesignCriteria, CForce, CForces, IMemberDesignResult>

        /// <summary>
        /// Called once per force; it appends designers to Designers and never removes any.
        /// </summary>
        protected override void CreateDesigners(System.Collections.Generic.List<SteelDesign.CDesigner<Members.CTaperedMember2010, CForce, IMemberDesignResults2010>> Designers,
                                                    CForce Force)
        {
            Designer.CTaperedDesignerStability2010 stabilityDesigner;
            Designer.CTaperedDesignerAxialTension2010 axialTensionDesigner;
            Designer.CTaperedDesignerShear2010 shearDesigner;
            Designer.CTaperedDesignerTorsion2010 torsionDesigner;
            Designer.CTaperedDesignerFlexure2010 flexureDesigner;
            Designer.CTaperedDesignerCompression2010 compressionDesigner;
            Designer.CTaperedDesignerCombinedActions2010 combinedActionsDesigner;
            Designer.CTaperedDesignerSeismicProvisions2010 seismicProvisionsDesigner;

            // Creation order is fixed by dependencies: stability comes first because four
            // designers take it as input, and combined actions comes after the five designers it
            // reads.
            stabilityDesigner = this.CreateStabilityDesigner(Force);
            axialTensionDesigner = this.CreateAxialTensionDesigner(Force, stabilityDesigner);
            shearDesigner = this.CreateShearDesigner(Force);
            torsionDesigner = this.CreateTorsionDesigner(Force);
            flexureDesigner = this.CreateFlexureDesigner(Force, stabilityDesigner);
            compressionDesigner = this.CreateCompressionDesigner(Force, stabilityDesigner);
            combinedActionsDesigner = this.CreateCombinedActionsDesigner(Force,
                                                                         flexureDesigner,
                                                                         compressionDesigner,
                                                                         axialTensionDesigner,
                                                                         shearDesigner,
                                                                         torsionDesigner,
                                                                         stabilityDesigner);
            // Created on every call, even when mIncludeSeismicProvisions is false and the object
            // is then never added.
            seismicProvisionsDesigner = this.CreateSeismicProvisionsDesigner(Force);

            // The instances wired together above are the ones listed here, so the combined actions
            // designer reads the capacities of designers that run alongside it.
            Designers.Add(stabilityDesigner);
            Designers.Add(axialTensionDesigner);
            Designers.Add(shearDesigner);
            Designers.Add(torsionDesigner);
            Designers.Add(flexureDesigner);
            Designers.Add(compressionDesigner);
            Designers.Add(combinedActionsDesigner);
            // Here the constructor flag, not a member property, controls the seismic check: seven
            // designers are listed when it is false, eight when it is true.
            if (mIncludeSeismicProvisions)
            {
                Designers.Add(seismicProvisionsDesigner);
            }
        }



        #endregion

        /// <summary>
        /// The base setup runs first, then the tapered member recomputes its tapered design
        /// criteria.
        /// </summary>
        protected override void SetupDesign()
        {
            base.SetupDesign();
            mTaperedMember.UpdateTaperedDesignCriteria();
        }

        #region Constructor

        /// <summary>
        /// Constructor with designcode, resultcalculator and member
        /// </summary>
        /// <param name="DesignCode"></param>
        /// <param name="ResultCalculator"></param>
        /// <param name="Member"></param>
        public CTaperedMemberDesign2010(DesignCode2010 DesignCode,
                                 SteelDesign.CResultCalculator ResultCalculator,
                                 Members.CTaperedMember2010 Member,
                                 bool IncludeSeismicProvisions,
                                        CreateMember createMember)
            : base(Member)
        {
            // This is the same member passed to base, so the base class and this class share one
            // object.
            mTaperedMember = Member;
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mIncludeSeismicProvisions = IncludeSeismicProvisions;
            m_CreateMember = createMember;
        }

        #endregion

        protected override SteelDesign.CMemberDesign<Members.CTaperedMember2010, MemberDesignCriteria, CForce, CForces, IMemberDesignResults2010> CloneWithNewSection(ISection newSection)
        {
            // Any section that is not an ISectionBuiltUpI is rejected with a plain
            // System.Exception, because the factory signature accepts only that section type.
            if (!(newSection is ISectionBuiltUpI))
            {
                throw new System.Exception("CTaperedMemberDesign2010.CloneWithNewSection called without an ISectionBuiltUp");
            }

            // The new design keeps this member's material and length with the new section; no
            // design criteria are copied here, and the as cast yields null if the factory returns
            // another type.
            return m_CreateMember(newSection as ISectionBuiltUpI, this.mTaperedMember.Material, this.mTaperedMember.Length) as SteelDesign.CMemberDesign<Members.CTaperedMember2010, MemberDesignCriteria, CForce, CForces, IMemberDesignResults2010>;
        }
    }
}
