/*
 * Builds AISI 2007 cold-formed member designs. AISI_2007Code holds one design method, result
 * calculator, reference converter and design code, and CreateMember picks a member class by
 * section shape and wraps it in a MemberDesign2007. That wrapper gets the shared design code and
 * calculator, plus a delegate back to CreateMember, so redesigning with a new section reruns the
 * same shape dispatch. For each force it builds eight designers and passes shared ones, such as
 * stability, into the others. MemberDesignResults2007 holds per-force capacity and
 * intermediate-result objects and exposes them under both the 2007 and the 2004 result interfaces.
 */
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2007.Designers;
using Bentley.Structural.AISISteelDesign.AISI2007.Member;
using Bentley.Structural.AISISteelDesign.AISI2007.Members;
using Bentley.Structural.AISISteelDesign.AISI2007.Results;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.AISISteelDesign.AISI2004;
using Bentley.Structural.AISISteelDesign.AISI2004.Results;
using SteelSectionsLibrary;
using System.Collections.Generic;

namespace Bentley.Structural.AISISteelDesign.AISI2007
{
    public class AISI_2007Code : IAISI_2007Code
    {
        #region Fields
        /// <summary>
        /// Fixed at construction; CreateFactors reads it, so it has to be set before
        /// CreateDesignCode runs in the constructor.
        /// </summary>
        private readonly EDesignMethod m_designMethod;
        private readonly IDesignCode2007 m_designCode;
        /// <summary>
        /// One calculator is shared by the design code and by every member design this object
        /// creates.
        /// </summary>
        private readonly CResultCalculator m_resultCalculator;
        private readonly IReferenceConverter m_referenceConverter;
        #endregion

        #region Constructors
        /// <summary>
        /// This is the only available constructor.
        /// </summary>
        /// <param name="designMethod">Design method (LRFD or ASD)</param>
        public AISI_2007Code(EDesignMethod designMethod)
        {
            // Store the design method
            m_designMethod = designMethod;

            // Create the result calculator
            m_resultCalculator = new CResultCalculator();

            // Create references
            m_referenceConverter = CreateReferences();

            // Create design code
            m_designCode = CreateDesignCode(m_resultCalculator);
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Chooses the factor set by design method, and any value other than LRFD or ASD falls
        /// through to the LRFD 2007 factors. It is reached from the constructor through
        /// CreateDesignCode, so an override runs before a derived class's constructor body and can
        /// rely only on m_designMethod.
        /// </summary>
        protected virtual Factors CreateFactors()
        {
            switch (m_designMethod)
            {
                case EDesignMethod.LRFD:
                    return new FactorsLRFD2007();

                case EDesignMethod.ASD:
                    return new FactorsASD2007();
            }

            return new FactorsLRFD2007();
        }

        /// <summary>
        /// Builds the 2007 converter around a fresh 2004 converter; this single instance is what
        /// ReferenceConverter returns.
        /// </summary>
        protected virtual References2007 CreateReferences() => new References2007(new AISI2004.DesignCode.References2004());

        /// <summary>
        /// Each call builds new factors through CreateFactors; the constructor calls it once and
        /// keeps the result in m_designCode.
        /// </summary>
        protected virtual IDesignCode2007 CreateDesignCode(CResultCalculator calculator) => new DesignCode2007(CreateFactors(), calculator);
        #endregion

        #region IAISI_2007Code Members

        public Material CreateMaterial(string name)
        {
            return new Material(name);
        }

        public Forces CreateForces()
        {
            return new Forces();
        }

        //Enlace entre la librería de miembros y el calculador
        public IMemberDesign2007 CreateMember(ISection section, Material material, double length)
        {
            // Every case below either assigns this or throws, so it is never null at the return.
            Member2007 member = null;

            //Create the member based on the type of section it has
            switch (section.Shape)
            {
                case EShape.ColdFormedC:
                case EShape.ColdFormedCWithLips:
                    member = new MemberC2007(m_designCode, (ISectionColdFormedCWithoutLips)section, material, length);
                    break;

                case EShape.ColdFormedZWithoutLips:
                case EShape.ColdFormedZWithLips:
                    member = new MemberZ2007(m_designCode,(ISectionColdFormedZWithoutLips)section, material, length);
                    break;

                case EShape.ColdFormedHatWithLips:
                case EShape.ColdFormedHat:
                    member = new MemberHat2007(m_designCode,(ISectionColdFormedHatWithoutLips)section, material, length);
                    break;

                case EShape.ColdFormedSquareTube:
                case EShape.ColdFormedRectangularTube:
                    member = new MemberBox2007(m_designCode,(ISectionColdFormedRectangularTube)section, material, length);
                    break;

                case EShape.ColdFormedI2CWithoutLips:
                case EShape.ColdFormedI2C:
                    member = new MemberBuiltUpI2007(m_designCode,(ISectionColdFormedI2CWithoutLips)section, material, length);
                    break;

                case EShape.ColdFormedCylindricalTube:
                    member = new MemberTubular2007(m_designCode,(ISectionColdFormedCylindricalTube)section, material, length);
                    break;

                case EShape.ColdFormedEqualLegAnglesWithoutLips:
                case EShape.ColdFormedEqualLegAngles:
                    member = new MemberL2007(m_designCode, (ISectionColdFormedEqualLegAnglesWithoutLips)section, material, length);
                    break;

                // Custom sections go to MemberCustom2007, which takes an ISectionCustom instead of
                // a shape-specific interface.
                case EShape.Custom:
                    member = new MemberCustom2007(m_designCode, (ISectionCustom)section, material, length);
                    break;

                // Any other shape throws System.Exception with the shape name in the message,
                // before a MemberDesign2007 is created.
                default:
                    throw new System.Exception($"The section type {section.Shape.ToString()} is not supported by the current AISI 2004 Design.  Unsupported sections must be entered as custom");
            }

            // Passing CreateMember itself as the clone delegate lets a later section change rerun
            // this shape dispatch with the same design code and calculator.
            return new MemberDesign2007(m_designCode, m_resultCalculator, member, CreateMember);
        }

        public IReferenceConverter ReferenceConverter
        {
            get
            {
                return m_referenceConverter;
            }
        }

        /// <summary>
        /// Returns a new, separate manager on each call.
        /// </summary>
        public IEffectiveSectionManager CreateEffectiveSectionManger()
        {
            return new EffectiveSectionManager();
        }
        #endregion
    }

