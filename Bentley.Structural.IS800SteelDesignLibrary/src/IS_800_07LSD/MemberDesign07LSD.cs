/*
 * Ties one member to its per-force design checks and to their result storage. MemberDesign07LSD
 * gives the CMemberDesign base one results object per force set. For each force it also supplies a
 * fixed chain of seven designers that share the design code, result calculator and member, with
 * later designers taking earlier ones as inputs. MemberDesignResults07LSD allocates one capacities
 * object per check, each sized to the number of forces, and stores each in a fixed slot of the
 * base Capacities array. It links most of them to intermediate-results objects, which its
 * properties expose. Moving to another section goes through the CreateMember delegate supplied at
 * construction.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Designers;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;
using System.Collections.Concurrent;
using Bentley.Structural.Threading;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD
{

    class MemberDesign07LSD : CMemberDesign<Member07LSD,IMemberDesignCriteria07LSD, CForce, CForces, IMemberDesignResults07LSD>, IMemberDesign07LSD
    {
        readonly IDesignCode07LSD m_designCode;
        readonly CResultCalculator m_resultCalculator;
        readonly Member07LSD m_member;
        /// <summary>
        /// Factory for a fresh design. IS_800_07CodeLSD passes its own CreateMember here, so clones
        /// go through the same shape switch.
        /// </summary>
        readonly CreateMember m_CreateMember;

        /// <summary>
        /// Creates a new results object on each call, sized from forces.Count, so two force sets
        /// never share result storage.
        /// </summary>
        protected override IMemberDesignResults07LSD CreateResults(CForces forces)
        {
            return new MemberDesignResults07LSD(forces);
        }

        /// <summary>
        /// Builds a new set of designers for each force. Construction follows dependencies:
        /// compression takes the classification designer; bending takes shear and classification;
        /// combined forces takes tension, compression, bending, shear and classification; seismic
        /// takes tension, compression and classification. The Add order also places every designer
        /// after each designer it was given. Reordering the Add calls could put a designer ahead of
        /// an input it depends on.
        /// </summary>
        protected override void CreateDesigners(List<CDesigner<Member07LSD, CForce, IMemberDesignResults07LSD>> designers, CForce force)
        {
            DesignerSectionClassification07LSD SectionClassificationDesigner = new DesignerSectionClassification07LSD(m_designCode, m_resultCalculator, m_member, force);
            DesignerAxialTension07LSD AxialTensionDesigner = new DesignerAxialTension07LSD(m_designCode, m_resultCalculator, m_member, force);
            DesignerAxialCompression07LSD AxialCompressionDesigner = new DesignerAxialCompression07LSD(m_designCode, m_resultCalculator, m_member, force, SectionClassificationDesigner);
            DesignerShear07LSD ShearDesigner = new DesignerShear07LSD(m_designCode, m_resultCalculator, m_member, force);
            DesignerBending07LSD BendingDesigner = new DesignerBending07LSD(m_designCode, m_resultCalculator, m_member, force, ShearDesigner, SectionClassificationDesigner);
            DesignerCombinedForces07LSD CombinedForcesDesigner = new DesignerCombinedForces07LSD(m_designCode, m_resultCalculator, m_member, force, AxialTensionDesigner, AxialCompressionDesigner, BendingDesigner, ShearDesigner, SectionClassificationDesigner);
            DesignerSeismic07LSD SeismicDesigner = new DesignerSeismic07LSD(m_designCode, m_resultCalculator, m_member, force, AxialTensionDesigner, AxialCompressionDesigner, SectionClassificationDesigner);
            designers.Add(SectionClassificationDesigner);
            designers.Add(AxialTensionDesigner);
            designers.Add(AxialCompressionDesigner);
            designers.Add(ShearDesigner);
            designers.Add(BendingDesigner);
            designers.Add(CombinedForcesDesigner);
            designers.Add(SeismicDesigner);
        }

        /// <summary>
        /// The member goes to the base and is also kept in m_member for the designers and for
        /// CloneWithNewSection.
        /// </summary>
        public MemberDesign07LSD(IDesignCode07LSD designCode, CResultCalculator resultCalculator, Member07LSD member, CreateMember createMemberMethod)
            : base(member)
        {
            m_designCode = designCode;
            m_resultCalculator = resultCalculator;
            m_member = member;
            m_CreateMember = createMemberMethod;
        }

        protected override CMemberDesign<Member07LSD, IMemberDesignCriteria07LSD, CForce, CForces, IMemberDesignResults07LSD> CloneWithNewSection(ISection newSection)
        {
            // Rebuilds the design from scratch with the new section, keeping this member's
            // material and length. The delegate's result must be a MemberDesign07LSD. Otherwise
            // either the direct cast here throws, or the as-cast below yields null and the member
            // access fails.
            CMemberDesign<Member07LSD, IMemberDesignCriteria07LSD, CForce, CForces, IMemberDesignResults07LSD> ret = (CMemberDesign<Member07LSD, IMemberDesignCriteria07LSD, CForce, CForces, IMemberDesignResults07LSD>)m_CreateMember(newSection, m_member.Material, m_member.Length);

            MemberDesign07LSD retAs07LSD = ret as MemberDesign07LSD;
            // The factory takes no design criteria, so they are copied across explicitly. Without
            // this step the clone would start with whatever criteria a new member receives.
            m_member.CopyDesignCriteriaTo(retAs07LSD.m_member);
            return ret;
        }

        /// <summary>
        /// Has the same signature as IS_800_07CodeLSD.CreateMember, so that method can be passed
        /// directly.
        /// </summary>
        public delegate IMemberDesign07LSD CreateMember(ISection Section, Material Material, double Length);
    }

    class MemberDesignResults07LSD : CMemberDesignResults<CForce, CForces>, IMemberDesignResults07LSD
    {
        /// <summary>
        /// Slot indices into the base Capacities array. CAPACITIES_COUNT is passed to the base
        /// constructor and must exceed every slot index.
        /// </summary>
        const int SECTION_CLASSIFICATION = 0;
        const int AXIAL_TENSION_CAPACITIES = 1;
        const int AXIAL_COMPRESSION_CAPACITIES = 2;
        const int BENDING_CAPACITIES = 3;
        const int SHEAR_CAPACITIES = 4;
        const int COMBINED_FORCES_CAPACITIES = 5;
        const int SEISMIC_CAPACITIES = 6;
        const int CAPACITIES_COUNT = 7;

        readonly SectionClassificationCapacities07LSD m_sectionClassificationCapacities;
        readonly SectionClassificationIntermediateResults07LSD m_sectionClassificationIntermediateResults;
        readonly AxialTensionCapacities07LSD m_axialTensionCapacities;
        readonly AxialCompressionCapacities07LSD m_axialCompressionCapacities;
        readonly BendingCapacities07LSD m_bendingcapacities;
        readonly ShearCapacities07LSD m_shearCapacities;
        readonly CombinedForcesCapacities07LSD m_combinedForcesCapacities;
        readonly SeismicDesignCapacities07LSD m_seismicCapacities;

        readonly AxialTensionIntermediateResults07LSD m_axialTensionIntermediateResults;
        readonly AxialCompressionIntermediateResults07LSD m_axialCompressionIntermediateResults;
        readonly ShearIntermediateResults07LSD m_shearIntermediateResults;
        readonly BendingIntermediateResults07LSD m_bendingIntermediateResults;
        readonly CombinedForcesIntermediateResults07LSD m_combinedForcesIntermediateResults;
        readonly SeismicIntermediateResults07LSD m_seismicIntermediateResults;
        
        /// <summary>
        /// Every capacities and intermediate-results object is sized by the force count, giving one
        /// entry per force. Each capacities object is stored in its slot and, except for section
        /// classification, linked to its intermediate results through AddLinkedIntermediateResults.
        /// </summary>
        public MemberDesignResults07LSD(CForces forces)
            : base(forces, CAPACITIES_COUNT)
        {
            m_sectionClassificationCapacities = new SectionClassificationCapacities07LSD(forces.Count);
            Capacities[SECTION_CLASSIFICATION] = m_sectionClassificationCapacities;

            // Unlike the other intermediate results, this one is linked to no capacities object
            // and is reachable only through SectionClassificatioIntermediateResults.
            m_sectionClassificationIntermediateResults = new SectionClassificationIntermediateResults07LSD(forces.Count);

            m_axialTensionCapacities = new AxialTensionCapacities07LSD(forces.Count);
            Capacities[AXIAL_TENSION_CAPACITIES] = m_axialTensionCapacities;

            m_axialTensionIntermediateResults = new AxialTensionIntermediateResults07LSD(forces.Count);
            m_axialTensionCapacities.AddLinkedIntermediateResults(m_axialTensionIntermediateResults);

            m_axialCompressionCapacities = new AxialCompressionCapacities07LSD(forces.Count);
            Capacities[AXIAL_COMPRESSION_CAPACITIES] = m_axialCompressionCapacities;

            m_axialCompressionIntermediateResults = new AxialCompressionIntermediateResults07LSD(forces.Count);
            m_axialCompressionCapacities.AddLinkedIntermediateResults(m_axialCompressionIntermediateResults);

            m_bendingcapacities = new BendingCapacities07LSD(forces.Count);
            Capacities[BENDING_CAPACITIES] = m_bendingcapacities;

            m_bendingIntermediateResults = new BendingIntermediateResults07LSD(forces.Count);
            m_bendingcapacities.AddLinkedIntermediateResults(m_bendingIntermediateResults);

            m_shearCapacities = new ShearCapacities07LSD(forces.Count);
            Capacities[SHEAR_CAPACITIES] = m_shearCapacities;

            m_shearIntermediateResults = new ShearIntermediateResults07LSD(forces.Count);
            m_shearCapacities.AddLinkedIntermediateResults(m_shearIntermediateResults);

            m_combinedForcesCapacities = new CombinedForcesCapacities07LSD(Forces.Count);
            Capacities[COMBINED_FORCES_CAPACITIES] = m_combinedForcesCapacities;

            m_combinedForcesIntermediateResults = new CombinedForcesIntermediateResults07LSD(Forces.Count);
            m_combinedForcesCapacities.AddLinkedIntermediateResults(m_combinedForcesIntermediateResults);

            m_seismicCapacities = new SeismicDesignCapacities07LSD(Forces.Count);
            Capacities[SEISMIC_CAPACITIES] = m_seismicCapacities;

            m_seismicIntermediateResults = new SeismicIntermediateResults07LSD(Forces.Count);
            m_seismicCapacities.AddLinkedIntermediateResults(m_seismicIntermediateResults);
        }

        /// <summary>
        /// These properties return the same objects that sit in the Capacities slots, so reading
        /// through a property or through a slot gives the same data.
        /// </summary>
        public ISectionClassificaionCapacities07LSD SectionClassificationCapacities
        {
            get
            {
                return m_sectionClassificationCapacities;
            }
        }

        public ISectionClassificationIntermediateResults07LSD SectionClassificatioIntermediateResults
        {
            get
            {
                return m_sectionClassificationIntermediateResults;
            }
        }

        public IAxialTensionCapacities07LSD AxialTensionCapacities
        {
            get
            {
                return m_axialTensionCapacities;
            }
        }

        public IAxialTensionIntermediateResults07LSD AxialTensionIntermediateResults
        {
            get
            {
                return m_axialTensionIntermediateResults;
            }
        }

        public IAxialCompressionCapacities07LSD
            AxialCompressionCapacities
        {
            get
            {
                return m_axialCompressionCapacities;
            }
        }

        public IAxialCompressionIntermediateResults07LSD
            AxialCompressionIntermediateResults
        {
            get
            {
                return m_axialCompressionIntermediateResults;
            }
        }

        public IShearCapacities07LSD ShearCapacities
        {
            get
            {
                return m_shearCapacities;
            }
        }

        public IShearIntermediateResults07LSD ShearIntermediateResults
        {
            get
            {
                return m_shearIntermediateResults;
            }
        }
        
        public IBendingCapacities07LSD BendingCapacities
        {
            get
            {
                return m_bendingcapacities;
            }
        }
        
        public IBendingIntermediateResults07LSD BendingIntermediateResults
        {
            get
            {
                return m_bendingIntermediateResults;
            }
        }

        public ICombinedForcesCapacities07LSD CombinedForcesCapacities
        {
            get
            {
                return m_combinedForcesCapacities;
            }
        }

        public ICombinedForcesIntermediateResults07LSD CombinedForcesIntermediateResults
        {
            get
            {
                return m_combinedForcesIntermediateResults;
            }
        }

        public ISeismicCapacities07LSD SeismicCapacities
        {
            get
            {
                return m_seismicCapacities;
            }
        }
        public ISeismicIntermediateResults07LSD SeismicIntermediateResults
        {
            get
            {
                return m_seismicIntermediateResults;
            }
        }
    }
}
