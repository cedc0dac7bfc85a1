/*
 * Runs CSA S16-14 steel member design on top of the shared base driver. OnInitialize creates the
 * design code object, with seismic checks when the flag is positive, and OnResetDriver clears it;
 * material creation goes through that object, so initialization must come first.
 * CreateMemberDesignInfo builds a prismatic or tapered design record for each member. Section and
 * material data arrive as unmanaged structs read from pointers. Sections are first looked up in
 * SectionInfoTable by a unique id made from country code, section type and name, and are otherwise
 * built from the struct's properties, while materials are built through the code object on every
 * call.
 */
using System;
using System.Runtime.InteropServices;
using Bentley.SProStaad.SteelDesign.Common;
using Bentley.SProStaad.SteelDesign.Common.Helpers;
using static Bentley.SProStaad.SteelDesign.Common.MemberDesignEnums;
using static Bentley.SProStaad.SteelDesign.Common.MemberDesignInputStructs;
using Bentley.Structural.CSASteelDesign;
using Bentley.Structural.CSASteelDesign.CSA_S16_14;
using SteelSectionsLibrary;

namespace Bentley.SProStaad.SteelDesign.Codes.CSA_S16_14
{
    public class CSAS1614MemberDesignDriver : MemberDesignDriverBase
    {
        private ICSA_S16_14Code m_DesignCodeObj;

        public ICSA_S16_14Code GetDesignCodeObject()
        {
            return m_DesignCodeObj;
        }
        protected override void OnInitialize(int iIncludeSeismic)
        {
            try
            {
                // Any positive flag turns seismic design on, so 1 enables it while 0 or -1 leaves
                // it off.
                m_DesignCodeObj = new CCSA_S16_14Code((iIncludeSeismic > 0));
                if (m_DesignCodeObj != null)
                {
                    // Reference tracking is switched on only after the constructor has returned an
                    // object.
                    CSASteelDesign.TrackReferences(true);
                }
            }
            catch(Exception e)
            {
                // A failure here is only logged, so m_DesignCodeObj stays null.
                LogExceptionMessage($"{e.Message}", "OnInitialize");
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
                // The base driver's taper flag for the current member chooses which design record
                // class is built.
                if (!(this.GetMemberTapered()))
                {
                    return(new CSAS1614MemberDesignInfo(memberNo, this));
                }
                else
                {
                    return (new CSAS1614TaperedMemberDesignInfo(memberNo, this));
                }
            }
            catch(Exception e)
            {
                LogExceptionMessage($"{e.Message}", "CreateMemberDesignInfo");
            }
            // Reached only when a constructor throws, so callers get null for that member.
            return (null);
        }
        
        public override int GetPermanentBytesPerMember()
        {
            return 0;
        }
                
        public SteelSectionsLibrary.ISection GetSectionObjectFromTable(IntPtr sectionData)
        {
            // The pointer must address memory laid out as SectionDataSTRUCT, because its fields
            // are copied into a managed struct.
            SectionDataSTRUCT secStruct = (SectionDataSTRUCT)Marshal.PtrToStructure(sectionData, typeof(SectionDataSTRUCT));
            string uniqueSecName = SteelSectionHelper.GetUniqueSectionIdString(secStruct.iCountryCode, secStruct.iSectionType,
                secStruct.strSectionName);
            ISection sectionObj = null;
            // A missing entry, or one that is not an ISection, falls through to building a new
            // section, which is not added to the table here.
            if(!(GetSectionObjectFromTable(uniqueSecName, out sectionObj)))
            {
                SectionTypes topSectionType = (SectionTypes)EnumHelper.ParseEnumValue<SectionTypes>(secStruct.iSectionType);
                sectionObj = SteelSectionHelper.CreateSectionForMember(secStruct.strSectionName, topSectionType, secStruct.iDesignCode, secStruct.daSectionProps);
            }

            return sectionObj;
        }

        public SteelSectionsLibrary.ISection GetTaperedSectionObjectFromTable(SectionDataSTRUCT secStruct, int iSectionindex)
        {
            SectionTypes designSectionType = (SectionTypes) EnumHelper.ParseEnumValue<SectionTypes>(secStruct.iSectionType);
            // The same property array is then passed to CreateSectionForMember, so the section is
            // built from the array after this step has run for the given index out of nSections.
            SteelSectionHelper.CalculateCurrentTaperedSectionProperty(secStruct.daSectionProps, designSectionType, iSectionindex,secStruct.nSections, secStruct.iDesignCode);
            return SteelSectionHelper.CreateSectionForMember(secStruct.strSectionName, designSectionType,
                secStruct.iDesignCode, secStruct.daSectionProps);
        }

        private bool GetSectionObjectFromTable(string sectionName, out ISection sectionObj)
        {
            object objSec = null;
            sectionObj = null;
            if(!SectionInfoTable.TryGetValue(sectionName, out objSec))
            {
                return (false);
            }
            // The as-cast turns an entry of the wrong type into null, which the caller treats as a
            // miss.
            sectionObj = objSec as ISection;
            return (sectionObj != null);
        }
        public CMaterial GetMaterialObjectFromTable(IntPtr materialData)
        {
            MaterialDataSTRUCT matStruct = (MaterialDataSTRUCT)Marshal.PtrToStructure(materialData, typeof(MaterialDataSTRUCT));
            return (CreateMaterialObject(matStruct));
        }
        private CMaterial CreateMaterialObject(MaterialDataSTRUCT matStruct)
        {
            var materialObj = m_DesignCodeObj.CreateMaterial(matStruct.strMaterialName);
            if (materialObj != null)
            {
                materialObj.Fu = matStruct.dFu;
                // Both Fy entries get the single yield strength from the struct.
                materialObj.Fy[0] = matStruct.dFy;
                materialObj.Fy[1] = matStruct.dFy;
                materialObj.E = matStruct.dE;
                materialObj.G = matStruct.dG;
                materialObj.Mu = matStruct.dMu;
                // Called only after every property has been set on the material.
                materialObj.FinishedBuilding();
            }
            return materialObj;
        }
        private bool GetMaterialObjectFromTable(string materialName, out CMaterial materialObj)
        {
            object objMat = null;
            materialObj = null;
            if(!MaterialInfoTable.TryGetValue(materialName, out objMat))
            {
                return (false);
            }
            materialObj = objMat as CMaterial;
            return (materialObj != null);
            
        }
    }
}