    /// <summary>
    /// Adapts one Member2007 to CMemberDesign through the overrides below, using the design code
    /// and calculator of the code object that created it.
    /// </summary>
    internal class MemberDesign2007 : CMemberDesign<Member2007, IMemberDesignCriteria2007, Force, Forces, IMemberDesignResults2007>, IMemberDesign2007
    {
        #region Delegates
        /// <summary>
        /// Its signature matches AISI_2007Code.CreateMember, which is the method the code object
        /// passes in.
        /// </summary>
        public delegate IMemberDesign2007 CreateMember(ISection Section, Material Material, double Length);
        #endregion

        #region Fields
        private readonly Member2007 m_member;
        private readonly IDesignCode2007 m_designCode;
        private readonly CResultCalculator m_resultCalculator;
        /// <summary>
        /// Used only by CloneWithNewSection to build a replacement design.
        /// </summary>
        private readonly CreateMember m_createMember;
        #endregion

        #region Constructors
        public MemberDesign2007(IDesignCode2007 designCode, CResultCalculator resultCalculator, Member2007 member, CreateMember createMemberMethod)
            : base(member)
        {
            m_member = member;
            m_designCode = designCode;
            m_resultCalculator = resultCalculator;
            m_createMember = createMemberMethod;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Sizes every capacity and intermediate-result list from the number of forces.
        /// </summary>
        protected override IMemberDesignResults2007 CreateResults(Forces forces)
        {
            return new MemberDesignResults2007(forces);
        }

        /// <summary>
        /// Assigns the designers that are applicable to the specified member and force
        /// </summary>
        /// <param name="designers">List of designers that will be added</param>
        /// <param name="force">Force for which the designer is applicable</param>
        protected override void CreateDesigners(List<CDesigner<Member2007, Force, IMemberDesignResults2007>> designers, Force force)
        {
            // Stability is built first because the tension, compression, bending and
            // combined-forces designers take it as an input.
            var designerStability = new DesignerStability2007(m_designCode, m_resultCalculator, m_member, force);
            var designerAxialTension = new DesignerAxialTension2007(m_designCode, m_resultCalculator, m_member, force, designerStability);
            var designerCrippling = new DesignerCrippling2007(m_designCode, m_resultCalculator, m_member, force);
            var designerAxialCompression = new DesignerAxialCompression2007(m_designCode, m_resultCalculator, m_member, force, designerStability);
            var designerShear = new DesignerShear2007(m_designCode, m_resultCalculator, m_member, force);
            var designerBending = new DesignerBending2007(m_designCode, m_resultCalculator, m_member, force, designerStability);
            // Combined forces takes six other designers, so it has to be created after all of
            // them.
            var designerCombinedForces = new DesignerCombinedForces2007(m_designCode, m_resultCalculator, m_member, force, designerShear, designerBending, designerCrippling, designerAxialTension, designerAxialCompression, designerStability);
            var designerDimensionalLimits = new DesignerDimensionalLimits2007(m_designCode, m_resultCalculator, m_member, force);

            // Dimensional limits goes first, and every designer handed to another is added before
            // the one that uses it.
            designers.Add(designerDimensionalLimits);
            designers.Add(designerStability);
            designers.Add(designerAxialTension);
            designers.Add(designerCrippling);
            designers.Add(designerAxialCompression);
            designers.Add(designerShear);
            designers.Add(designerBending);
            designers.Add(designerCombinedForces);
        }

        /// <summary>
        /// Setup only recomputes the member's design criteria; the designers are built separately
        /// in CreateDesigners.
        /// </summary>
        protected override void SetupDesign() => m_member.UpdateDesignCriteria();

        /// <summary>
        /// Keeps the material and length and swaps only the section. The cast holds when the
        /// delegate is AISI_2007Code.CreateMember, which returns a MemberDesign2007 or throws.
        /// </summary>
        protected override CMemberDesign<Member2007, IMemberDesignCriteria2007, Force, Forces, IMemberDesignResults2007> CloneWithNewSection(ISection newSection) => (CMemberDesign<Member2007, IMemberDesignCriteria2007, Force, Forces, IMemberDesignResults2007>)m_createMember(newSection, m_member.Material, m_member.Length);

        #endregion
    }

