/*
 * Runs CSA S16-19 steel member design. It builds the design code object, creates a design-info
 * object for each member (tapered or prismatic), and turns unmanaged structures into section and
 * material objects. Sections are first looked up in the shared SectionInfoTable by a unique ID
 * built from country code, section type and name. If the lookup misses, a section is built from
 * the raw property array. Material creation uses m_DesignCodeObj, so OnInitialize must succeed
 * before it, and OnResetDriver clears that field again.
 */
using SteelSectionsLibrary;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Bentley.SProStaad.SteelDesign.Common;
using Bentley.SProStaad.SteelDesign.Common.Helpers;
using Bentley.Structural.CSASteelDesign;
using Bentley.Structural.CSASteelDesign.CSA_S16_19;

namespace Bentley.SProStaad.SteelDesign.Codes.CSA_S16_19
{
    public class CSAS1619MemberDesignDriver : MemberDesignDriverBase
    {
        ICSA_S16_19Code m_DesignCodeObj = null;
        public ICSA_S16_19Code GetDesignCodeObject()
        {
            return m_DesignCodeObj;
        }

        protected override void OnInitialize(int iIncludeSeismic)
        {
            try
            {
                // Any positive flag turns seismic checks on; zero or a negative value turns them
                // off.
                m_DesignCodeObj = new CCSA_S16_19Code((iIncludeSeismic > 0) ? true : false);
                if (m_DesignCodeObj != null) 
                {
                    Bentley.Structural.CSASteelDesign.CSASteelDesign.TrackReferences(true);
                }
            }
            catch (Exception ex)
            {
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
                // The base class reports whether the current member is tapered, and that picks
                // which design-info type is built.
                if (!GetMemberTapered())
                {
                    return new CSAS1619MemberDesignInfo(memberNo, this);
                }
                else
                {
                    return new CSAS1619TaperedMemberDesignInfo(memberNo, this);
                }
            }
            catch (Exception ex)
            {
                LogExceptionMessage(string.Format("{0}", ex.Message));
            }

            return null;
        }

        public override int GetPermanentBytesPerMember()
        {
            // No per-member permanent storage is reserved for this code.
            return 0;
        }

        public ISection GetSectionObjectFromTable(IntPtr sectionData)
        {
            // sectionData must point to unmanaged memory laid out like SectionDataSTRUCT, and a
            // managed copy is read from it.
            MemberDesignInputStructs.SectionDataSTRUCT secStruct = (MemberDesignInputStructs.SectionDataSTRUCT)Marshal.PtrToStructure(sectionData, typeof(MemberDesignInputStructs.SectionDataSTRUCT));
            string strSectionID = SteelSectionHelper.GetUniqueSectionIdString(secStruct.iCountryCode, secStruct.iSectionType, secStruct.strSectionName);

            ISection section = null;
            // On a miss the new section is built but not added to the table, so a later call with
            // the same ID builds it again.
            if (!GetSectionObjectFromTable(strSectionID, ref section))
            {
                MemberDesignEnums.SectionTypes cSecType = EnumHelper.ParseEnumValue<MemberDesignEnums.SectionTypes>(secStruct.iSectionType);
                section = SteelSectionHelper.CreateSectionForMember(secStruct.strSectionName, cSecType, secStruct.iDesignCode, secStruct.daSectionProps);
            }

            return section;
        }

        public ISection GetTaperedSectionObjectFromTable(MemberDesignInputStructs.SectionDataSTRUCT secStruct, int iSectionindex)
        {
            MemberDesignEnums.SectionTypes cSecType = EnumHelper.ParseEnumValue<MemberDesignEnums.SectionTypes>(secStruct.iSectionType);
            // The tapered property step runs on the same property array before the section is
            // built from it, using the segment index and the section count.
            SteelSectionHelper.CalculateCurrentTaperedSectionProperty(secStruct.daSectionProps, cSecType, iSectionindex, secStruct.nSections, secStruct.iDesignCode);
            return SteelSectionHelper.CreateSectionForMember(secStruct.strSectionName, cSecType, secStruct.iDesignCode, secStruct.daSectionProps);
        }

        private bool GetSectionObjectFromTable(string sectionName, ref ISection sectionObj)
        {
            object obj = null;
            if (SectionInfoTable.TryGetValue(sectionName, out obj))
            {
                sectionObj = obj as ISection;
                // An entry that is not an ISection counts as a miss.
                return sectionObj != null;
            }

            return false;
        }


        public CMaterial GetMaterialObjectFromTable(IntPtr materialData)
        {
            MemberDesignInputStructs.MaterialDataSTRUCT matStruct = (MemberDesignInputStructs.MaterialDataSTRUCT)Marshal.PtrToStructure(materialData, typeof(MemberDesignInputStructs.MaterialDataSTRUCT));

            return CreateMaterialObject(matStruct);
        }

        private CMaterial CreateMaterialObject(MemberDesignInputStructs.MaterialDataSTRUCT matStruct)
        {
            // This throws if m_DesignCodeObj is null, for example before initialization or after a
            // reset. A null result from CreateMaterial is returned unchanged and skips the
            // property setup.
            CMaterial cMat = m_DesignCodeObj.CreateMaterial(matStruct.strMaterialName);

            if (cMat != null)
            {
                cMat.Fu = matStruct.dFu;
                // Both entries of the Fy array get the same yield strength.
                cMat.Fy[0] = matStruct.dFy;
                cMat.Fy[1] = matStruct.dFy;
                cMat.E     = matStruct.dE;
                cMat.G     = matStruct.dG;
                cMat.Mu    = matStruct.dMu;
                // Called only after every property has been set.
                cMat.FinishedBuilding();
            }

            return cMat;
        }

        private bool GetMaterialObjectFromTable(string materialName, ref CMaterial materialObj)
        {
            object obj = null;
            if (MaterialInfoTable.TryGetValue(materialName, out obj))
            {
                // As with the section lookup, an entry that is not a CMaterial is reported as not
                // found.
                materialObj = obj as CMaterial;
                return materialObj != null;
            }

            return false;
        }
    }
}
