/*
 * Builds the AISC 360-10 design-code object for ASD or LRFD when the driver initializes, then uses
 * it to create per-member design info, sections and materials from data passed in as unmanaged
 * structs. OnInitialize has to run before any material is created, because CreateMaterialObject
 * asks the code object for the material, and OnResetDriver clears that object again. Section and
 * material reads marshal a pointer into a struct, parse the section type into an enum and hand the
 * values to SteelSectionHelper. Lookups by name go through the inherited SectionInfoTable and
 * MaterialInfoTable.
 */
using System;
using Bentley.SProStaad.SteelDesign.Common;
using Bentley.SProStaad.SteelDesign.Common.Helpers;
using Bentley.Structural.AiscSteelDesign;
using Bentley.Structural.AiscSteelDesign.AISC360_10;
using SteelSectionsLibrary;

namespace Bentley.SProStaad.SteelDesign.Codes.AISC.AISC360_10
{

    public class AISC36010MemberDesignDriver : MemberDesignDriverBase
    {
        #region Fields

        private IAISC360_10Code m_DesignCodeObj;

        #endregion

        #region Public Methods
        public IAISC360_10Code GetDesignCodeObject()
        {
            return m_DesignCodeObj;
        }
        #endregion

        #region Protected Methods

        protected override void OnInitialize(int iIncludeSeismic)
        {
            try
            {
                // For a DesignMethod other than ASD or LRFD, no case matches, so the code object
                // keeps its previous value (null after a reset) and reference tracking is not
                // turned on.
                switch (DesignMethod)
                {
                    case MemberDesignEnums.DesignMethodsTypes.ASD:
                        // Any positive iIncludeSeismic turns seismic provisions on; zero or a
                        // negative value turns them off.
                        m_DesignCodeObj = new CAISC360_10Code(EDesignMethod.ASD, iIncludeSeismic > 0) ;
                        break;
                    case MemberDesignEnums.DesignMethodsTypes.LRFD:
                        m_DesignCodeObj = new CAISC360_10Code(EDesignMethod.LRFD, iIncludeSeismic > 0) ;
                        break;
                }

                if (m_DesignCodeObj != null)
                {
                    AISCSteelDesign.TrackReferences(true);
                }
            }
            catch (Exception e)
            {
                // The exception is logged and not rethrown, so a failed construction leaves
                // m_DesignCodeObj unset without the caller being told.
                LogExceptionMessage($"{e.Message}");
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
                // The tapered flag picks the info type: false gives AISC36010MemberDesignInfo,
                // true gives AISC36010TaperedMemberDesignInfo, and both get this driver.
                if (!GetMemberTapered())
                {
                    return new AISC36010MemberDesignInfo(memberNo, this);
                }
                else
                {
                    return new AISC36010TaperedMemberDesignInfo(memberNo, this);
                }
            }
            catch (Exception e)
            {
                LogExceptionMessage($"{e.Message}");
            }

            // Reached only when construction threw and the exception was logged, so callers must
            // handle a null result.
            return null;
        }

        public override int GetPermanentBytesPerMember()
        {
            int totalBytes = 0;
            // The result info is built with null arguments only to ask how many bytes one member's
            // result needs, so the total is that single value.
            AISC36010MemberDesignResultInfo resultInfo = new AISC36010MemberDesignResultInfo(null, null);
            totalBytes += resultInfo.GetPermanentBytesPerMemberResult();
            return totalBytes;
        }

        #endregion

        #region Data Reading Methods

        public ISection GetSectionObjectFromTable(IntPtr sectionData)
        {
            MemberDesignInputStructs.SectionDataSTRUCT secData =
                (MemberDesignInputStructs.SectionDataSTRUCT)System.Runtime.InteropServices.Marshal.PtrToStructure(sectionData,
                    typeof(MemberDesignInputStructs.SectionDataSTRUCT));

            MemberDesignEnums.SectionTypes eSectionType =
                EnumHelper.ParseEnumValue<MemberDesignEnums.SectionTypes>(secData.iSectionType);

            return SteelSectionHelper.CreateSectionForMember(secData.strSectionName, eSectionType, secData.iDesignCode, secData.daSectionProps);
        }

        public ISection GetTaperedSectionObjectFromTable(MemberDesignInputStructs.SectionDataSTRUCT secStruct, int iSectionindex)
        {
            MemberDesignEnums.SectionTypes eSectionType = EnumHelper.ParseEnumValue<MemberDesignEnums.SectionTypes>(secStruct.iSectionType);
            // This call comes first and its return value is ignored, so the section below is
            // created from secStruct.daSectionProps only after it has run for iSectionindex out of
            // nSections.
            SteelSectionHelper.CalculateCurrentTaperedSectionProperty(secStruct.daSectionProps, eSectionType, iSectionindex, secStruct.nSections, secStruct.iDesignCode);
            return SteelSectionHelper.CreateSectionForMember(secStruct.strSectionName, eSectionType, secStruct.iDesignCode, secStruct.daSectionProps);
        }

        bool GetSectionObjectFromTable(string sectionName, ref ISection sectionObj)
        {
            object foundSectionObj = null;
            // True only when the name is found and the stored object is an ISection; a found
            // object of another type sets sectionObj to null and gives false.
            if (SectionInfoTable.TryGetValue(sectionName, out foundSectionObj))
            {
                sectionObj = foundSectionObj as ISection;
                return sectionObj != null;
            }

            return false;
        }

        public CMaterial GetMaterialObjectFromTable(IntPtr materialData)
        {
            MemberDesignInputStructs.MaterialDataSTRUCT matStruct =
                (MemberDesignInputStructs.MaterialDataSTRUCT)System.Runtime.InteropServices.Marshal.PtrToStructure(materialData,
                    typeof(MemberDesignInputStructs.MaterialDataSTRUCT));

            return CreateMaterialObject(matStruct);
        }
        private CMaterial CreateMaterialObject(MemberDesignInputStructs.MaterialDataSTRUCT matStruct)
        {
            // Throws a NullReferenceException if OnInitialize has not set m_DesignCodeObj.
            CMaterial matObj = m_DesignCodeObj.CreateMaterial(matStruct.strMaterialName);
            if (matObj != null)
            {
                matObj.Fy = matStruct.dFy;
                matObj.Ry = matStruct.dRy;
                matObj.Fu = matStruct.dFu;
                matObj.E = matStruct.dE;
                matObj.G = matStruct.dG;
                matObj.Mu = matStruct.dMu;
                // Called after all six values are copied from the struct, so the material is
                // finished with its final Fy, Ry, Fu, E, G and Mu.
                matObj.FinishedBuilding();
            }

            return matObj;
        }

        bool GetMaterialObjectFromTable(string materialName, ref CMaterial materialObj)
        {
            object foundmatObj = null;
            if (MaterialInfoTable.TryGetValue(materialName, out foundmatObj))
            {
                // As with sections, a stored object that is not a CMaterial sets materialObj to
                // null and gives false.
                materialObj = foundmatObj as CMaterial;
                return materialObj != null;
            }
            return false;
        }
        #endregion
    }
}
