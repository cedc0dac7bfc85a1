/*
 * Creates materials, force sets and member design objects for this code. CreateMember picks a
 * member class from the section's Shape, casts the section to that shape's interface and passes in
 * the shared design code and seismic design code. It then wraps the member in a CMemberDesign09.
 * The wrapper also receives CreateMember as a delegate, so it can later rebuild itself for another
 * section through this same switch.
 */
using SteelSectionsLibrary;

using Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode;

using Bentley.Structural.CSASteelDesign.CSA_S16_14.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09 
{
    public partial class CCSA_S16_09Code
    {
        /// <summary>
        /// Each call builds a new material from the name alone; nothing here caches materials by
        /// name.
        /// </summary>
        public CMaterial CreateMaterial(string Name)
        {
            return new CMaterial(Name);
        }

        public CForces CreateForces()
        {
            return new CForces();
        }

        /// <summary>
        /// Each case casts Section to the interface that matches its Shape, so a section reporting
        /// EShape.Box must implement ISectionBox. If the runtime type does not implement that
        /// interface, the cast throws InvalidCastException.
        /// </summary>
        public IMemberDesign09 CreateMember(ISection Section, CMaterial Material, double Length)
        {
            Member.CMember09 Member = null;

            switch (Section.Shape)
            {
                case EShape.I:
                    Member = new Members.CMemberI09(mDesignCode, mSeismicDesignCode, (ISectionI)Section, Material, Length);
                    break;
                case EShape.Angle:
                    Member = new Members.CMemberL09(mDesignCode, mSeismicDesignCode, (ISectionL)Section, Material, Length);
                    break;
                case EShape.BuiltUpI:
                    Member = new Members.CMemberBuiltUpI09(mDesignCode, mSeismicDesignCode, (ISectionBuiltUpI)Section, Material, Length);
                    break;
                case EShape.Box:
                    Member = new Members.CMemberHollowRectangular09(mDesignCode, mSeismicDesignCode, (ISectionBox)Section, Material, Length);
                    break;
                case EShape.Tee:
                    Member = new Members.CMemberT09(mDesignCode, mSeismicDesignCode, (ISectionT)Section, Material, Length);
                    break;
                case EShape.CircularTube:
                    Member = new Members.CMemberHollowCircular09(mDesignCode, mSeismicDesignCode, (ISectionCH)Section, Material, Length);
                    break;
                case EShape.Channel:
                    Member = new Members.CMemberC09(mDesignCode, mSeismicDesignCode, (ISectionC)Section, Material, Length);
                    break;
                case EShape.SolidRectangle:
                    Member = new Members.CMemberFlatBar09(mDesignCode, mSeismicDesignCode, (ISectionRectangularBar)Section, Material, Length);
                    break;
                case EShape.SolidCircle:
                    Member = new Members.CMemberRoundBar09(mDesignCode, mSeismicDesignCode, (ISectionCircularBar)Section, Material, Length);
                    break;
                case EShape.I2C:
                    Member = new Members.CMemberI2C09(mDesignCode, mSeismicDesignCode, (ISectionI2C)Section, Material, Length);
                    break;
                case EShape.DoubleAngle:
                    Member = new Members.CMemberT2L09(mDesignCode, mSeismicDesignCode, (ISectionDoubleAngle)Section, Material, Length);
                    break;
                case EShape.IWithCoverPlates:
                    Member = new Members.CMemberIWithCoverPlates09(mDesignCode, mSeismicDesignCode, (ISectionIWithCoverPlates)Section, Material, Length);
                    break;
                case EShape.Zed:
                    Member = new Members.CMemberZ09(mDesignCode, mSeismicDesignCode, (ISectionZ)Section, Material, Length);
                    break;
                case EShape.Custom:
                    Member = new Members.CMemberCustom09(mDesignCode, mSeismicDesignCode, (ISectionCustom)Section, Material, Length);
                    break;
                // Any Shape not listed here throws. The message tells the user to enter such
                // sections as EShape.Custom, which the case just above handles through
                // ISectionCustom.
                default:
                    throw new System.Exception(string.Format("The section type {0} is not supported by CSA Design.  Unsupported sections must be entered as custom", Section.Shape.ToString()));
            }

            // The member gets mSeismicDesignCode even when it is null; the wrapper's
            // mIncludeSeismicDesign decides whether the seismic designer runs. The method group
            // CreateMember becomes the wrapper's factory delegate for CloneWithNewSection.
            return new CMemberDesign09(mDesignCode, mResultCalculator, Member, mIncludeSeismicDesign, CreateMember);
        }
    }
}
