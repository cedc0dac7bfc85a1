/*
 * Builds the design objects for one design method and turns sections into member designs. The
 * constructor stores the method, creates one result calculator, then the reference chain, then the
 * design code. The design code's factors are chosen from the stored method, so the method must be
 * assigned before CreateDesignCode runs. CreateMember picks a member class from the section shape
 * and wraps it in a MemberDesign2016. That wrapper shares the design code and result calculator
 * and holds CreateMember itself, so a design can rebuild itself for another section.
 */
using System;

namespace Bentley.Structural.AISISteelDesign.AISI2016
{
    public class AISI_2016Code : IAISI_2016Code
	{
		#region Fields
		
		/// <summary>
		/// Read by CreateFactors during construction and fixed for the object's lifetime.
		/// </summary>
		private readonly EDesignMethod m_designMethod;
		private readonly DesignCode.IDesignCode2016 m_designCode;
		/// <summary>
		/// One calculator, shared by the design code and by every member design this object
		/// creates.
		/// </summary>
		private readonly SteelDesign.CResultCalculator m_resultCalculator;
		private readonly SteelDesign.IReferenceConverter m_referenceConverter;
		
	    #endregion

        #region Creation

        /// <summary>
        /// LRFD and ASD get their own factor sets; any other enum value falls through to the LRFD
        /// factors, so an unknown method is not rejected.
        /// </summary>
        protected virtual Factors CreateFactors()
        {
            switch ( m_designMethod )
            {
                case EDesignMethod.LRFD:
                    return new DesignCode.FactorsLRFD2016();
                case EDesignMethod.ASD:
                    return new DesignCode.FactorsASD2016();
            }
            return new DesignCode.FactorsLRFD2016();
        }

        /// <summary>
        /// Each edition's references object is built around the previous edition's: 2004 innermost,
        /// 2012 around it, 2016 outermost.
        /// </summary>
        protected virtual DesignCode.References2016 CreateReferences ()
        {
            return new DesignCode.References2016(new Bentley.Structural.AISISteelDesign.AISI2012.DesignCode.References2012(new AISI2004.DesignCode.References2004()));
        }

        /// <summary>
        /// Calls CreateFactors, which reads m_designMethod, so this depends on that field already
        /// being set.
        /// </summary>
        protected virtual DesignCode.IDesignCode2016 CreateDesignCode(SteelDesign.CResultCalculator calculator)
        {
            return new DesignCode.DesignCode2016(CreateFactors(), calculator);
        }

        #endregion

        #region Constructor
        /// <summary>
        /// The virtual creation methods are called from here, so an override runs before a derived
        /// class's constructor body has run.
        /// </summary>
        public AISI_2016Code (EDesignMethod designMethod)
		{
			m_designMethod = designMethod;
			m_resultCalculator = new SteelDesign.CResultCalculator();
			m_referenceConverter = CreateReferences();
			m_designCode = CreateDesignCode(m_resultCalculator);
		}
		#endregion

		#region Custom

		public Material CreateMaterial(string name)
        {
			return new Material(name);
		}
		
		public Forces CreateForces ( )
        {
			return new Forces ( );
		}

		/// <summary>
		/// Shapes with and without lips share a member class and are cast to the same section
		/// interface. For example, a ColdFormedCWithLips section must implement
		/// ISectionColdFormedCWithoutLips, or the cast throws InvalidCastException. Shapes not
		/// listed throw an exception that tells the caller to enter the section as Custom.
		/// </summary>
		public IMemberDesign2016 CreateMember(SteelSectionsLibrary.ISection section, Material material, double length)
        {
			Member.Member2016 memberDesign = null;
			switch ( section.Shape )
			{
				case SteelSectionsLibrary.EShape.ColdFormedC:
				case SteelSectionsLibrary.EShape.ColdFormedCWithLips:
					memberDesign = new Bentley.Structural.AISISteelDesign.AISI2016.Members.MemberC2016 ( m_designCode, (SteelSectionsLibrary.ISectionColdFormedCWithoutLips)section, material, length );
					break;
				case SteelSectionsLibrary.EShape.ColdFormedZWithoutLips:
				case SteelSectionsLibrary.EShape.ColdFormedZWithLips:
					memberDesign = new Bentley.Structural.AISISteelDesign.AISI2016.Members.MemberZ2016 ( m_designCode, (SteelSectionsLibrary.ISectionColdFormedZWithoutLips)section, material, length );
					break;
				case SteelSectionsLibrary.EShape.ColdFormedHatWithLips:
				case SteelSectionsLibrary.EShape.ColdFormedHat:
					memberDesign = new Bentley.Structural.AISISteelDesign.AISI2016.Members.MemberHat2016 ( m_designCode, (SteelSectionsLibrary.ISectionColdFormedHatWithoutLips)section, material, length );
					break;
				case SteelSectionsLibrary.EShape.ColdFormedRectangularTube:
				case SteelSectionsLibrary.EShape.ColdFormedSquareTube:
					memberDesign = new Bentley.Structural.AISISteelDesign.AISI2016.Members.MemberBox2016 ( m_designCode, (SteelSectionsLibrary.ISectionColdFormedRectangularTube)section, material, length );
					break;
				case SteelSectionsLibrary.EShape.ColdFormedI2CWithoutLips:
				case SteelSectionsLibrary.EShape.ColdFormedI2C:
					memberDesign = new Bentley.Structural.AISISteelDesign.AISI2016.Members.MemberBuiltUpI2016 ( m_designCode, (SteelSectionsLibrary.ISectionColdFormedI2CWithoutLips)section, material, length );
					break;
				case SteelSectionsLibrary.EShape.ColdFormedCylindricalTube:
					memberDesign = new Bentley.Structural.AISISteelDesign.AISI2016.Members.MemberTubular2016 ( m_designCode, (SteelSectionsLibrary.ISectionColdFormedCylindricalTube)section, material, length );
					break;
				case SteelSectionsLibrary.EShape.ColdFormedEqualLegAnglesWithoutLips:
				case SteelSectionsLibrary.EShape.ColdFormedEqualLegAngles:
					memberDesign = new Bentley.Structural.AISISteelDesign.AISI2016.Members.MemberL2016 ( m_designCode, (SteelSectionsLibrary.ISectionColdFormedEqualLegAnglesWithoutLips)section, material, length );
					break;
				case SteelSectionsLibrary.EShape.Custom:
					memberDesign = new Bentley.Structural.AISISteelDesign.AISI2016.Members.MemberCustom2016 ( m_designCode, (SteelSectionsLibrary.ISectionCustom)section, material, length );
					break;
				default:
					throw new Exception ( string.Format ( "The section type {0} is not supported by the current AISI 2016 Design. Unsupported sections must be entered as custom", section.Shape.ToString ( ) ) );
			}
			// Passing CreateMember as the factory lets the returned design build a replacement for
			// a new section through this same object and design code.
			return new MemberDesign2016 ( m_designCode, m_resultCalculator, memberDesign, CreateMember );
		}

		#endregion
		
		#region Properties

		public SteelDesign.IReferenceConverter ReferenceConverter
		{
			get
			{
				return m_referenceConverter;
			}
		}
		#endregion

		#region IAISI_2016Code Members

		/// <summary>
		/// Returns a new manager on each call; nothing is cached.
		/// </summary>
		public IEffectiveSectionManager CreateEffectiveSectionManger()
		{
			return new EffectiveSectionManager();
		}

		#endregion
	}
}
