/*
 * The driver creates the NZS 3404:1997 design code object when initialized and drops it on reset.
 * For each member it picks one of three member design info types from the tapered and physical
 * flags. It also turns section and material structures, read from unmanaged memory, into section
 * and material objects. Materials are built through the code object, so OnInitialize must have
 * succeeded before any material is created. The private lookups read cached objects by name from
 * SectionInfoTable and MaterialInfoTable.
 */
using Bentley.SProStaad.SteelDesign.Common;
using Bentley.SProStaad.SteelDesign.Common.Helpers;
using Bentley.Str.NzsSteelDesign;
using Bentley.Str.NzsSteelDesign.NZS3404_97;
using SteelSectionsLibrary;
using System;
using System.Runtime.InteropServices;
using static Bentley.SProStaad.SteelDesign.Codes.NZS3404.NZS3404_97.NZS340497DesignInputDataStructs;
using static Bentley.SProStaad.SteelDesign.Common.MemberDesignInputStructs;

namespace Bentley.SProStaad.SteelDesign.Codes.NZS3404.NZS3404_97
{
    public class NZS340497MemberDesignDriver : MemberDesignDriverBase
    {
        /// <summary>
        /// Steel design code object
        /// </summary>
        INZS3404_97Code m_DesignCodeObj = null;

        /// <summary>
        /// Returns null before OnInitialize has run, after OnResetDriver, or when construction in
        /// OnInitialize threw.
        /// </summary>
        public INZS3404_97Code GetDesignCodeObject()
        {
            return m_DesignCodeObj;
        }

