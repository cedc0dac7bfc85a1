/*
 * Builds the design code object for AISC 360-05 members and turns the unmanaged section and
 * material data it receives into library objects. OnInitialize picks ASD or LRFD from DesignMethod
 * and stores the code object in the one field. CreateMemberDesignInfo then hands each member a
 * plain or tapered info object. Material creation goes through the stored code object, so
 * OnInitialize must run before it, and OnResetDriver clears that object again.
 */
using Bentley.Structural.AiscSteelDesign;
using Bentley.Structural.AiscSteelDesign.AISC360_05;
using Bentley.SProStaad.SteelDesign.Common;
using Bentley.SProStaad.SteelDesign.Common.Helpers;
using System;
using SteelSectionsLibrary;
using System.Runtime.InteropServices;

namespace Bentley.SProStaad.SteelDesign.Codes.AISC.AISC360_05
{
    public class AISC36005MemberDesignDriver : MemberDesignDriverBase
    {
        /// <summary>
        /// Set only in OnInitialize and set back to null by OnResetDriver; it is null before the
        /// first initialization.
        /// </summary>
        private IAISC360_05Code m_DesignCodeObj ;

        /// <summary>
        /// Returns design code object instance
        /// </summary>
        /// <returns></returns>
        public IAISC360_05Code GetDesignCodeObject()
        {
            return m_DesignCodeObj;
        }


        protected override void OnInitialize(int iIncludeSeismic)
        {
            try
            {
                switch (DesignMethod)
                {
                    case MemberDesignEnums.DesignMethodsTypes.ASD:
                        // Any positive iIncludeSeismic turns seismic checks on. For example, 2
                        // gives true, while 0 or -1 gives false.
                        m_DesignCodeObj = new CAISC360_05Code(EDesignMethod.ASD, iIncludeSeismic > 0 ? true : false);
                        break;
                    case MemberDesignEnums.DesignMethodsTypes.LRFD:
                        m_DesignCodeObj = new CAISC360_05Code(EDesignMethod.LRFD, iIncludeSeismic > 0 ? true : false);
                        break;
                }
                // Reference tracking is switched on only when the field holds a code object after
                // the switch.
                if (m_DesignCodeObj != null)
                    AISCSteelDesign.TrackReferences(true);
            }
            catch (System.Exception exc)
            {
                // The exception is logged and not rethrown, so the driver carries on, possibly
                // with no code object.
                LogExceptionMessage(String.Format("{0}", exc.Message));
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
                // The member's tapered flag decides which design info class is built for this
                // member.
                bool bTaperedMember = GetMemberTapered();
                if (bTaperedMember == false)
                {
                    return new AISC36005MemberDesignInfo(memberNo, this);
                }
                else
                {
                    return new AISC36005TaperedMemberDesignInfo(memberNo, this);
                }
            }
            catch (System.Exception exc)
            {
                LogExceptionMessage(String.Format("{0}", exc.Message));
            }
            // Reached only when construction threw, so callers get null for that member.
            return null;
        }

        public override Int32 GetPermanentBytesPerMember()
        {
            Int32 nBytesPerMember = 0;

            // The null arguments build a throwaway result object whose only use is to report its
            // byte count. Because the sum starts at 0, the total equals that one count.
            AISC36005MemberDesignResultInfo memberResult = new AISC36005MemberDesignResultInfo(null, null);
            nBytesPerMember = nBytesPerMember + memberResult.GetPermanentBytesPerMemberResult();

            return (nBytesPerMember);
        }


        #region To Create Section Object 
        public SteelSectionsLibrary.ISection GetSectionObjectFromTable(IntPtr sectionData)
        {
            // PtrToStructure copies the unmanaged memory into a managed struct, so sectionData
            // must point to memory laid out as SectionDataSTRUCT.
            MemberDesignInputStructs.SectionDataSTRUCT sectionStruct = (MemberDesignInputStructs.SectionDataSTRUCT)Marshal.PtrToStructure(sectionData, typeof(MemberDesignInputStructs.SectionDataSTRUCT));

            string sectionUniqueName = SteelSectionHelper.GetUniqueSectionIdString(sectionStruct.iCountryCode, sectionStruct.iSectionType, sectionStruct.strSectionName);
            MemberDesignEnums.SectionTypes sectionType = EnumHelper.ParseEnumValue<MemberDesignEnums.SectionTypes>(sectionStruct.iSectionType);

            SteelSectionsLibrary.ISection sectionObj = SteelSectionHelper.CreateSectionForMember(sectionStruct.strSectionName, sectionType, sectionStruct.iDesignCode, sectionStruct.daSectionProps);
            return sectionObj;


        }

