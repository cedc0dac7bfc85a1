/*
 * Builds CSA S16-14 member-design objects. The constructor connects one result calculator to a
 * design code, and to a seismic code only when seismic design is requested. CreateMember then
 * picks the member class that matches the section shape and wraps it in a CMemberDesign14. That
 * wrapper passes the same design code and calculator to every designer it creates for each force,
 * so all checks report into one calculator. The wrapper also keeps CreateMember as a delegate, so
 * a member given a new section is rebuilt through the same factory and then receives the old
 * design criteria.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.Designer;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.Members;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.SeismicDesignCode;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;
using System;
using System.Collections.Generic;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14
{
    public class CCSA_S16_14Code : ICSA_S16_14Code
    {
        /// <summary>
        /// The single calculator handed to the design code, the seismic code and every member
        /// design, so references and results recorded by any of them land in the same object.
        /// </summary>
        private readonly CResultCalculator mResultCalculator;
        private readonly IDesignCode14 mDesignCode;
        /// <summary>
        /// Left null when the constructor's flag is false, yet CreateMember still passes it to
        /// every member it builds.
        /// </summary>
        private readonly ISeismicDesignCode14 mSeismicDesignCode;
        private readonly Boolean mIncludeSeismicDesign;
        private readonly IReferenceConverter m_referenceConverter;

        public IReferenceConverter ReferenceConverter => m_referenceConverter;

        /// <summary>
        /// These are factory hooks that a subclass can override. The constructor calls them, so an
        /// override runs before any derived constructor body and must not rely on fields set there.
        /// </summary>
        protected virtual CFactors CreateFactors()
        {
            return new CFactors14();
        }
        protected virtual IDesignCode14 CreateDesignCode(CResultCalculator calculator)
        {
            return new CDesignCodeCSA_S16_14(CreateFactors(), calculator);
        }
        protected virtual ISeismicDesignCode14 CreateSeismicDesignCode(CFactors Factors, CResultCalculator calculator)
        {
            return new CSeismicDesignCodeCSA_S16_14(Factors, calculator);
        }
        #region Конструкторы
        public CCSA_S16_14Code(Boolean IncludeSeismicDesign)
        {
            // Only the seismic code receives this instance. CreateDesignCode calls CreateFactors
            // again, so the design code and the seismic code each hold their own factors object.
            CFactors tempFactors = CreateFactors();


            // Created before either code because both codes take it as a constructor argument.
            this.mResultCalculator = new CResultCalculator();
            this.mDesignCode = CreateDesignCode(this.mResultCalculator);
            m_referenceConverter = new CReferencesCSA_S16_14();
            this.mIncludeSeismicDesign = IncludeSeismicDesign;
            if (IncludeSeismicDesign)
            {
                this.mSeismicDesignCode = CreateSeismicDesignCode(tempFactors, this.mResultCalculator);
            }
            
        }
        #endregion
        #region Методы
        public CMaterial CreateMaterial(String Name)
        {
            return new CMaterial(Name);
        }
        public CForces CreateForces()
        {
            return new CForces();
        }
        /// <summary>
        /// Each branch casts Section to the interface for its shape, so a section whose Shape
        /// disagrees with its real type throws InvalidCastException, and a null Section fails when
        /// Shape is read. For example, a Box section becomes a CMemberHollowRectangular14 built
        /// from ISectionBox.
        /// </summary>
        public IMemberDesign14 CreateMember(ISection Section, CMaterial Material, Double Length)
        {
            CMember14 Member = null;
            switch (Section.Shape)
            {
                case EShape.I:
                    Member = new CMemberI14(this.mDesignCode, this.mSeismicDesignCode, (ISectionI)Section, Material, Length);
                    break;
                case EShape.Angle:
                    Member = new CMemberL14(this.mDesignCode, this.mSeismicDesignCode, (ISectionL)Section, Material, Length);
                    break;
                case EShape.BuiltUpI:
                    Member = new CMemberBuiltUpI14(this.mDesignCode, this.mSeismicDesignCode, (ISectionBuiltUpI)Section, Material, Length);
                    break;
                case EShape.Box:
                    Member = new CMemberHollowRectangular14(this.mDesignCode, this.mSeismicDesignCode, (ISectionBox)Section, Material, Length);
                    break;
                case EShape.Tee:
                    Member = new CMemberT14(this.mDesignCode, this.mSeismicDesignCode, (ISectionT)Section, Material, Length);
                    break;
                case EShape.CircularTube:
                    Member = new CMemberHollowCircular14(this.mDesignCode, this.mSeismicDesignCode, (ISectionCH)Section, Material, Length);
                    break;
                case EShape.Channel:
                    Member = new CMemberC14(this.mDesignCode, this.mSeismicDesignCode, (ISectionC)Section, Material, Length);
                    break;
                case EShape.SolidRectangle:
                    Member = new CMemberFlatBar14(this.mDesignCode, this.mSeismicDesignCode, (ISectionRectangularBar)Section, Material, Length);
                    break;
                case EShape.SolidCircle:
                    Member = new CMemberRoundBar14(this.mDesignCode, this.mSeismicDesignCode, (ISectionCircularBar)Section, Material, Length);
                    break;
                case EShape.I2C:
                    Member = new CMemberI2C14(this.mDesignCode, this.mSeismicDesignCode, (ISectionI2C)Section, Material, Length);
                    break;
                case EShape.DoubleAngle:
                    Member = new CMemberT2L14(this.mDesignCode, this.mSeismicDesignCode, (ISectionDoubleAngle)Section, Material, Length);
                    break;
                case EShape.IWithCoverPlates:
                    Member = new CMemberIWithCoverPlates14(this.mDesignCode, this.mSeismicDesignCode, (ISectionIWithCoverPlates)Section, Material, Length);
                    break;
                case EShape.Zed:
                    Member = new CMemberZ14(this.mDesignCode, this.mSeismicDesignCode, (ISectionZ)Section, Material, Length);
                    break;
                case EShape.Custom:
                    Member = new CMemberCustom14(this.mDesignCode, this.mSeismicDesignCode, (ISectionCustom)Section, Material, Length);
                    break;
                // Any shape without a case is rejected, and the message tells the user to enter it
                // as Custom instead.
                default:
                    throw new Exception(String.Format("The section type {0} is not supported by CSA Design.  Unsupported sections must be entered as custom", Section.Shape.ToString()));
            }
            // Passing this method itself as the delegate lets the wrapper build replacement
            // members with the same codes, calculator and seismic flag.
            return new CMemberDesign14(this.mDesignCode, this.mResultCalculator, Member, this.mIncludeSeismicDesign, CreateMember);
        }
        #endregion
    }
    #region Subclasses
    /// <summary>
    /// Per-member driver. The generic base asks it for a results object and, for each force, for a
    /// list of designers that share this member, the design code and the calculator.
    /// </summary>
    internal class CMemberDesign14 : CMemberDesign<CMember14, IMemberDesignCriteria14, CForce, CForces, IMemberDesignResults14>, IMemberDesign14
    {
        #region Делегаты
        /// <summary>
        /// The signature matches CCSA_S16_14Code.CreateMember, which is the method the code object
        /// supplies.
        /// </summary>
        public delegate IMemberDesign14 CreateMember(ISection Section, CMaterial Material, double Length);
        #endregion
        #region Поля
        private readonly IDesignCode14 mDesignCode;
        private readonly CResultCalculator mResultCalculator;
        private readonly CMember14 mMember;
        private Boolean mIncludeSeismicDesign;
        private readonly CreateMember m_CreateMember;
        #endregion
        protected override IMemberDesignResults14 CreateResults(CForces Forces)
        {
            return new CMemberDesignResults14(Forces);
        }
        /// <summary>
        /// Creation order matters because the combined-forces and seismic designers take earlier
        /// designers as constructor arguments and so work from the same member and force as those
        /// designers.
        /// </summary>
        protected override void CreateDesigners(List<CDesigner<CMember14, CForce, IMemberDesignResults14>> Designers, CForce Force)
        {
            //Создаем каждый тип проверки
            CDesignerAxialCompression14 designerAxialCompression = new CDesignerAxialCompression14(this.mDesignCode, this.mResultCalculator, this.mMember, Force);
            CDesignerAxialTension14 designerAxialTension = new CDesignerAxialTension14(this.mDesignCode, this.mResultCalculator, this.mMember, Force);
            CDesignerBending14 designerBending = new CDesignerBending14(this.mDesignCode, this.mResultCalculator, this.mMember, Force);
            CDesignerShear14 designerShear = new CDesignerShear14(this.mDesignCode, this.mResultCalculator, this.mMember, Force);
            CDesignerStability14 designerStability = new CDesignerStability14(this.mDesignCode, this.mResultCalculator, this.mMember, Force);
            CDesignerCombinedForces14 designerCombinedForces = new CDesignerCombinedForces14(this.mDesignCode, this.mResultCalculator, this.mMember, Force, designerAxialTension, designerAxialCompression, designerBending, designerShear, designerStability);
            // The seismic designer is always built around the bending designer, but it is added to
            // the list only when the flag is set.
            CDesignerSeismicDesign14 designerSeismicDesign = new CDesignerSeismicDesign14(this.mDesignCode, this.mResultCalculator, this.mMember, Force, designerBending);

            //Добавляем их всех в коллекцию
            Designers.Add(designerAxialCompression);
            Designers.Add(designerAxialTension);
            Designers.Add(designerBending);
            Designers.Add(designerShear);
            Designers.Add(designerStability);
            // Added after the five basic checks whose designers it was given.
            Designers.Add(designerCombinedForces);

            if (this.mIncludeSeismicDesign)
            {
                Designers.Add(designerSeismicDesign);
            }
        }
        public CMemberDesign14(IDesignCode14 DesignCode, CResultCalculator ResultCalculator, CMember14 Member, Boolean IncludeSeismicDesign, CreateMember createMemberMethod) : base(Member)
        {
            this.mDesignCode = DesignCode;
            this.mResultCalculator = ResultCalculator;
            this.mMember = Member;
            this.mIncludeSeismicDesign = IncludeSeismicDesign;
            m_CreateMember = createMemberMethod;
        }

        /// <summary>
        /// Builds a design member for the new section through the stored factory, keeping the
        /// current material and length. It then copies this member's design criteria onto the new
        /// inner member so the checks keep their settings. The cast holds because the factory
        /// returns a CMemberDesign14.
        /// </summary>
        protected override CMemberDesign<CMember14, IMemberDesignCriteria14, CForce, CForces, IMemberDesignResults14> CloneWithNewSection(ISection newSection)
        {
            var newMember=m_CreateMember(newSection, mMember.Material, mMember.Length);
            var newDesignMember = (CMemberDesign14)newMember;
            mMember.CopyDesignCriteriaTo(newDesignMember.mMember);
            return newDesignMember;
        }
    }

    #endregion
}
