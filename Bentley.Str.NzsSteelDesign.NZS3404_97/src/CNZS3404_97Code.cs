using SteelSectionsLibrary;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Members;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Str.NzsSteelDesign.NZS3404_97.TaperedMembers;
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Structural.SteelDesign;
using System;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97
{
    public class CNZS3404_97Code : INZS3404_97Code
    {
        private readonly IReferenceConverter mReferenceConverter;
        private readonly CResultCalculator mResultCalculator;
        private readonly IDesignCode97 mDesignCode;

        protected virtual IReferenceConverter CreateReferences()
        {
            return mReferenceConverter;
        }

        /// <summary>
        /// Virtual hook called from the constructor, so an override runs before any derived
        /// constructor body and cannot rely on fields that body sets.
        /// </summary>
        protected virtual IDesignCode97 CreateDesignCode(CResultCalculator calculator)
        {
            return new CDesignCode97(calculator);
        }

        public CNZS3404_97Code()
        {
            mResultCalculator = new CResultCalculator();
            mReferenceConverter = new CReferences97();
            // Every construction resets the process-wide units to N_mm, overriding any value set
            // earlier through NZSSteelDesign.Configuration.
            UnitConversions.Units.Current = UnitConversions.EUnits.N_mm;
            mDesignCode = CreateDesignCode(mResultCalculator);
        }

        public CMaterial CreateMaterial(string Name)
        {
            return new CMaterial(Name);
        }

        public CForces CreateForces()
        {
            return new CForces();
        }

        /// <summary>
        /// Any shape outside the eight handled cases throws. The member design receives
        /// CreateMember itself so it can build a replacement for a new section.
        /// </summary>
        public IMemberDesign97 CreateMember(ISection Section, CMaterial Material, double Length)
        {
            CMember97 member = null;
            switch (Section.Shape)
            {
                case EShape.I: 
                    member = new CMemberI97(mDesignCode, Section as ISectionI, Material, Length);
                    break;
                case EShape.Angle:
                    member = new CMemberL97(mDesignCode, Section as ISectionL, Material, Length);
                    break;
                case EShape.BuiltUpI:
                    member = new CMemberBuiltUpI97(mDesignCode, Section as ISectionBuiltUpI, Material, Length);
                    break;
                case EShape.Box:
                    member = new CMemberRectHollow97(mDesignCode, Section as ISectionBox, Material, Length);
                    break;
                case EShape.Tee:
                    member = new CMemberT97(mDesignCode, Section as ISectionT, Material, Length);
                    break;
                case EShape.CircularTube:
                    member = new CMemberCircHollow97(mDesignCode, Section as ISectionCH, Material, Length);
                    break;
                case EShape.Channel:
                    member = new CMemberC97(mDesignCode, Section as ISectionC, Material, Length);
                    break;
                case EShape.Custom:
                    member = new CMemberCustom97(mDesignCode, Section as ISectionCustom, Material, Length);
                    break;
                default:
                    throw new Exception(string.Format("The section type {0} is not supported by NZS Design.  Unsupported sections must be entered as custom", Section.Shape.ToString()));
            }
            return new CMemberDesign97(mDesignCode, mResultCalculator, member, CreateMember);
        }

        public ITaperedMemberDesign97 CreateTaperedMember(ISectionBuiltUpI Section, CMaterial Material, double Length)
        {
            CMemberBuiltUpTaperedI97 member = new CMemberBuiltUpTaperedI97(mDesignCode, Section, Material, Length);
            return new CTaperedMemberDesign97(mDesignCode, mResultCalculator, member, CreateTaperedMember);
        }

        public double CalculateNom(double E, double I, double ke, double Length)
        {
            return mDesignCode.Nom(E, I, ke, Length);
        }

        /// <summary>
        /// Only the r-axis transverse-load flag is passed to the design code's cm, together with
        /// the supplied Betam.
        /// </summary>
        public double CalculateCm(double Betam, CForce force)
        {
            return mDesignCode.cm(Betam, force.TransverseLoadr == ETransverseLoad.WithTransverseLoad);
        }

    }

}
