/*
 * Sets up the working-stress IS 800 design entry point and creates members for it. The constructor
 * creates one result calculator, builds the design code on it, switches the unit system to
 * kip-inch and creates the reference converter. CreateMember maps a section's shape to the
 * matching WSD member class, casting the section to that shape's interface. It then wraps the
 * member in a MemberDesign07WSD that shares the same design code and calculator. Materials and
 * force collections are returned unconfigured, for the caller to fill.
 */
using System;

using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.DesignCode;

using SteelDesign = Bentley.Structural.SteelDesign;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD
{
    public class IS_800_07CodeWSD: IIS_800_07CodeWSD, IIS_800Code<IMemberDesign07WSD, Member.IMemberDesignCriteria07WSD, CForce, CForces, IMemberDesignResults07WSD>
    {
        /// <summary>
        /// Built once in the constructor and passed to every member and member design this object
        /// creates, so they all share it.
        /// </summary>
        private readonly IDesignCode07WSD m_designCode;
        /// <summary>
        /// A single calculator is shared by the WSD design code, its inner LSD design code and
        /// every member design created here.
        /// </summary>
        private readonly SteelDesign.CResultCalculator m_resultCalculator;
        private readonly SteelDesign.IReferenceConverter m_referenceConverter;
        
        public SteelDesign.IReferenceConverter ReferenceConverter
        {
            get { return m_referenceConverter; }
        }

        /// <summary>
        /// The WSD code wraps an LSD design code built on the same calculator, so both record
        /// results into one calculator. This virtual method is called from the constructor, so an
        /// override in a derived class runs before that class's own constructor body and cannot
        /// rely on fields that body sets.
        /// </summary>
        protected virtual IDesignCode07WSD CreateDesignCode(SteelDesign.CResultCalculator calculator)
        {
            var code = new DesignCode07WSD(calculator, new IS_800_07LSD.DesignCode.DesignCode07LSD(calculator));
            return code;
        }
        
        public IS_800_07CodeWSD()
        {
            m_resultCalculator = new SteelDesign.CResultCalculator();
            m_designCode = CreateDesignCode(m_resultCalculator);

            // Set on the Units type rather than on this instance, so creating this code also
            // changes the unit system for any other code that reads Units.Current.
            UnitConversions.Units.Current = UnitConversions.EUnits.kip_in;

            m_referenceConverter = new References07WSD();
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
        /// Each case casts the section to the interface for its shape, so a section whose Shape
        /// does not match its actual type raises an InvalidCastException. Shapes not listed reach
        /// the default case and throw. The length is passed through unchanged.
        /// </summary>
        public IMemberDesign07WSD CreateMember(SteelSectionsLibrary.ISection section, Material material, double length)
        {
            Member.Member07WSD member = null;
            switch (section.Shape)
            {
                case SteelSectionsLibrary.EShape.Angle:
                    member = new Members.MemberL07WSD(m_designCode, (SteelSectionsLibrary.ISectionL)section, material, length);
                    break;

                case SteelSectionsLibrary.EShape.Box:
                    member = new Members.MemberHollowRectangular07WSD(m_designCode, (SteelSectionsLibrary.ISectionBox)section, material, length);
                    break;

                case SteelSectionsLibrary.EShape.BuiltUpI:
                    member = new Members.MemberBuiltUpI07WSD(m_designCode, (SteelSectionsLibrary.ISectionBuiltUpI)section, material, length);
                    break;

                case SteelSectionsLibrary.EShape.Channel:
                    member = new Members.MemberC07WSD(m_designCode, (SteelSectionsLibrary.ISectionC)section, material, length);
                    break;

                case SteelSectionsLibrary.EShape.CircularTube:
                    member = new Members.MemberHollowCircular07WSD(m_designCode, (SteelSectionsLibrary.ISectionCH)section, material, length);
                    break;

                case SteelSectionsLibrary.EShape.SolidCircle:
                    member = new Members.MemberSolidCircular07WSD(m_designCode, (SteelSectionsLibrary.ISectionCircularBar)section, material, length);
                    break;

                case SteelSectionsLibrary.EShape.DoubleAngle:
                    member = new Members.MemberT2L07WSD(m_designCode, (SteelSectionsLibrary.ISectionDoubleAngle)section, material, length);
                    break;

                case SteelSectionsLibrary.EShape.StarAngle:
                    member = new Members.MemberStarAngle07WSD(m_designCode, (SteelSectionsLibrary.ISectionStarAngle)section, material, length);
                    break;

                case SteelSectionsLibrary.EShape.I:
                    member = new Members.MemberI07WSD(m_designCode, (SteelSectionsLibrary.ISectionI)section, material, length);
                    break;

                case SteelSectionsLibrary.EShape.I2C:
                    member = new Members.MemberI2C07WSD(m_designCode, (SteelSectionsLibrary.ISectionI2C)section, material, length);
                    break;

                case SteelSectionsLibrary.EShape.TwoCFaceToFace:
                    member = new Members.MemberDoubleChannelF2F07WSD(m_designCode, (SteelSectionsLibrary.ISection2CFaceToFace)section, material, length);
                    break;

                case SteelSectionsLibrary.EShape.IWithCoverPlates:
                    member = new Members.MemberIWithCoverPlates07WSD(m_designCode, (SteelSectionsLibrary.ISectionIWithCoverPlates)section, material, length);
                    break;

                case SteelSectionsLibrary.EShape.Tee:
                    member = new Members.MemberT07WSD(m_designCode, (SteelSectionsLibrary.ISectionT)section, material, length);
                    break;

                case SteelSectionsLibrary.EShape.Custom:
                    member = new Members.MemberCustom07WSD(m_designCode, (SteelSectionsLibrary.ISectionCustom)section, material, length);
                    break;

                // The message directs unsupported shapes to be entered as Custom, which the Custom
                // case above handles through MemberCustom07WSD.
                default:
                    throw new Exception(string.Format("The section type {0} is not supported by the current IS 800 Design.  Unsupported sections must be entered as custom", section.Shape.ToString()));
            }
            // Passing CreateMember as a delegate lets the design object build further members
            // through this same shape switch, with the same design code and calculator.
            return new MemberDesign07WSD(m_designCode, m_resultCalculator, member, CreateMember);
        }
    }
}
