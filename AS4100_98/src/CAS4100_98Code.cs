namespace AS4100_98 {
	using ASSteelDesignLibrary;
	using SteelDesignLibrary;
	using SteelDesignLibrary.References;
	using SteelSectionsLibrary;

	public class CAS4100_98Code : IAS4100_98Code {
		private readonly CReferences mReferences;
		private readonly CResultCalculator mResultCalculator;
		private readonly IDesignCode mDesignCode;
		
		/// <summary>
		/// Called from the constructor, so an override runs before a derived class's constructor
		/// body and must not depend on state that body sets.
		/// </summary>
		protected virtual CReferences CreateReferences() {
			return new CReferences();
		}

		protected virtual IDesignCode CreateDesignCode(IReferenceList ReferenceList) {
			return new CDesignCode(ReferenceList);
		}

		/// <summary>
		/// References are made first because both the result calculator and the design code are
		/// built over that same object.
		/// </summary>
		public CAS4100_98Code() {
			mReferences = CreateReferences();
			mResultCalculator = new CResultCalculator(mReferences);
			mDesignCode = CreateDesignCode(mReferences);
		}

		public IMaterial CreateMaterial(string Name) {
			return new CMaterial(Name);
		}

		public IForces CreateForces() {
			return new CForces();
		}

		public IMemberDesign CreateMember(ISection Section, IMaterial Material, double Length) {
			CMember member = null;
			// Each case casts Section to the interface for its shape; if Shape disagrees with the
			// object's real type, the cast throws InvalidCastException.
			switch(Section.Shape) {
			case EShape.I:
				member = new CMemberI(mDesignCode, (ISectionI) Section, Material, Length);
				break;

			case EShape.Angle:
				member = new CMemberL(mDesignCode, (ISectionL) Section, Material, Length);
				break;

			case EShape.BuiltUpI:
				 member = new CMemberBuiltUpI(mDesignCode, (ISectionBuiltUpI)Section, Material, Length);
				 break;

			case EShape.Box:
				member = new CMemberRectHollow(mDesignCode, (ISectionBox) Section, Material, Length);
				break;
		
			case EShape.Tee:
				member = new CMemberT(mDesignCode, (ISectionT)Section, Material, Length);
				break;

			case EShape.CircularTube:
				member = new CMemberCircHollow(mDesignCode, (ISectionCH)Section, Material, Length);
				break;		

			case EShape.Channel:
				member = new CMemberC(mDesignCode, (ISectionC)Section, Material, Length);
				break;

			case EShape.Custom:
				member = new CMemberCustom(mDesignCode, (ISectionCustom)Section, Material, Length);
				break;

			// A shape without a case ends in an exception naming the shape, rather than in a null
			// member.
			default:
				throw new System.Exception(string.Format("The section type {0} is not supported by " +
				                                         "AS Design.  Unsupported sections must be entered" +
				                                         " as custom", Section.Shape.ToString()));
			}
			return new CMemberDesign(mDesignCode, mResultCalculator, member);
		}

		public ITaperedMemberDesign CreateTaperedMember(ISectionBuiltUpI Section, IMaterial Material, double Length) {
			CMemberBuiltUpTaperedI member = new CMemberBuiltUpTaperedI(mDesignCode, Section, Material, Length);
			return new CTaperedMemberDesign(mDesignCode, mResultCalculator, member);
		}

		public ITaperedMemberDesign CreateHaunchedMember(ISectionBuiltUpHaunchedI Section, IMaterial Material, double Length) {
			CMemberBuiltUpHaunchI member = new CMemberBuiltUpHaunchI(mDesignCode,Section, Material, Length);
			return new CTaperedMemberDesign(mDesignCode, mResultCalculator, member);
		}

		public double CalculateNom(double E, double I, double ke, double Length) {
			return mDesignCode.Nom(E, I, ke, Length);
		}

		public double CalculateCm(double Betam) {
			return mDesignCode.cm(Betam);
		}

		/// <summary>
		/// Reads and writes the flag on the references object that the result calculator and design
		/// code were built with.
		/// </summary>
		public bool IncludePrefixOnReferences {
			get { return mReferences.IncludePrefix; }
			set { mReferences.IncludePrefix = value; }
		}
	}
}
