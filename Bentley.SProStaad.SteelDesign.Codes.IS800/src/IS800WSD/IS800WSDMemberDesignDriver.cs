/*
 * Implements the IS 800 working-stress member design driver on top of the shared member design
 * base: it builds the code object, picks a member-design info object for each member and converts
 * unmanaged section and material data into managed objects. OnInitialize creates the design code
 * object held in m_DesignCodeObj and OnResetDriver drops it. Material conversion goes through that
 * object, so OnInitialize must have succeeded before any material is converted. The name-keyed
 * lookups read the section and material tables owned by the base class.
 */
namespace Bentley.SProStaad.SteelDesign.Codes.IS800.IS800WSD
{
    using System;                   // System.Exception

    using static Common.MemberDesignInputStructs;
    using static Common.MemberDesignEnums;
    using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD;
    using Bentley.Structural.IS800SteelDesignLibrary;
    using System.Runtime.InteropServices;

    public class IS800WSDMemberDesignDriver : Common.MemberDesignDriverBase
    {
        #region Class_Public_Fields

        /// <summary>
        /// Absolute tolerance for deciding whether the two flange dimensions of a plate or
        /// rectangle section count as equal in GetSectionObjectFromTable.
        /// </summary>
        public const double sectionDimensionTolerance = 0.001f;

        #endregion Class_Public_Fields

        #region Class_Private_Fields

        /// <summary>
        /// Holds the design code object between OnInitialize and OnResetDriver and is the factory
        /// for material objects.
        /// </summary>
        private IIS_800_07CodeWSD m_DesignCodeObj;

        #endregion Class_Private_Fields

        public IIS_800_07CodeWSD GetDesignCodeObject()
        {
            return m_DesignCodeObj;
        }

        #region Class_Methods_Override