    /// <summary>
    /// Holds one set of result objects per design, each sized to the number of forces, and serves
    /// them under both the 2007 and the 2004 result interfaces.
    /// </summary>
    internal class MemberDesignResults2007 : CMemberDesignResults<Force, Forces>, IMemberDesignResults2007, AISI2004.IMemberDesignResults2004
    {
        /// <summary>
        /// Slot indices into the base Capacities array; CAPACITIES_COUNT works out to 6, one past
        /// the last index.
        /// </summary>
        private const int AXIAL_TENSION_CAPACITIES = 0;
        private const int AXIAL_COMPRESSION_CAPACITIES = 1;
        private const int BENDING_CAPACITIES = 2;
        private const int SHEAR_CAPACITIES = 3;
        private const int CRIPPLING_CAPACITIES = 4;
        private const int COMBINED_FORCES_CAPACITIES = 5;
        private const int CAPACITIES_COUNT = COMBINED_FORCES_CAPACITIES + 1;

        private readonly AxialTensionCapacities2004 m_axialTensionCapacities;
        private readonly AxialCompressionCapacities2007 m_axialCompressionCapacities;
        private readonly BendingCapacities2007 m_bendingCapacities;
        private readonly ShearCapacities2004 m_shearCapacities;
        private readonly CripplingCapacities2004 m_cripplingCapacities;
        private readonly CombinedForcesCapacities2004 m_combinedForcesCapacities;

        /// <summary>
        /// Stability and dimensional limits have intermediate results only and no capacity slot.
        /// </summary>
        private readonly StabilityIntermediateResults2004 m_stabilityIntermediateResults;
        private readonly AxialTensionIntermediateResults2004 m_axialTensionIntermediateResults;
        private readonly AxialCompressionIntermediateResults2007 m_axialCompressionIntermediateResults;
        private readonly BendingIntermediateResults2007 m_bendingIntermediateResults;
        private readonly ShearIntermediateResults2004 m_shearIntermediateResults;
        private readonly CripplingIntermediateResults2004 m_cripplingIntermediateResults;
        private readonly CombinedForcesIntermediateResults2004 m_combinedForcesIntermediateResults;
        private readonly DimensionalLimitsIntermediateResults2004 m_dimensionalLimitsIntermediateResults;

        public MemberDesignResults2007(Forces forces)
            : base(forces, CAPACITIES_COUNT)
        {
            m_stabilityIntermediateResults = new StabilityIntermediateResults2004(forces.Count);

            // Each capacity object is stored both in its field and in its Capacities slot, so the
            // typed getters and the base array point at the same instance.
            m_axialTensionCapacities = new AxialTensionCapacities2004(forces.Count);
            Capacities[AXIAL_TENSION_CAPACITIES] = m_axialTensionCapacities;
            m_axialTensionIntermediateResults = new AxialTensionIntermediateResults2004(forces.Count);

            m_axialCompressionCapacities = new AxialCompressionCapacities2007(forces.Count);
            Capacities[AXIAL_COMPRESSION_CAPACITIES] = m_axialCompressionCapacities;
            m_axialCompressionIntermediateResults = new AxialCompressionIntermediateResults2007(forces.Count);

            m_bendingCapacities = new BendingCapacities2007(forces.Count);
            Capacities[BENDING_CAPACITIES] = m_bendingCapacities;
            m_bendingIntermediateResults = new BendingIntermediateResults2007(forces.Count);

            m_shearCapacities = new ShearCapacities2004(forces.Count);
            Capacities[SHEAR_CAPACITIES] = m_shearCapacities;
            m_shearIntermediateResults = new ShearIntermediateResults2004(forces.Count);

            m_cripplingCapacities = new CripplingCapacities2004(forces.Count);
            Capacities[CRIPPLING_CAPACITIES] = m_cripplingCapacities;
            m_cripplingIntermediateResults = new CripplingIntermediateResults2004(forces.Count);

            m_combinedForcesCapacities = new CombinedForcesCapacities2004(forces.Count);
            Capacities[COMBINED_FORCES_CAPACITIES] = m_combinedForcesCapacities;
            m_combinedForcesIntermediateResults = new CombinedForcesIntermediateResults2004(forces.Count);

            m_dimensionalLimitsIntermediateResults = new DimensionalLimitsIntermediateResults2004(forces.Count);
        }