        #region Overridden Methods
        /// <summary>
        /// This method is used to Initialize Member Design.
        /// </summary>
        /// <param name="iIncludeSeismic">indicates whether to include seismic loads or not</param>
        protected override void OnInitialize(int iIncludeSeismic)
        {
            try
            {
                m_DesignCodeObj = new CNZS3404_97Code();

                if (m_DesignCodeObj != null)
                {
                    // Reference tracking in the NZS steel design library is switched on only once
                    // the code object exists.
                    NZSSteelDesign.TrackReferences(true);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged, not rethrown, so a failed construction leaves
                // m_DesignCodeObj null and later material creation will throw.
                LogExceptionMessage(String.Format("{0}", ex.Message));
            }
        }

        /// <summary>
        /// Releases the design code object
        /// </summary>
        protected override void OnResetDriver()
        {
            m_DesignCodeObj = null;
        }

        protected override MemberDesignInfoBase CreateMemberDesignInfo(long memberNo)
        {
            try
            {
                // The tapered flag is tested first, so a member flagged both tapered and physical
                // gets the tapered design info.
                if (GetMemberTapered())
                {
                    return new NZS340497TaperedMemberDesignInfo(memberNo, this);
                }
                else
                {
                    if (GetMemberPhysical())
                    {
                        return new NZS340497PhysicalMemberDesignInfo(memberNo, this);
                    }
                    else
                    {
                        return new NZS340497MemberDesignInfo(memberNo, this);
                    }
                }
            }
            catch (Exception ex)
            {
                LogExceptionMessage(String.Format("{0}", ex.Message));
            }
            // Reached only when a constructor threw; callers receive null after the message is
            // logged.
            return null;
        }

        public override int GetPermanentBytesPerMember()
        {
            int iPermanentBytesPerMember = 0;
            // A result info built with null arguments exists only to report its per-member
            // permanent byte count, which is the whole total returned here.
            NZS3404MemberDesignResultInfo m_memberResultInfo = new NZS3404MemberDesignResultInfo(null, null);
            iPermanentBytesPerMember += m_memberResultInfo.GetPermanentBytesPerMemberResult();
            return iPermanentBytesPerMember;
        }


        #endregion

        #region Public methods
        /// <summary>
        /// Create non-dynamic section object from input section properties
        /// </summary>
        public ISection GetSectionObjectFromTable(IntPtr sectionData)
        {
            // Marshal.PtrToStructure copies the unmanaged block into a managed struct, so
            // sectionData must point to memory laid out as SectionDataSTRUCT.
            SectionDataSTRUCT secStruct = (SectionDataSTRUCT)Marshal.PtrToStructure(sectionData, typeof(SectionDataSTRUCT));
            // The stored integer section type is converted to the SectionTypes enum before the
            // helper uses it.
            MemberDesignEnums.SectionTypes currentSectionType = EnumHelper.ParseEnumValue<MemberDesignEnums.SectionTypes> (secStruct.iSectionType);
            return SteelSectionHelper.CreateSectionForMember(secStruct.strSectionName, currentSectionType, secStruct.iDesignCode, secStruct.daSectionProps);
        }
        /// <summary>
        /// Create non-dynamic section object from input section properties
        /// </summary>
        public ISection GetTaperedSectionObjectFromTable(SectionDataSTRUCT secStruct, int iSectionindex)
        {
            MemberDesignEnums.SectionTypes currentSectionType = EnumHelper.ParseEnumValue<MemberDesignEnums.SectionTypes>(secStruct.iSectionType);
            // The same daSectionProps array is passed here and then to CreateSectionForMember, so
            // this step must come first for the section at iSectionindex out of nSections to
            // reflect it.
            SteelSectionHelper.CalculateCurrentTaperedSectionProperty(secStruct.daSectionProps, currentSectionType, iSectionindex, secStruct.nSections ,secStruct.iDesignCode);
            return SteelSectionHelper.CreateSectionForMember(secStruct.strSectionName, currentSectionType, secStruct.iDesignCode, secStruct.daSectionProps);
        }
        #endregion

        #region Private methods      

        /// <summary>
        /// Fetch the section object from the section table
        /// </summary>
        private bool GetSectionObjectFromTable(string sectionName, ref ISection sectionObj)
        {
            object sectTableObj = null;
            // Returns false when the name is absent; when the stored object is not an ISection,
            // the cast leaves sectionObj null and false is returned.
            if (SectionInfoTable.TryGetValue(sectionName, out sectTableObj))
            {
                sectionObj = sectTableObj as ISection;
                return sectionObj != null;
            }
            return false;
        }

        /// <summary>
        /// Fetch the tapered section object from the section table
        /// </summary>
        private bool GetTaperedSectionObjectFromTable(string sectionName, ref ISectionBuiltUpI sectionObj)
        {
            object sectTableObj = null;
            if (SectionInfoTable.TryGetValue(sectionName, out sectTableObj))
            {
                sectionObj = sectTableObj as ISectionBuiltUpI;
                return sectionObj != null;
            }
            return false;
        }

        public CMaterial GetMaterialObjectFromTable(IntPtr materialData)
        {
            // As with sections, materialData must point to memory laid out as
            // AS_NZS_MaterialDataSTRUCT.
            AS_NZS_MaterialDataSTRUCT matStruct = (AS_NZS_MaterialDataSTRUCT)Marshal.PtrToStructure(materialData, typeof(AS_NZS_MaterialDataSTRUCT));
            return CreateMaterialObject(matStruct);
        }

        /// <summary>
        /// Creates material object from input structure using the design code
        /// </summary>
        private CMaterial CreateMaterialObject(AS_NZS_MaterialDataSTRUCT matStruct)
        {
            // The material is created by name through the design code object, which must be
            // non-null here.
            CMaterial matObj_SProi = m_DesignCodeObj.CreateMaterial(matStruct.strMaterialName);

            // If the code object returns no material, null is passed back without copying any
            // properties.
            if (matObj_SProi != null)
            {
                // Three thickness ranges are copied, each with its own Fy and Fu, so all three
                // input arrays need at least three entries.
                for (int iLoop = 0; iLoop < 3; iLoop++)
                {
                    matObj_SProi.t[iLoop] = matStruct.dThickness[iLoop];
                    matObj_SProi.Fy[iLoop] = matStruct.dFy[iLoop];
                    matObj_SProi.Fu[iLoop] = matStruct.dFu[iLoop];
                }
                matObj_SProi.E  = matStruct.dE;
                matObj_SProi.G  = matStruct.dG;
                matObj_SProi.Mu = matStruct.dMu;
                // FinishedBuilding is called only after every property has been assigned.
                matObj_SProi.FinishedBuilding();
            }
            return matObj_SProi;
        }

        private bool GetMaterialObjectFromTable(string materialName, ref CMaterial materialObj)
        {
            object matTableObj = null;
            // Returns false when the name is absent or the stored object is not a CMaterial, in
            // which case materialObj is left null.
            if (MaterialInfoTable.TryGetValue(materialName, out matTableObj))
            {
                materialObj = matTableObj as CMaterial;
                return materialObj != null;
            }
            return false;
        }
        #endregion

    }
}
