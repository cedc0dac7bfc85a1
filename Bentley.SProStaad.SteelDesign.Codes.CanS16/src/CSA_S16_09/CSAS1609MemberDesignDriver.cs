using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Bentley.SProStaad.SteelDesign.Common;
using Bentley.SProStaad.SteelDesign.Common.Helpers;
using SteelSectionsLibrary;    //For the SCI steel sections dll references
using Bentley.Structural.CSASteelDesign;
using Bentley.Structural.CSASteelDesign.CSA_S16_09;

namespace Bentley.SProStaad.SteelDesign.Codes.CSA_S16_09
{
    public class CSAS1609MemberDesignDriver : MemberDesignDriverBase
    {
        private ICSA_S16_09Code m_DesignCodeObj = null;

        public ICSA_S16_09Code GetDesignCodeObject()
        {
            return m_DesignCodeObj;
        }

        /// <summary>
        /// This method is the first call to this driver after instantiating it.
        /// It will initialize all the data that will be required in the steel design calculations.
        /// </summary>
        protected override void OnInitialize(int iIncludeSeismic)
        {
            try
            {
                // Any positive value turns seismic checks on; zero or a negative value turns them
                // off.
                m_DesignCodeObj = new CCSA_S16_09Code((iIncludeSeismic > 0) ? true : false);     //Create a code interface object - represents the chosen design code

                if (m_DesignCodeObj != null)
                {
                    CSASteelDesign.TrackReferences(true); //This flag keeps track of the DLL count - we use it to let go of the dlls after we are done with it - so that it can be upgraded next time without requiring a reboot.
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the code object can be left null
                // after a failed initialization.
                LogExceptionMessage(String.Format("{0}", ex.Message));
            }
        }

        /// <summary>
        /// This method is called when we get an asynchronous reset command.
        /// We reset any internal member vars that are required.
        /// </summary>
        protected override void OnResetDriver()
        {
            // After a reset, OnInitialize must run again before sections or materials can be
            // built.
            m_DesignCodeObj = null;
        }

        /// <summary>
        /// This method is used to create a MemberDesignInfo object - this object will be created for every member and will hold the intermediate data as well as keep track of memory allocations
        /// If you need to pass complex structures and data from the AddMemberDesignInfo method to reduce the design time in the CalculateMemberDesignStuff method,  sub class the MemberDesignInfoBase class and create an instance of the same in this method.
        /// DO NOT call any iway data call in this routine.
        /// </summary>
        /// <returns>the memberDesignInfoBase object - the sub classed object is preferred</returns>
        protected override MemberDesignInfoBase CreateMemberDesignInfo(long memberNo)
        {
            try
            {
				// Whether the member is tapered comes from the driver's current state, not from
				// memberNo.
				if(!GetMemberTapered())
                {
                    return new CSAS1609MemberDesignInfo(memberNo, this);
                }
                else
                {
                    return new CSAS1609TaperedMemberDesignInfo(memberNo,  this);
                }
            }
            catch (Exception ex)
            {
                LogExceptionMessage(String.Format("{0}", ex.Message));
            }

            // Reached only after an exception, so the caller gets null instead of a design record.
            return null;
        }

        /// <summary>
        /// This routine gets called at the end of every member design loop. This routine will be called after every member so that intermediate design data
        /// can be stored in the processed member information memory chunk.
        /// </summary>
        /// <returns>int value signifying the number of bytes to allocate per member [return 0 by default]</returns>
        public override int GetPermanentBytesPerMember()
        {
            // Zero means no processed-member bytes are kept between design loops.
            return 0;
        }

        #region table access functions
        public ISection GetSectionObjectFromTable(IntPtr sectionData)
        {
            var secStruct = (MemberDesignInputStructs.SectionDataSTRUCT)Marshal.PtrToStructure(sectionData, typeof(MemberDesignInputStructs.SectionDataSTRUCT));

            String pUniqueSectionName = SteelSectionHelper.GetUniqueSectionIdString(secStruct.iCountryCode, secStruct.iSectionType,
    secStruct.strSectionName);

            var sType = EnumHelper.ParseEnumValue<MemberDesignEnums.SectionTypes>(secStruct.iSectionType);

            return SteelSectionHelper.CreateSectionForMember(secStruct.strSectionName, sType, secStruct.iDesignCode, secStruct.daSectionProps);
        }
        
        public ISection GetTaperedSectionObjectFromTable(MemberDesignInputStructs.SectionDataSTRUCT secStruct, int iSectionindex)
        {
            var sType = EnumHelper.ParseEnumValue<MemberDesignEnums.SectionTypes>(secStruct.iSectionType);
            // secStruct is a copy, but its daSectionProps array is shared with the caller's
            // struct, and this call runs before the section is built from that same array.
            SteelSectionHelper.CalculateCurrentTaperedSectionProperty(secStruct.daSectionProps, sType, iSectionindex, secStruct.nSections, secStruct.iDesignCode);
            // Built from the same daSectionProps array after the tapered property calculation
            // above has run on it.
            return SteelSectionHelper.CreateSectionForMember(secStruct.strSectionName, sType, secStruct.iDesignCode, secStruct.daSectionProps); //Create a section object and return it to the design kernel.
        }

        private bool GetSectionObjectFromTable(string sectionName, ref ISection sectionObj)
        {
            object collectedObj = null;
            // A missing key returns false and leaves sectionObj untouched.
            if (SectionInfoTable.TryGetValue(sectionName, out collectedObj))
            {
                sectionObj = collectedObj as ISection;

                // A stored entry that is not an ISection sets sectionObj to null and returns
                // false.
                return (sectionObj != null);
            }

            return false;
        }

        public CMaterial GetMaterialObjectFromTable(IntPtr materialData)
        {
            var matStruct = (MemberDesignInputStructs.MaterialDataSTRUCT)Marshal.PtrToStructure(materialData, typeof(MemberDesignInputStructs.MaterialDataSTRUCT));

            return CreateMaterialObject(matStruct);
        }

        private CMaterial CreateMaterialObject(MemberDesignInputStructs.MaterialDataSTRUCT matStruct)
        {
            // This needs OnInitialize to have built the code object first.
            CMaterial matObj = m_DesignCodeObj.CreateMaterial(matStruct.strMaterialName);
            if (matObj != null)
            {
                matObj.Fu = matStruct.dFu;
                // Both Fy entries always get the same input yield strength.
                matObj.Fy[0] = matStruct.dFy;
                matObj.Fy[1] = matStruct.dFy;
                matObj.E = matStruct.dE;
                matObj.G = matStruct.dG;
                matObj.Mu = matStruct.dMu;
                matObj.FinishedBuilding();  //This is to indicate to the design code object that all the section props have been customized by the producer - if not, we will customize with default values
            }

            return matObj;
        }

        private bool GetMaterialObjectFromTable(string materialName, ref CMaterial materialObj)
        {
            object collectedObj = null;
            // The same rule holds as for sections: a missing key leaves materialObj untouched.
            if (MaterialInfoTable.TryGetValue(materialName, out collectedObj))
            {
                // A stored entry that is not a CMaterial sets materialObj to null, and the method
                // returns false.
                materialObj = collectedObj as CMaterial;

                return (materialObj != null);
            }

            return false;
        }
        #endregion
    }
}
