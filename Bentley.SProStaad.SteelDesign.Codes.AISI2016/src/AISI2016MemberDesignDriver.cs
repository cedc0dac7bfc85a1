/*
 * Drives AISI 2016 member design. OnInitialize builds an ASD or LRFD code object,
 * CreateMemberDesignInfo creates per-member info objects, and pointers to marshalled section and
 * material blocks are turned into library objects. The code object field is shared state: it is
 * set during initialization and cleared by reset. Material creation reads it, so materials can
 * only be built after a successful initialization. Exceptions in initialization and member
 * creation are logged and not rethrown.
 */
using System;
using System.Runtime.InteropServices;
using Bentley.SProStaad.SteelDesign.Common;
using Bentley.SProStaad.SteelDesign.Common.Helpers;
using Bentley.Structural.AISISteelDesign;
using Bentley.Structural.AISISteelDesign.AISI2016;
using Bentley.Structural.SteelDesign;

namespace Bentley.SProStaad.SteelDesign.Codes.AISI2016
{
	public class AISI2016MemberDesignDriver : MemberDesignDriverBase
	{
		private IAISI_2016Code m_DesignCodeObj;

		public IAISI_2016Code GetDesignCodeObject()
		{
			return m_DesignCodeObj;
		}

		protected override void OnInitialize(int iIncludeSeismic)
		{
			try
			{
				// Any other DesignMethod value assigns nothing, so the field keeps its previous
				// value, which is null after a reset. Reference tracking is switched on only when
				// a code object exists.
				switch (base.DesignMethod)
				{
				case MemberDesignEnums.DesignMethodsTypes.ASD:
					m_DesignCodeObj = new AISI_2016Code(EDesignMethod.ASD);
					break;
				case MemberDesignEnums.DesignMethodsTypes.LRFD:
					m_DesignCodeObj = new AISI_2016Code(EDesignMethod.LRFD);
					break;
				}
				if (m_DesignCodeObj != null)
				{
					AISISteelDesign.TrackReferences(true);
				}
			}
			catch (Exception ex)
			{
				// The exception is swallowed, so the caller continues with the field possibly
				// still null.
				LogExceptionMessage(string.Format("{0}", ex.Message));
			}
		}

		protected override void OnResetDriver()
		{
			m_DesignCodeObj = null;
		}

		protected override MemberDesignInfoBase CreateMemberDesignInfo(long memberNo)
		{
			try
			{
				return new AISI2016MemberDesignInfo(memberNo, this);
			}
			catch (Exception ex)
			{
				LogExceptionMessage(string.Format("{0}", ex.Message));
			}
			// Reached only when construction threw; callers receive null.
			return null;
		}

		public override int GetPermanentBytesPerMember()
		{
			// A temporary instance built with null arguments serves only to report the per-member
			// result size.
			AISI2016MemberDesignResultInfo aISI2016MemberDesignResultInfo = new AISI2016MemberDesignResultInfo(null, null);
			return aISI2016MemberDesignResultInfo.GetPermanentBytesPerMemberResult();
		}

		public SteelSectionsLibrary.ISection GetSectionObjectFromTable(IntPtr ColdSectionData)
		{
			// The pointer must address a block laid out exactly like CFSectionDataSTRUCT. The
			// section type int is then parsed into the enum before the section is built.
			MemberDesignInputStructs.CFSectionDataSTRUCT cFSectionDataSTRUCT = (MemberDesignInputStructs.CFSectionDataSTRUCT)Marshal.PtrToStructure(ColdSectionData, typeof(MemberDesignInputStructs.CFSectionDataSTRUCT));
			MemberDesignEnums.ColdFormedSectionTypes sectionType = EnumHelper.ParseEnumValue<MemberDesignEnums.ColdFormedSectionTypes>(cFSectionDataSTRUCT.iSectionType);
			return SteelSectionHelper.CreateCFSectionForMember(cFSectionDataSTRUCT.strSectionName, sectionType, cFSectionDataSTRUCT.iDesignCode, cFSectionDataSTRUCT.daSectionProps);
		}

		/// <summary>
		/// Returns true only when the name is present and its value is an ISection. A present key
		/// holding another type sets sectionObj to null and returns false. A missing key leaves
		/// sectionObj untouched.
		/// </summary>
		private bool GetSectionObjectFromTable(string sectionName, ref SteelSectionsLibrary.ISection sectionObj)
		{
			object value = null;
			if (base.SectionInfoTable.TryGetValue(sectionName, out value))
			{
				sectionObj = value as SteelSectionsLibrary.ISection;
				return sectionObj != null;
			}
			return false;
		}

		public Material GetMaterialObjectFromTable(IntPtr materialData)
		{
			MemberDesignInputStructs.MaterialDataSTRUCT matStruct = (MemberDesignInputStructs.MaterialDataSTRUCT)Marshal.PtrToStructure(materialData, typeof(MemberDesignInputStructs.MaterialDataSTRUCT));
			return CreateMaterialObject(matStruct);
		}

		private Material CreateMaterialObject(MemberDesignInputStructs.MaterialDataSTRUCT matStruct)
		{
			// Depends on m_DesignCodeObj set by OnInitialize; if it is null, this call throws
			// NullReferenceException.
			Material material = m_DesignCodeObj.CreateMaterial(matStruct.strMaterialName);
			if (material != null)
			{
				material.Fy = matStruct.dFy;
				material.Fu = matStruct.dFu;
				material.E = matStruct.dE;
				material.G = matStruct.dG;
				material.Mu = matStruct.dMu;
				// All five properties are assigned before FinishedBuilding. A null material from
				// the code object is returned as is, without these steps.
				material.FinishedBuilding();
			}
			return material;
		}

		/// <summary>
		/// Same lookup rules as the section lookup: the result is false with materialObj nulled
		/// when the value is not a Material, and false with materialObj unchanged when the name is
		/// absent.
		/// </summary>
		private bool GetMaterialObjectFromTable(string materialName, ref Material materialObj)
		{
			object value = null;
			if (base.MaterialInfoTable.TryGetValue(materialName, out value))
			{
				materialObj = value as Material;
				return materialObj != null;
			}
			return false;
		}
	}
}
