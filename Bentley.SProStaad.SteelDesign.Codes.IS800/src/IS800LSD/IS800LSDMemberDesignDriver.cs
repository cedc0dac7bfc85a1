/*
 * Runs member design for the IS 800 limit-state code through the common driver base. A design code
 * object is created on initialization and cleared on reset, and each member gets a prismatic or
 * tapered design info object. Section and material objects are built from native structures read
 * through pointers, or looked up by name in the inherited SectionInfoTable and MaterialInfoTable.
 * Material creation uses the code object, so OnInitialize has to run first.
 */
using System;
using System.Runtime.InteropServices;
using Bentley.SProStaad.SteelDesign.Common;
using Bentley.SProStaad.SteelDesign.Common.Helpers;
using static Bentley.SProStaad.SteelDesign.Common.MemberDesignInputStructs;
using static Bentley.SProStaad.SteelDesign.Common.MemberDesignEnums;
using Bentley.Structural.IS800SteelDesignLibrary;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;

namespace Bentley.SProStaad.SteelDesign.Codes.IS800.IS800LSD
{
    public class IS800LSDMemberDesignDriver : MemberDesignDriverBase
    {
        /// <summary>
        /// Largest difference at which the two section property entries compared in
        /// GetSectionObjectFromTable count as equal; the float literal widens to about 0.001 as a
        /// double.
        /// </summary>
        public const double sectionDimensionTolerance = 0.001f;

        private IIS_800_07CodeLSD m_DesignCodeObj;
        public IIS_800_07CodeLSD GetDesignCodeObject()
        {
            return m_DesignCodeObj;
        }

        /// <summary>
        /// Builds the code object and turns on reference tracking only if it exists; any exception
        /// is logged rather than thrown, leaving m_DesignCodeObj as it was.
        /// </summary>
        protected override void OnInitialize(int iIncludeSeismic)
        {
            try
            {
            m_DesignCodeObj = new IS_800_07CodeLSD();
            if (m_DesignCodeObj != null)
            {
                IS800_2007_2.TrackReferences(true);
            }
        }
            catch (Exception ex)
            {
                LogExceptionMessage(string.Format("{0}", ex.Message), "OnInitialize");
            }
        }
        protected override void OnResetDriver()
        {
            // After a reset, OnInitialize must run again before CreateMaterialObject can use the
            // code object.
            m_DesignCodeObj = null;
        }
        protected override MemberDesignInfoBase CreateMemberDesignInfo(long memberNo)
        {
            try
            {
                // The inherited tapered flag decides which design info type wraps the member.
                if (!GetMemberTapered())
                {
                    return new IS800LSDMemberDesignInfo(memberNo, this);
                }
                else
                {
                    return new IS800LSDTaperedMemberDesignInfo(memberNo, this);
                }
            }
            catch (Exception ex)
            {
                LogExceptionMessage(string.Format("{0}", ex.Message), "CreateMemberDesignInfo");
            }

            // Reached only after a logged exception, so callers get null instead of an error.
            return null;
        }

        public override int GetPermanentBytesPerMember()
        {
            int tNumOfBytesPerMember = 0;

            // A result object is built with null arguments only to ask its per-member byte count,
            // which is the whole total returned.
            IS800LSDMemberDesignResultInfo tIS800LSDResultInfo = new IS800LSDMemberDesignResultInfo(null, null);
            tNumOfBytesPerMember += tIS800LSDResultInfo.GetPermanentBytesPerMemberResult();

            return tNumOfBytesPerMember;
        }