        public Bentley.Structural.AISISteelDesign.AISI2004.Results.IStabilityIntermediateResults2004 StabilityIntermediateResults
        {
            get
            {
                return m_stabilityIntermediateResults;
            }
        }

        public Bentley.Structural.AISISteelDesign.AISI2004.Results.IAxialTensionCapacities2004 AxialTensionCapacities
        {
            get
            {
                return m_axialTensionCapacities;
            }
        }

        public Bentley.Structural.AISISteelDesign.AISI2004.Results.IAxialTensionIntermediateResults2004 AxialTensionIntermediateResults
        {
            get
            {
                return m_axialTensionIntermediateResults;
            }
        }

        public Bentley.Structural.AISISteelDesign.AISI2004.Results.ICripplingCapacities2004 WebCripplingCapacities
        {
            get
            {
                return m_cripplingCapacities;
            }
        }

        public Bentley.Structural.AISISteelDesign.AISI2004.Results.ICripplingIntermediateResults2004 WebCripplingIntermediateResults
        {
            get
            {
                return m_cripplingIntermediateResults;
            }
        }

        public Bentley.Structural.AISISteelDesign.AISI2004.Results.IShearCapacities2004 ShearCapacities
        {
            get
            {
                return m_shearCapacities;
            }
        }

        public Bentley.Structural.AISISteelDesign.AISI2004.Results.IShearIntermediateResults2004 ShearIntermediateResults
        {
            get
            {
                return m_shearIntermediateResults;
            }
        }

        public Bentley.Structural.AISISteelDesign.AISI2007.Results.IBendingIntermediateResults2007 BendingIntermediateResults => m_bendingIntermediateResults;

        public IBendingCapacities2007 BendingCapacities => m_bendingCapacities;

        /// <summary>
        /// The explicit 2004 members return the same 2007 objects, so a 2004 reader sees the 2007
        /// bending and compression results.
        /// </summary>
        Bentley.Structural.AISISteelDesign.AISI2004.Results.IBendingCapacities2004 AISI2004.IMemberDesignResults2004.BendingCapacities => m_bendingCapacities;

        Bentley.Structural.AISISteelDesign.AISI2004.Results.IBendingIntermediateResults2004 AISI2004.IMemberDesignResults2004.BendingIntermediateResults => m_bendingIntermediateResults;

        public IAxialCompressionCapacities2007 AxialCompressionCapacities => m_axialCompressionCapacities;

        public IAxialCompressionIntermediateResults2007 AxialCompressionIntermediateResults => m_axialCompressionIntermediateResults;

        AISI2004.Results.IAxialCompressionCapacities2004 AISI2004.IMemberDesignResults2004.AxialCompressionCapacities => m_axialCompressionCapacities;

        AISI2004.Results.IAxialCompressionIntermediateResults2004 AISI2004.IMemberDesignResults2004.AxialCompressionIntermediateResults => m_axialCompressionIntermediateResults;

        public Bentley.Structural.AISISteelDesign.AISI2004.Results.ICombinedForcesCapacities2004 CombinedForcesCapacities
        {
            get
            {
                return m_combinedForcesCapacities;
            }
        }

        public Bentley.Structural.AISISteelDesign.AISI2004.Results.ICombinedForcesIntermediateResults2004 CombinedForcesIntermediateResults
        {
            get
            {
                return m_combinedForcesIntermediateResults;
            }
        }

        public Bentley.Structural.AISISteelDesign.AISI2004.Results.IDimensionalLimitsIntermediateResults2004 DimensionalLimitsIntermediateResults
        {
            get
            {
                return m_dimensionalLimitsIntermediateResults;
            }
        }
    }
}
