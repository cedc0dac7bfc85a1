/*
 * Gives the working-stress member types a common base on top of the limit-state Member07LSD,
 * passing the design code, section, material and length straight to its constructor. Subclasses
 * implement UpdateDesignCriteria to push criteria into whatever they wrap, and may override
 * IsHotRolled, which answers true unless overridden.
 */
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Member
{
	internal abstract class Member07WSD : Member07LSD, IMemberDesignCriteria07WSD
	{
		private readonly IDesignCode07WSD m_designCode;
		private readonly ISection m_section;
		private readonly Material m_material;
		private readonly double m_length;

		public Member07WSD(IDesignCode07WSD designCode, ISection section, Material material, double length)
			: base(designCode, section, material, length)
		{
            m_designCode = designCode;
            // Reads Length back from the base after its constructor has run, so this field holds
            // the base's value rather than the raw argument.
            m_length = base.Length;
            m_material = material;
            m_section = section;
		}

		/// <summary>
		/// Copies the design criteria to MemberDesignCriteria.
		/// </summary>
		/// <param name="MemberDesignCriteria">MemberDesignCriteria to which the current
		/// design criteria is to be copied to.</param>
		public void CopyDesignCriteriaTo(IMemberDesignCriteria07WSD MemberDesignCriteria)
		{
			base.CopyDesignCriteriaTo(MemberDesignCriteria);
		}

		protected virtual bool IsHotRolled()
		{
			return true;
		}

        public abstract void UpdateDesignCriteria();

    }		
}