        /// <summary>
        /// This function is used to get tapered section 
        /// </summary>
        /// <param name="secStruct"></param>
        /// <returns></returns>
        public SteelSectionsLibrary.ISection GetTaperedSectionObjectFromTable(MemberDesignInputStructs.SectionDataSTRUCT secStruct, int iSectionindex)
        {
            MemberDesignEnums.SectionTypes sectionType = EnumHelper.ParseEnumValue<MemberDesignEnums.SectionTypes>(secStruct.iSectionType);

            int iDesignCode = secStruct.iDesignCode;

            // This gets the same daSectionProps array that the next call uses, so any values it
            // writes there reach the created section.
            SteelSectionHelper.CalculateCurrentTaperedSectionProperty(secStruct.daSectionProps, sectionType, iSectionindex, secStruct.nSections, iDesignCode);

            SteelSectionsLibrary.ISection sectionObj = SteelSectionHelper.CreateSectionForMember(secStruct.strSectionName, sectionType, secStruct.iDesignCode, secStruct.daSectionProps);
            return sectionObj;

        }

        /// <summary>
        /// Returns true only when the name is in SectionInfoTable and the stored entry is an
        /// ISection. On a missing name, sectionObj keeps the value it came in with. On an entry of
        /// another type, it is set to null.
        /// </summary>
        private bool GetSectionObjectFromTable(string sectionName, ref SteelSectionsLibrary.ISection sectionObj)
        {
            object obj = null;
            if (SectionInfoTable.TryGetValue(sectionName, out obj))
            {
                sectionObj = obj as SteelSectionsLibrary.ISection;
                return (sectionObj != null);
            }
            return (false);
        }
        #endregion

        #region To Create Material Object

        public Bentley.Structural.AiscSteelDesign.CMaterial GetMaterialObjectFromTable(IntPtr materialData)
        {
            MemberDesignInputStructs.MaterialDataSTRUCT materialStruct = (MemberDesignInputStructs.MaterialDataSTRUCT)Marshal.PtrToStructure(materialData, typeof(MemberDesignInputStructs.MaterialDataSTRUCT));

            Bentley.Structural.AiscSteelDesign.CMaterial materialObj = CreateMaterialObject(materialStruct);


            return materialObj;

        }


        private Bentley.Structural.AiscSteelDesign.CMaterial CreateMaterialObject(MemberDesignInputStructs.MaterialDataSTRUCT matStruct)
        {
            // This dereferences m_DesignCodeObj and would throw if OnInitialize has not created
            // it.
            CMaterial objMaterial = m_DesignCodeObj.CreateMaterial(matStruct.strMaterialName);
            if (objMaterial != null)
            {
                objMaterial.Fy = matStruct.dFy;
                objMaterial.Ry = matStruct.dRy;
                objMaterial.Fu = matStruct.dFu;
                objMaterial.E = matStruct.dE;
                objMaterial.G = matStruct.dG;
                objMaterial.Mu = matStruct.dMu;

                // Called only after all six properties are assigned. When CreateMaterial returns
                // null, nothing is assigned and null is returned.
                objMaterial.FinishedBuilding();
            }
            return objMaterial;
        }

        /// <summary>
        /// Follows the same rules as the section lookup, but against MaterialInfoTable and
        /// CMaterial.
        /// </summary>
        private bool GetMaterialObjectFromTable(string materialName, ref Bentley.Structural.AiscSteelDesign.CMaterial materialObj)
        {
            object obj = null;
            if (MaterialInfoTable.TryGetValue(materialName, out obj))
            {
                materialObj = obj as Bentley.Structural.AiscSteelDesign.CMaterial;
                return (materialObj != null);
            }
            return (false);
        }
        #endregion

    }
}
