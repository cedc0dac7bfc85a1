/*
 * Serves as the entry point for IS 800 limit-state steel design. One instance owns a single result
 * calculator and one design code object, and every member it creates shares both. CreateMember
 * maps a section's shape to the matching member type. It then wraps that member in a
 * MemberDesign07LSD that also receives this factory's CreateMember method, so a later change of
 * section is rebuilt through the same shape switch. Construction also sets the global unit system,
 * so creating an instance affects unit-dependent code elsewhere.
 */
using System;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Members;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;
using UnitConversions;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD
{
    public class IS_800_07CodeLSD : IIS_800_07CodeLSD
    {
        /// <summary>
        /// Built once in the constructor from m_resultCalculator and handed to every member and
        /// member design this instance creates.
        /// </summary>
        readonly IDesignCode07LSD m_designCode;
        /// <summary>
        /// Shared with the design code and with each MemberDesign07LSD, so all of them work through
        /// the same calculator instance.
        /// </summary>
        readonly CResultCalculator m_resultCalculator;
        readonly IReferenceConverter m_referenceConverter;

        public IReferenceConverter ReferenceConverter
        {
            get { return m_referenceConverter; }
        }

        /// <summary>
        /// Called from the base constructor before Units.Current is set and before
        /// m_referenceConverter exists. An override therefore runs before the derived class's
        /// constructor body and can rely only on the calculator it is given.
        /// </summary>
        protected virtual IDesignCode07LSD CreateDesignCode(CResultCalculator calculator)
        {
            return new DesignCode07LSD(calculator);
        }

        public IS_800_07CodeLSD()
        {
            // The calculator must be created first because CreateDesignCode receives it.
            m_resultCalculator = new CResultCalculator();
            m_designCode = CreateDesignCode(m_resultCalculator);
            // Every construction sets Units.Current to kN_m, replacing whatever units were
            // current before.
            Units.Current = EUnits.kN_m;
            m_referenceConverter = new References07LSD();
        }

        public Material CreateMaterial(string name)
        {
            return new Material(name);
        }

        public CForces CreateForces()
        {
            return new CForces();
        }

        /// <summary>
        /// Each case casts section to the interface its Shape names, so a section whose Shape
        /// disagrees with its actual type throws InvalidCastException. Any shape without a case
        /// throws an Exception that asks for the section to be entered as custom. Material and
        /// length are passed through unchanged.
        /// </summary>
        public IMemberDesign07LSD CreateMember(ISection section, Material material, double length)
        {
            Member.Member07LSD member = null;

            switch (section.Shape)
            {
                case EShape.Angle:
                    member = new MemberL07LSD(m_designCode, (ISectionL)section, material, length);
                    break;
                case EShape.Box:
                    member = new MemberHollowRectangular07LSD(m_designCode, (ISectionBox)section, material, length);
                    break;
                case EShape.BuiltUpI:
                    member = new MemberBuiltUpI07LSD(m_designCode, (ISectionBuiltUpI)section, material, length);
                    break;
                case EShape.Channel:
                    member = new MemberC07LSD(m_designCode, (ISectionC)section, material, length);
                    break;
                case EShape.CircularTube:
                    member = new MemberHollowCircular07LSD(m_designCode, (ISectionCH)section, material, length);
                    break;
                case EShape.SolidCircle:
                    member = new MemberSolidCircular07LSD(m_designCode, (ISectionCircularBar)section, material, length);
                    break;
                case EShape.DoubleAngle:
                    member = new MemberT2L07LSD(m_designCode, (ISectionDoubleAngle)section, material, length);
                    break;
                case EShape.StarAngle:
                    member = new MemberStarAngle07LSD(m_designCode, (ISectionStarAngle)section, material, length);
                    break;
                case EShape.I:
                    member = new MemberI07LSD(m_designCode, (ISectionI)section, material, length);
                    break;
                case EShape.I2C:
                    member = new MemberI2C07LSD(m_designCode, (ISectionI2C)section, material, length);
                    break;
                case EShape.TwoCFaceToFace:
                    member = new MemberDoubleChannelF2F07LSD(m_designCode, (ISection2CFaceToFace)section, material, length);
                    break;
                case EShape.IWithCoverPlates:
                    member = new MemberIWithCoverPlates07LSD(m_designCode, (ISectionIWithCoverPlates)section, material, length);
                    break;
                case EShape.Tee:
                    member = new MemberT07LSD(m_designCode, (ISectionT)section, material, length);
                    break;
                case EShape.Custom:
                    member = new MemberCustom07LSD(m_designCode, (ISectionCustom)section, material, length);
                    break;
                default:
                    throw new Exception(string.Format("The section type {0} is not supported by the current IS 800 Design.  Unsupported sections must be entered as custom", section.Shape.ToString()));
            }

            // Passing CreateMember as a delegate lets CloneWithNewSection rebuild the design for a
            // new section through this same switch and the same shared design code.
            return new MemberDesign07LSD(m_designCode, m_resultCalculator, member, CreateMember);
        }
    }
}