        public ISection GetSectionObjectFromTable(IntPtr sectionData)
        {
            // The pointer must address memory laid out as SectionDataSTRUCT; its contents are
            // copied into a managed struct.
            SectionDataSTRUCT tSectionDataStruct = (SectionDataSTRUCT)Marshal.PtrToStructure(sectionData, typeof(SectionDataSTRUCT));
            SectionTypes tSectionType = EnumHelper.ParseEnumValue<SectionTypes>(tSectionDataStruct.iSectionType);

            if ((tSectionType == SectionTypes.Channel) || (tSectionType == SectionTypes.Angle))
            {
                // For a channel or angle whose entries 5 and 4 differ by at most the tolerance,
                // the type becomes SEC_SINGLE_LIPPED_CHANNEL. Example: 4.0 and 4.0005 differ by
                // 0.0005, so the type changes; 4.0 and 4.01 differ by 0.01, so it stays.
                if (Math.Abs(tSectionDataStruct.daSectionProps[5] - tSectionDataStruct.daSectionProps[4]) <= sectionDimensionTolerance)
                {
                    tSectionType = SectionTypes.SEC_SINGLE_LIPPED_CHANNEL;
                }
            }

            return SteelSectionHelper.CreateSectionForMember(tSectionDataStruct.strSectionName, tSectionType, tSectionDataStruct.iDesignCode, tSectionDataStruct.daSectionProps);
        }

        public ISection GetTaperedSectionObjectFromTable(SectionDataSTRUCT secStruct, int iSectionindex)
        {
            SectionTypes tSectionType = EnumHelper.ParseEnumValue<SectionTypes>(secStruct.iSectionType);
            // The same daSectionProps array then goes to CreateSectionForMember, so the section is
            // built from whatever values this call leaves in it for iSectionindex.
            SteelSectionHelper.CalculateCurrentTaperedSectionProperty(secStruct.daSectionProps, tSectionType, iSectionindex, secStruct.nSections, secStruct.iDesignCode);
            return SteelSectionHelper.CreateSectionForMember(secStruct.strSectionName, tSectionType, secStruct.iDesignCode, secStruct.daSectionProps);
        }

        /// <summary>
        /// Returns true only for a found entry that is an ISection; a found entry of another type
        /// sets sectionObj to null and returns false.
        /// </summary>
        private bool GetSectionObjectFromTable(string sectionName, ref ISection sectionObj)
        {
            object obj = null;
            if (SectionInfoTable.TryGetValue(sectionName, out obj))
            {
                sectionObj = obj as ISection;
                if (sectionObj != null)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same lookup as above, but the entry must be an ISectionBuiltUpI.
        /// </summary>
        private bool GetTaperdSectionObjectFromTable(string sectionName, ref ISectionBuiltUpI sectionObj)
        {
            object obj = null;
            if (SectionInfoTable.TryGetValue(sectionName, out obj))
            {
                sectionObj = obj as ISectionBuiltUpI;
                if (sectionObj != null)
                {
                    return true;
                }
            }

            return false;
        }

        public Material GetMaterialObjectFromTable(IntPtr materialData)
        {
            MaterialDataSTRUCT tMatDataStruct = (MaterialDataSTRUCT)Marshal.PtrToStructure(materialData, typeof(MaterialDataSTRUCT));
            return CreateMaterialObject(tMatDataStruct);

        }
        private Material CreateMaterialObject(MaterialDataSTRUCT matStruct)
        {
            // The direct cast throws if the code object returns a non-null object that is not a
            // Material; a null result is returned unchanged.
            Material newMatObj = (Material)(m_DesignCodeObj.CreateMaterial(matStruct.strMaterialName));
            if (newMatObj != null)
            {
                ///Following properties can be used to create the material object
                newMatObj.fy = matStruct.dFy;
                newMatObj.fu = matStruct.dFu;
                newMatObj.E = matStruct.dE;
                newMatObj.G = matStruct.dG;
                newMatObj.Mu = matStruct.dMu;
                // Called only after all five properties are copied from the structure.
                newMatObj.FinishedBuilding();
            }

            return newMatObj;

        }

        /// <summary>
        /// Returns true only for a found Material; a found entry of another type sets materialObj
        /// to null.
        /// </summary>
        private bool GetMaterialObjectFromTable(string materialName, ref Material materialObj)
        {
            object obj = null;
            if (MaterialInfoTable.TryGetValue(materialName, out obj))
            {
                materialObj = obj as Material;
                if (materialObj != null)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