        /// <summary>
        /// Exceptions are logged and not rethrown, so if construction fails m_DesignCodeObj stays
        /// null and later material creation cannot work.
        /// </summary>
        protected override void OnInitialize(int iIncludeSeismic)
        {
            try
            {
                m_DesignCodeObj = new IS_800_07CodeWSD();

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
            // Release all the references to the resources
            m_DesignCodeObj = null;
        }

        /// <summary>
        /// Returns a tapered info object when the base reports the current member as tapered and a
        /// plain one otherwise; on an exception it logs and returns null, so callers must handle a
        /// null result.
        /// </summary>
        protected override Common.MemberDesignInfoBase CreateMemberDesignInfo(long memberNo)
        {
            try
            {
                if (!GetMemberTapered())
                {
                    return new IS800WSDMemberDesignInfo(memberNo, this);
                }
                else
                {
                    return new IS800WSDTaperedMemberDesignInfo(memberNo, this);
                }
            }
            catch (Exception ex)
            {
                LogExceptionMessage(string.Format("{0}", ex.Message), "CreateMemberDesignInfo");
            }

            return null;
        }

        /// <summary>
        /// The per-member byte count comes from a temporary result object built with null arguments
        /// only to ask its size; with one contributor the total equals that object's count.
        /// </summary>
        public override int GetPermanentBytesPerMember()
        {
            int iNumReqBytes = 0;

            IS800WSDMemberDesignResultInfo designResult = new IS800WSDMemberDesignResultInfo(null, null);
            {
                iNumReqBytes += designResult.GetPermanentBytesPerMemberResult();
            }

            return iNumReqBytes;
        }

        #endregion Class_Methods_Override

        #region Class_Methods_Public

        /// <summary>
        /// Reads the section struct out of unmanaged memory and turns plate and rectangle sections
        /// with equal flange values into AISC rectangles; other section types are passed through
        /// unchanged.
        /// </summary>
        public SteelSectionsLibrary.ISection GetSectionObjectFromTable(IntPtr sectionData)
        {
            // Convert unmanaged memory to managed
            SectionDataSTRUCT uDesignMemberSectionStruct = (SectionDataSTRUCT)Marshal.PtrToStructure(sectionData, typeof(SectionDataSTRUCT));

            SectionTypes iSectionType = Common.Helpers.EnumHelper.ParseEnumValue<SectionTypes>(uDesignMemberSectionStruct.iSectionType);

            // Convert a Single Plate or Rectangle Section into an AISC Rectangle Section
            if (iSectionType == SectionTypes.SECTION_TYPE_SINGLE_PLATE || iSectionType == SectionTypes.SECTION_TYPE_RECTANGLE)
            {
                // Props entries 5 and 4 are compared as top and lower flange. For example, 0.2500
                // and 0.2505 differ by 0.0005, which is within 0.001, so the section is converted;
                // 0.25 and 0.30 stay as they are.
                Double dTopFlange = uDesignMemberSectionStruct.daSectionProps[5];
                Double dLowerFlange = uDesignMemberSectionStruct.daSectionProps[4];
                // The conversion is made only when the difference between the two flange lengths is negligible
                if (Math.Abs(dTopFlange - dLowerFlange) <= sectionDimensionTolerance)
                    iSectionType = SectionTypes.SECTION_TYPE_AISC_RECTANGLE;
            }

            return Common.Helpers.SteelSectionHelper.CreateSectionForMember(uDesignMemberSectionStruct.strSectionName, iSectionType, uDesignMemberSectionStruct.iDesignCode, uDesignMemberSectionStruct.daSectionProps);
        }

        /// <summary>
        /// Hands the props array to the tapered-property calculation for section iSectionindex out
        /// of nSections. The same array is then passed to section creation, so whatever the
        /// calculation leaves in it is what the section is built from.
        /// </summary>
        public SteelSectionsLibrary.ISection GetTaperedSectionObjectFromTable(SectionDataSTRUCT secStruct, int iSectionindex)
        {
            SectionTypes iSectionType = Common.Helpers.EnumHelper.ParseEnumValue<SectionTypes>(secStruct.iSectionType);
            Common.Helpers.SteelSectionHelper.CalculateCurrentTaperedSectionProperty(secStruct.daSectionProps, iSectionType, iSectionindex, secStruct.nSections, secStruct.iDesignCode);
            return Common.Helpers.SteelSectionHelper.CreateSectionForMember(secStruct.strSectionName, iSectionType, secStruct.iDesignCode, secStruct.daSectionProps);

        }
        #endregion Class_Methods_Public

        #region Class_Methods_Private

        /// <summary>
        /// Returns true only when the name exists and its value is an ISection; if the entry holds
        /// another type, sectionObj is overwritten with null and false is returned.
        /// </summary>
        private bool GetSectionObjectFromTable(String sectionName, ref SteelSectionsLibrary.ISection sectionObj)
        {
            Object objValue = null;
            if (base.SectionInfoTable.TryGetValue(sectionName, out objValue))
            {
                sectionObj = objValue as SteelSectionsLibrary.ISection;
                return sectionObj != null;
            }
            return false;
        }
        private bool GetTaperdSectionObjectFromTable(String sectionName, ref SteelSectionsLibrary.ISectionBuiltUpI sectionObj)
        {
            Object objValue = null;
            if (base.SectionInfoTable.TryGetValue(sectionName, out objValue))
            {
                sectionObj = objValue as SteelSectionsLibrary.ISectionBuiltUpI;
                return sectionObj != null;
            }

            return false;
        }

        public Material GetMaterialObjectFromTable(IntPtr materialData)
        {
            // Convert unmanaged memory to managed
            MaterialDataSTRUCT uMaterialStruct = (MaterialDataSTRUCT)Marshal.PtrToStructure(materialData, typeof(MaterialDataSTRUCT));

            return CreateMaterialObject(uMaterialStruct);
        }

        /// <summary>
        /// Properties are copied only when the code object returns a material, and FinishedBuilding
        /// is called after all five are set. A null material is passed back to the caller
        /// unchanged.
        /// </summary>
        private Material CreateMaterialObject(MaterialDataSTRUCT matStruct)
        {
            Material materialObj = m_DesignCodeObj.CreateMaterial(matStruct.strMaterialName);

            if (materialObj != null)
            {
                materialObj.fy = matStruct.dFy;
                materialObj.fu = matStruct.dFu;
                materialObj.E = matStruct.dE;
                materialObj.G = matStruct.dG;
                materialObj.Mu = matStruct.dMu;

                materialObj.FinishedBuilding();
            }

            return materialObj;
        }

        // Get the reference to the Material Object already created and stored in the Material info table
        private bool GetMaterialObjectFromTable(String materialName, ref Material materialObj)
        {
            Object objValue = null;
            // As with sections, a table entry that is not a Material sets materialObj to null and
            // yields false.
            if (base.MaterialInfoTable.TryGetValue(materialName, out objValue))
            {
                materialObj = objValue as Material;
                return materialObj != null;
            }
            return false;
        }

        #endregion Class_Methods_Private
    }
}
