/*
 * Builds the AISC 360-10 design of one prismatic member by supplying, for each force, a set of
 * check designers that share the member, the design code and the result calculator.
 * CreateDesigners makes a stability designer first and hands it to the axial tension, flexure and
 * compression designers. It then passes all six to a combined actions designer, and appends a
 * seismic designer when the member asks for one. SetupDesign refreshes the member's design
 * criteria after the base setup, and CreateResults gathers results through a criteria filler.
 * CloneWithNewSection rebuilds the design for another section through a factory delegate and
 * copies the criteria across.
 */
using SteelDesign = Bentley.Structural.SteelDesign;
using MemberDesignCriteria = Bentley.Structural.AiscSteelDesign.AISC360_10.Member.IMemberDesignCriteria2010;
using Designer = Bentley.Structural.AiscSteelDesign.AISC360_10.Designer;
using DesignCode2010 = Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode.IDesignCode2010;
using SteelSectionsLibrary;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10
{
    /// <summary>
    /// Class describing a AISC 360-10 Steel Design Member Designer
    /// </summary>
    internal class CMemberDesign2010 : SteelDesign.CMemberDesign<Member.CMember2010,
                                                      MemberDesignCriteria, CForce,
                                                      CForces, IMemberDesignResults2010>,
                                       IMemberDesign2010
    {
        #region Private Fields

        /// <summary>
        /// The member under design; it is also passed to the base constructor, and every designer
        /// created here and the results filler work on this same object.
        /// </summary>
        private readonly Member.CMember2010 mMember;

        /// <summary>
        /// One calculator shared by every designer this class creates; none of them gets its own.
        /// </summary>
        private readonly SteelDesign.CResultCalculator mResultCalculator;

        /// <summary>
        /// Code settings given to each designer, except that the seismic designer receives only its
        /// DesignCodeAISC341_10 part.
        /// </summary>
        private readonly DesignCode2010 mDesignCode;

        private readonly bool mIncludeSeismicProvisions;

	    /// <summary>
	    /// Factory used by CloneWithNewSection; it must be non-null and must return a
	    /// CMemberDesign2010 for cloning to succeed.
	    /// </summary>
	    private readonly CreateMember m_CreateMember = null;

	    /// <summary>
	    /// Builds a new member design for a section, material and length; CloneWithNewSection calls
	    /// it with the current member's material and length, so only the section changes.
	    /// </summary>
	    public delegate IMemberDesign2010 CreateMember(ISection Section, CMaterial Material, double Length);

		#endregion

		#region Public Methods

        /// <summary>
        /// Results for the given forces are produced by a CMemberDesignCriteriaResultsFiller2010
        /// built around mMember, so they reflect the member's design criteria as they stand at the
        /// time of the call.
        /// </summary>
        protected override IMemberDesignResults2010 CreateResults(CForces Forces)
        {
            CMemberDesignCriteriaResultsFiller2010 filler = new CMemberDesignCriteriaResultsFiller2010(mMember);
            return filler.CreateResults(Forces);
        }

        #endregion

        #region Protected methods
        /// <summary>
        /// Create Stability Designer
        /// </summary>
        /// <param name="Force"></param>
        /// <returns></returns>
        protected Designer.CDesignerStability2010 CreateStabilityDesigner(CForce Force)
        {
            // The stability designer takes no other designer's results; its own results feed the
            // axial tension, flexure, compression and combined actions designers.
            return new Designer.CDesignerStability2010(mDesignCode, mResultCalculator, mMember, Force);
        }

        /// <summary>
        /// Create Axial Tension Designer
        /// </summary>
        /// <param name="Force"></param>
        /// <returns></returns>
        protected Designer.CDesignerAxialTension2010 CreateAxialTensionDesigner(CForce Force, AISC360_05.Designer.IStabilityResults2005 StabilityResults)
        {
            return new Designer.CDesignerAxialTension2010(mDesignCode, mResultCalculator, mMember, Force, StabilityResults);
        }

        /// <summary>
        /// Crate Compression Designer
        /// </summary>
        /// <param name="Force"></param>
        /// <returns></returns>
        protected Designer.CDesignerCompression2010 CreateCompressionDesigner(CForce Force, AISC360_05.Designer.IStabilityResults2005 StabilityResults)
        {
            return new Designer.CDesignerCompression2010(mDesignCode, mResultCalculator, mMember, Force, StabilityResults);
        }

        /// <summary>
        /// Create Flexure Designer
        /// </summary>
        /// <param name="Force"></param>
        /// <returns></returns>
        protected Designer.CDesignerFlexure2010 CreateFlexureDesigner(CForce Force, AISC360_05.Designer.IStabilityResults2005 StabilityResults)
        {
            return new Designer.CDesignerFlexure2010(mDesignCode, mResultCalculator, mMember, Force, StabilityResults);
        }

        /// <summary>
        /// Create Shear Designer
        /// </summary>
        /// <param name="Force"></param>
        /// <returns></returns>
        protected Designer.CDesignerShear2010 CreateShearDesigner(CForce Force)
        {
            return new Designer.CDesignerShear2010(mDesignCode, mResultCalculator, mMember, Force);
        }

        /// <summary>
        /// Crate Torsion Designer
        /// </summary>
        /// <param name="Force"></param>
        /// <returns></returns>
        protected Designer.CDesignerTorsion2010 CreateTorsionDesigner(CForce Force)
        {
            return new Designer.CDesignerTorsion2010(mDesignCode, mResultCalculator, mMember, Force);
        }

        /// <summary>
        /// Crate Combined Actions Designer
        /// </summary>
        /// <param name="Force"></param>
        /// <returns></returns>
        protected Designer.CDesignerCombinedActions2010 CreateCombinedActionsDesigner(CForce Force,
                                                                                      AISC360_05.Designer.IFlexureCapacities2005 FlexureCapacities,
                                                                                      AISC360_05.Designer.ICompressionCapacities2005 CompressionCapacities,
                                                                                      AISC360_05.Designer.IAxialTensionCapacities2005 AxialTensionCapacities,
                                                                                      AISC360_05.Designer.IShearCapacities2005 ShearCapacities,
                                                                                      AISC360_05.Designer.ITorsionCapacities2005 TorsionCapacities,
                                                                                      AISC360_05.Designer.IStabilityResults2005 StabilityResults)
        {
            // Receives the capacity interfaces of the five single-action designers plus the
            // stability results, so it can combine all of them for the same force.
            return new Designer.CDesignerCombinedActions2010(mDesignCode, mResultCalculator, mMember, Force, FlexureCapacities, CompressionCapacities, AxialTensionCapacities, ShearCapacities, TorsionCapacities, StabilityResults);
        }

        /// <summary>
        /// Create Seismic Provisions Designer
        /// </summary>
        /// <param name="Force"></param>
        /// <returns></returns>
        protected Designer.CDesignerSeismicProvisions2010 CreateSeismicProvisionsDesigner(CForce Force)
        {
            // Unlike the other designers, this one receives only the AISC 341-10 part of the
            // design code rather than the whole IDesignCode2010.
            return new Designer.CDesignerSeismicProvisions2010(
                mDesignCode.DesignCodeAISC341_10, 
                mResultCalculator, 
                mMember, 
                Force);
        }
        #endregion

        #region Implementation of CMemberDesign<CMember, MemberDesignCriteria, CForce, CForces, IMemberDesignResult>

        /// <summary>
        /// Called with one force at a time; it only appends that force's designers to Designers and
        /// never removes any.
        /// </summary>
        protected override void CreateDesigners(System.Collections.Generic.List<SteelDesign.CDesigner<Member.CMember2010, CForce, IMemberDesignResults2010>> Designers,
                                                    CForce Force)
        {
            Designer.CDesignerStability2010 stabilityDesigner;
            Designer.CDesignerAxialTension2010 axialTensionDesigner;
            Designer.CDesignerShear2010 shearDesigner;
            Designer.CDesignerTorsion2010 torsionDesigner;
            Designer.CDesignerFlexure2010 flexureDesigner;
            Designer.CDesignerCompression2010 compressionDesigner;
            Designer.CDesignerCombinedActions2010 combinedActionsDesigner;

            // Stability comes first because axial tension, flexure, compression and combined
            // actions all take it as their IStabilityResults2005 input; combined actions is built
            // last because it needs the other six.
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

            // The same instances that were wired together above are added here, so the combined
            // actions designer reads the capacities of designers that are themselves in the list.
            Designers.Add(stabilityDesigner);
            Designers.Add(axialTensionDesigner);
            Designers.Add(shearDesigner);
            Designers.Add(torsionDesigner);
            Designers.Add(flexureDesigner);
            Designers.Add(compressionDesigner);
            Designers.Add(combinedActionsDesigner);

            // The seismic designer is added only when the member's IncludeSeismicRecommendation is
            // true, which gives eight designers instead of seven.
            if (this.mMember.IncludeSeismicRecommendation)
            {
                Designers.Add(CreateSeismicProvisionsDesigner(Force));
            }
        }

        #endregion

        /// <summary>
        /// Extends the base setup by having mMember recompute its design criteria after
        /// base.SetupDesign has run.
        /// </summary>
        protected override void SetupDesign()
        {
            base.SetupDesign();
            mMember.UpdateDesignCriteria();
        }

        #region Constructor

        /// <summary>
        /// Constructor with designcode, resultcalculator and member
        /// </summary>
        /// <param name="DesignCode"></param>
        /// <param name="ResultCalculator"></param>
        /// <param name="Member"></param>
        public CMemberDesign2010(DesignCode2010 DesignCode,
                                 SteelDesign.CResultCalculator ResultCalculator,
                                 Member.CMember2010 Member,
                                 bool IncludeSeismicProvisions,
        	CreateMember createMember)
            : base(Member)
        {
            // The stored member is the same object handed to the base class, so base and derived
            // code share one member.
            this.mMember = Member;
            this.mDesignCode = DesignCode;
            this.mResultCalculator = ResultCalculator;
            this.mIncludeSeismicProvisions = IncludeSeismicProvisions;
            this.m_CreateMember = createMember;
        }

        #endregion

        #region IMemberDesign<Member.CMember2010, MemberDesignCriteria, CForce, CForces, IMemberDesignResult2005> Implementation
	    /// <summary>
	    /// The clone creates a new member design with the given section and copies this member's design criteria.
	    /// However, it will not clone the current capacity results.
	    /// </summary>
	    /// <param name="newSection"></param>
	    /// <returns></returns>
	    protected override SteelDesign.CMemberDesign<AISC360_10.Member.CMember2010, MemberDesignCriteria, CForce, CForces, IMemberDesignResults2010> CloneWithNewSection(ISection newSection)
	    {
		    // Builds a fresh design for newSection that keeps this member's material and length;
		    // the capacity results of this design are not carried over.
		    var retVal = m_CreateMember(newSection, this.mMember.Material, this.mMember.Length) as SteelDesign.CMemberDesign<AISC360_10.Member.CMember2010, MemberDesignCriteria, CForce, CForces, IMemberDesignResults2010>;
		    // This cast gives access to the new design's private mMember; if the factory returns
		    // another type, retVal2 is null and the next line throws NullReferenceException.
		    var retVal2 = retVal as CMemberDesign2010;
		    // Copies this member's design criteria onto the new member, so the clone is checked
		    // with the same settings.
		    mMember.CopyDesignCriteriaTo(retVal2.mMember);
		    return retVal;
	    }
        #endregion
    }
}
