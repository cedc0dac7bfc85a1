/*
 * Exposes each entry of the Analysis string table as a static read-only string property. Each
 * getter passes its key literal and the class-wide Culture to a ResourceManager that is created on
 * first use and kept in a static field. Nothing is cached in this class, so every read repeats the
 * lookup and a change to Culture shows up in the next read. Keys beginning ERROR_, WARNING_,
 * WARING_, INFO_ and MESSAGE_ all take this same path; the prefix is only part of the key text and
 * nothing here sorts, ranks or filters by it.
 */
using System.Globalization;
using System.Resources;

namespace Bentley.LorneRia.Resources
{
    /// <summary>
    /// Strings of the Analysis group, looked up in Analysis.resx.
    /// </summary>
    public class Analysis
    {
        /// <summary>
        /// Stays null until the ResourceManager property is first read. After that it holds the one
        /// manager that every getter of this class uses. The manager's internal cache of loaded
        /// resource sets is therefore shared, so repeated reads do not load the resources again for
        /// a culture that was already looked up.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// The constructor is internal and the class has only static members. Code outside this
        /// assembly cannot create an instance, and an instance would hold no state anyway, so every
        /// use goes through the static properties.
        /// </summary>
        internal Analysis()
        {
        }

        /// <summary>
        /// Public, so code can look up a key that has no property here. For example,
        /// ResourceManager.GetString(name, Culture) returns the same text the matching property
        /// would give for that name.
        /// </summary>
        public static ResourceManager ResourceManager
        {
            get
            {
                // The manager is built only when the field is still null. Every later read returns
                // the same object, so the base name and assembly are resolved once for this class
                // rather than once per string.
                if (resourceMan == null)
                {
                    // The base name is the namespace followed by the class name, and the assembly
                    // is the one holding this class. Neutral strings come from the manifest
                    // resource of that name, and culture-specific ones come from satellite
                    // assemblies of the same assembly. If that name matches no resource, the first
                    // GetString call throws MissingManifestResourceException instead of returning
                    // null.
                    resourceMan = new ResourceManager("Bentley.LorneRia.Resources.Analysis", typeof(Analysis).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Shared by every property of this class and by no other class, so setting
        /// Analysis.Culture leaves Connect, Database and Import unchanged. While it is null,
        /// GetString uses CultureInfo.CurrentUICulture of the calling thread, so two threads can
        /// read different languages from the same property. With fr-CA, the lookup tries fr-CA,
        /// then fr, then the neutral resources, and takes the first set that holds the key.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Hands its key and Culture to GetString on every read. If no resource set along the
        /// fallback chain holds the key, the result is null and no exception is thrown. If the
        /// entry exists but its value is not a string, GetString throws InvalidOperationException.
        /// </summary>
        public static string ERROR_ALL_DIAPHRAGMS_SHOULD_HAVE_CONTROL_NODE => ResourceManager.GetString("ERROR_ALL_DIAPHRAGMS_SHOULD_HAVE_CONTROL_NODE", Culture);

        /// <summary>
        /// Members follow ordinal order of their keys, in which upper case sorts before lower case.
        /// That is why ERROR_ASCE_SupportedByCustom precedes
        /// ERROR_AnalysisSetCableMoreThanOneLoadCase: 'S' (0x53) is less than 'n' (0x6E). The order
        /// has no effect on any lookup.
        /// </summary>
        public static string ERROR_ASCE_SupportedByCustom => ResourceManager.GetString("ERROR_ASCE_SupportedByCustom", Culture);

        public static string ERROR_AnalysisSetCableMoreThanOneLoadCase => ResourceManager.GetString("ERROR_AnalysisSetCableMoreThanOneLoadCase", Culture);

        public static string ERROR_CABLE_ANALYSIS => ResourceManager.GetString("ERROR_CABLE_ANALYSIS", Culture);

        public static string ERROR_DIAPHRAGMS_IN_ASCENDING_ORDER => ResourceManager.GetString("ERROR_DIAPHRAGMS_IN_ASCENDING_ORDER", Culture);

        public static string ERROR_DUPLICATED_MEMBERS => ResourceManager.GetString("ERROR_DUPLICATED_MEMBERS", Culture);

        public static string ERROR_DUPLICATE_CIRCULAR_OPENINGS => ResourceManager.GetString("ERROR_DUPLICATE_CIRCULAR_OPENINGS", Culture);

        public static string ERROR_DUPLICATE_POLYGONAL_OPENINGS => ResourceManager.GetString("ERROR_DUPLICATE_POLYGONAL_OPENINGS", Culture);

        public static string ERROR_Distributed_Load_ReferenceLine_Ref => ResourceManager.GetString("ERROR_Distributed_Load_ReferenceLine_Ref", Culture);

        public static string ERROR_EXPOSUREFACTOR_GROUP_NO_NODES => ResourceManager.GetString("ERROR_EXPOSUREFACTOR_GROUP_NO_NODES", Culture);

        public static string ERROR_ExposureFactorGroup => ResourceManager.GetString("ERROR_ExposureFactorGroup", Culture);

        public static string ERROR_INCOMPATIBLE_TAPERED_MEMBERS => ResourceManager.GetString("ERROR_INCOMPATIBLE_TAPERED_MEMBERS", Culture);

        public static string ERROR_INVALID_SURFACE_OPENINGS_NODES_CONNECTIVITY => ResourceManager.GetString("ERROR_INVALID_SURFACE_OPENINGS_NODES_CONNECTIVITY", Culture);

        public static string ERROR_InvalidUCSAssignedToNodalLoad => ResourceManager.GetString("ERROR_InvalidUCSAssignedToNodalLoad", Culture);

        /// <summary>
        /// Key matching is case-sensitive because the manager's IgnoreCase is left at false. An
        /// entry spelled ERROR_LOADCASEFACTORGREATERTHANZERO would not be found by this getter, and
        /// the property would return null.
        /// </summary>
        public static string ERROR_LoadCaseFactorGreaterThanZero => ResourceManager.GetString("ERROR_LoadCaseFactorGreaterThanZero", Culture);

        public static string ERROR_MATERIAL_INVALID => ResourceManager.GetString("ERROR_MATERIAL_INVALID", Culture);

        public static string ERROR_MEMBERDISTRIBUTEDLOADS_FINAL_DISTANCE_LESS_THAN_INITIAL => ResourceManager.GetString("ERROR_MEMBERDISTRIBUTEDLOADS_FINAL_DISTANCE_LESS_THAN_INITIAL", Culture);

        public static string ERROR_MEMBERDISTRIBUTEDMOMENTLOADS_FINAL_DISTANCE_LESS_THAN_INITIAL => ResourceManager.GetString("ERROR_MEMBERDISTRIBUTEDMOMENTLOADS_FINAL_DISTANCE_LESS_THAN_INITIAL", Culture);

        public static string ERROR_MEMBERS_INVALID_CONNECTIVITY => ResourceManager.GetString("ERROR_MEMBERS_INVALID_CONNECTIVITY", Culture);

        public static string ERROR_MEMBERS_ZERO_LENGTH => ResourceManager.GetString("ERROR_MEMBERS_ZERO_LENGTH", Culture);

        public static string ERROR_MemberConcentratedLoadsLocation => ResourceManager.GetString("ERROR_MemberConcentratedLoadsLocation", Culture);

        public static string ERROR_MemberConcentratedMomentsLocation => ResourceManager.GetString("ERROR_MemberConcentratedMomentsLocation", Culture);

        public static string ERROR_MemberDistributedLoadsLocation => ResourceManager.GetString("ERROR_MemberDistributedLoadsLocation", Culture);

        public static string ERROR_MemberDistributedMomentsLocation => ResourceManager.GetString("ERROR_MemberDistributedMomentsLocation", Culture);

        public static string ERROR_NODAL_IN_NON_SUPPORTED_DEGREE => ResourceManager.GetString("ERROR_NODAL_IN_NON_SUPPORTED_DEGREE", Culture);

        public static string ERROR_NODERELATIONS_CONTROLNODECANTBEDEPENDENTNODE => ResourceManager.GetString("ERROR_NODERELATIONS_CONTROLNODECANTBEDEPENDENTNODE", Culture);

        public static string ERROR_NODERELATIONS_DEPENDENTNODESUPPORTISSUE => ResourceManager.GetString("ERROR_NODERELATIONS_DEPENDENTNODESUPPORTISSUE", Culture);

        public static string ERROR_NODERELATIONS_NODEINDIAPHRAGM => ResourceManager.GetString("ERROR_NODERELATIONS_NODEINDIAPHRAGM", Culture);

        public static string ERROR_NODES_DIAPHRAGMS_NOT_SAME_LEVEL => ResourceManager.GetString("ERROR_NODES_DIAPHRAGMS_NOT_SAME_LEVEL", Culture);

        public static string ERROR_NoAreaLoadsAssigned => ResourceManager.GetString("ERROR_NoAreaLoadsAssigned", Culture);

        public static string ERROR_NoMemberConcentratedLoadsAssignedToMember => ResourceManager.GetString("ERROR_NoMemberConcentratedLoadsAssignedToMember", Culture);

        public static string ERROR_NoMemberConcentratedMomentsAssignedToMember => ResourceManager.GetString("ERROR_NoMemberConcentratedMomentsAssignedToMember", Culture);

        public static string ERROR_NoMemberDistributedLoadAssignedToMember => ResourceManager.GetString("ERROR_NoMemberDistributedLoadAssignedToMember", Culture);

        public static string ERROR_NoMemberDistributedMomentsAssignedToMember => ResourceManager.GetString("ERROR_NoMemberDistributedMomentsAssignedToMember", Culture);

        public static string ERROR_NoNodalEnforedDisplacementLoadAssignedToNode => ResourceManager.GetString("ERROR_NoNodalEnforedDisplacementLoadAssignedToNode", Culture);

        public static string ERROR_NoNodalLoadAssignedToNode => ResourceManager.GetString("ERROR_NoNodalLoadAssignedToNode", Culture);

        /// <summary>
        /// The key literal is compared character by character with the entry names. Changing the
        /// spelling on only one side, either here or in the resources, makes this property return
        /// null for every culture.
        /// </summary>
        public static string ERROR_NoRespomseSpectrumDefinitionAssignedToLoadCase => ResourceManager.GetString("ERROR_NoRespomseSpectrumDefinitionAssignedToLoadCase", Culture);

        public static string ERROR_NoSeismicDefinitionAssignedToLoadCase => ResourceManager.GetString("ERROR_NoSeismicDefinitionAssignedToLoadCase", Culture);

        public static string ERROR_NoSnowDefinitionAssignedToLoadCase => ResourceManager.GetString("ERROR_NoSnowDefinitionAssignedToLoadCase", Culture);

        public static string ERROR_NoSurfaceConcentratedLoadsAssignedToSurface => ResourceManager.GetString("ERROR_NoSurfaceConcentratedLoadsAssignedToSurface", Culture);

        public static string ERROR_NoSurfaceEdgeDistributedLoadsAssignedToSurface => ResourceManager.GetString("ERROR_NoSurfaceEdgeDistributedLoadsAssignedToSurface", Culture);

        public static string ERROR_NoSurfaceOpeningLoadsAssigned => ResourceManager.GetString("ERROR_NoSurfaceOpeningLoadsAssigned", Culture);

        public static string ERROR_NoSurfaceUniformPressureLoadsAssignedToSurface => ResourceManager.GetString("ERROR_NoSurfaceUniformPressureLoadsAssignedToSurface", Culture);

        public static string ERROR_NoWindDefinitionAssignedToLoadCase => ResourceManager.GetString("ERROR_NoWindDefinitionAssignedToLoadCase", Culture);

        public static string ERROR_Nodes_Region_Pressure_Collinear => ResourceManager.GetString("ERROR_Nodes_Region_Pressure_Collinear", Culture);

        public static string ERROR_Nodes_Surface_Variable_Pressure_Collinear => ResourceManager.GetString("ERROR_Nodes_Surface_Variable_Pressure_Collinear", Culture);

        public static string ERROR_OPENINGS_OVERLAPPED => ResourceManager.GetString("ERROR_OPENINGS_OVERLAPPED", Culture);

        public static string ERROR_OPENINGS_WITHOUT_NODE_REFERENCE => ResourceManager.GetString("ERROR_OPENINGS_WITHOUT_NODE_REFERENCE", Culture);

        public static string ERROR_OPENINGS_WITHOUT_SURFACE_REFERENCE => ResourceManager.GetString("ERROR_OPENINGS_WITHOUT_SURFACE_REFERENCE", Culture);

        public static string ERROR_OVERLAPED_MEMBERS => ResourceManager.GetString("ERROR_OVERLAPED_MEMBERS", Culture);

        public static string ERROR_POLYGON_OPENING_OUTSIDE_SURFACE => ResourceManager.GetString("ERROR_POLYGON_OPENING_OUTSIDE_SURFACE", Culture);

        public static string ERROR_POLYGON_OPENING_OUT_OF_PLANE => ResourceManager.GetString("ERROR_POLYGON_OPENING_OUT_OF_PLANE", Culture);

        public static string ERROR_Pressure_Region_Ref => ResourceManager.GetString("ERROR_Pressure_Region_Ref", Culture);

        public static string ERROR_REFERENCE_LINE_CONNECTIVITY => ResourceManager.GetString("ERROR_REFERENCE_LINE_CONNECTIVITY", Culture);

        public static string ERROR_REGIONS_CONNECTIVITY => ResourceManager.GetString("ERROR_REGIONS_CONNECTIVITY", Culture);

        public static string ERROR_REGIONS_OUTSIDE_SURFACES => ResourceManager.GetString("ERROR_REGIONS_OUTSIDE_SURFACES", Culture);

        public static string ERROR_REGIONS_SURFACE_REFERENCE => ResourceManager.GetString("ERROR_REGIONS_SURFACE_REFERENCE", Culture);

        public static string ERROR_RS_SP14_Supports_SRSS_CQC => ResourceManager.GetString("ERROR_RS_SP14_Supports_SRSS_CQC", Culture);

        public static string ERROR_RS_SP_DampingRatio => ResourceManager.GetString("ERROR_RS_SP_DampingRatio", Culture);

        public static string ERROR_SECTION_INVALID => ResourceManager.GetString("ERROR_SECTION_INVALID", Culture);

        public static string ERROR_SECTION_INVALID_EXTERNAL_PATH => ResourceManager.GetString("ERROR_SECTION_INVALID_EXTERNAL_PATH", Culture);

        public static string ERROR_SECTION_INVALID_INPUT => ResourceManager.GetString("ERROR_SECTION_INVALID_INPUT", Culture);

        public static string ERROR_SECTION_NOT_IN_CURRENT_DATABASE => ResourceManager.GetString("ERROR_SECTION_NOT_IN_CURRENT_DATABASE", Culture);

        public static string ERROR_SEISMIC_LOADCASE_MORE_THAN_ONE_DIRECTION => ResourceManager.GetString("ERROR_SEISMIC_LOADCASE_MORE_THAN_ONE_DIRECTION", Culture);

        public static string ERROR_SEISMIC_LOADCASE_NO_DIRECTION => ResourceManager.GetString("ERROR_SEISMIC_LOADCASE_NO_DIRECTION", Culture);

        public static string ERROR_SnowLCHasNoGroup => ResourceManager.GetString("ERROR_SnowLCHasNoGroup", Culture);

        public static string ERROR_SnowLC_GroupHasNoMembers => ResourceManager.GetString("ERROR_SnowLC_GroupHasNoMembers", Culture);

        public static string ERROR_SurfaceConcentratedLoadsInsideOpenings => ResourceManager.GetString("ERROR_SurfaceConcentratedLoadsInsideOpenings", Culture);

        public static string ERROR_SurfaceConcentratedLoadsOutsideSurface => ResourceManager.GetString("ERROR_SurfaceConcentratedLoadsOutsideSurface", Culture);

        public static string ERROR_Surface_Variable_Pressure_Surface_Ref => ResourceManager.GetString("ERROR_Surface_Variable_Pressure_Surface_Ref", Culture);

        public static string ERROR_TH_DefinitionName => ResourceManager.GetString("ERROR_TH_DefinitionName", Culture);

        public static string ERROR_TIME_HISTORY_LOAD_NO_DEFINITION => ResourceManager.GetString("ERROR_TIME_HISTORY_LOAD_NO_DEFINITION", Culture);

        public static string ERROR_TIME_HISTORY_LOAD_NO_NODE => ResourceManager.GetString("ERROR_TIME_HISTORY_LOAD_NO_NODE", Culture);

        public static string ERROR_UNCONNECTED_REFERENCE_LINES => ResourceManager.GetString("ERROR_UNCONNECTED_REFERENCE_LINES", Culture);

        public static string ERROR_WARPED_REGIONS => ResourceManager.GetString("ERROR_WARPED_REGIONS", Culture);

        public static string ERROR_WindDynamicLC_GroupHasNoMembers => ResourceManager.GetString("ERROR_WindDynamicLC_GroupHasNoMembers", Culture);

        public static string ERROR_WindLoadHasNoGroup => ResourceManager.GetString("ERROR_WindLoadHasNoGroup", Culture);

        /// <summary>
        /// INFO_ keys go through the same GetString call as ERROR_ keys, with the same Culture.
        /// Whatever severity the text carries lies in how the returned string is used, not in
        /// anything this class does with it.
        /// </summary>
        public static string INFO_LoadCaseValidator => ResourceManager.GetString("INFO_LoadCaseValidator", Culture);

        public static string INFO_LoadCombinationsWithUndefinedLoadCases => ResourceManager.GetString("INFO_LoadCombinationsWithUndefinedLoadCases", Culture);

        public static string INFO_LoadsValidator => ResourceManager.GetString("INFO_LoadsValidator", Culture);

        public static string INFO_MembersValidator => ResourceManager.GetString("INFO_MembersValidator", Culture);

        public static string INFO_NodesValidator => ResourceManager.GetString("INFO_NodesValidator", Culture);

        public static string INFO_SupportsValidator => ResourceManager.GetString("INFO_SupportsValidator", Culture);

        public static string MESSAGE_AREA_LOAD_VALIDATOR => ResourceManager.GetString("MESSAGE_AREA_LOAD_VALIDATOR", Culture);

        public static string MESSAGE_SP_20_13330_2016_NotSupportInternal => ResourceManager.GetString("MESSAGE_SP_20_13330_2016_NotSupportInternal", Culture);

        /// <summary>
        /// The two WARING_ keys form their own block ahead of the WARNING_ keys because ordinal
        /// comparison reaches 'I' before 'N' at the fourth character. Each of them is still its own
        /// entry, looked up only by its exact text.
        /// </summary>
        public static string WARING_AnalysisSetHasNoLoadCases => ResourceManager.GetString("WARING_AnalysisSetHasNoLoadCases", Culture);

        public static string WARING_SeismicLoadCaseAreOnlyAllowedInFirstAnalysisSet => ResourceManager.GetString("WARING_SeismicLoadCaseAreOnlyAllowedInFirstAnalysisSet", Culture);

        public static string WARNING_AREA_INVALID => ResourceManager.GetString("WARNING_AREA_INVALID", Culture);

        public static string WARNING_AREA_SUM_TOTAL_NOT_MATCH => ResourceManager.GetString("WARNING_AREA_SUM_TOTAL_NOT_MATCH", Culture);

        public static string WARNING_CABLE_ANALYSIS => ResourceManager.GetString("WARNING_CABLE_ANALYSIS", Culture);

        public static string WARNING_CONNECTION_TAG_FILE_MISSING => ResourceManager.GetString("WARNING_CONNECTION_TAG_FILE_MISSING", Culture);

        /// <summary>
        /// WARNING_CONNECTION_TAG_FILE_MISSING comes just before this key because, at the tenth
        /// character, 'O' (0x4F) is less than 'o' (0x6F). Mixed-case and upper-case keys share one
        /// namespace of entry names, so both must stay distinct.
        /// </summary>
        public static string WARNING_Combination_Skipped => ResourceManager.GetString("WARNING_Combination_Skipped", Culture);

        public static string WARNING_DIAPHRAGM_MORE_THAN_ONE_CONTROL_NODE => ResourceManager.GetString("WARNING_DIAPHRAGM_MORE_THAN_ONE_CONTROL_NODE", Culture);

        public static string WARNING_DUPLICATED_NODES => ResourceManager.GetString("WARNING_DUPLICATED_NODES", Culture);

        public static string WARNING_DUPLICATE_REGIONS => ResourceManager.GetString("WARNING_DUPLICATE_REGIONS", Culture);

        public static string WARNING_EXITS_LOADGROUP_MASS => ResourceManager.GetString("WARNING_EXITS_LOADGROUP_MASS", Culture);

        public static string WARNING_Factored_Load_Case_Skipped => ResourceManager.GetString("WARNING_Factored_Load_Case_Skipped", Culture);

        public static string WARNING_GNL_ANALYSIS_SUPPORTS_ONE_LOAD_CASE => ResourceManager.GetString("WARNING_GNL_ANALYSIS_SUPPORTS_ONE_LOAD_CASE", Culture);

        public static string WARNING_LoadCasesNotUsed => ResourceManager.GetString("WARNING_LoadCasesNotUsed", Culture);

        public static string WARNING_LoadCombinationsWithUndefinedLoadCases => ResourceManager.GetString("WARNING_LoadCombinationsWithUndefinedLoadCases", Culture);

        public static string WARNING_MEMBERS_MORE_THAN_ONE_PROFILE => ResourceManager.GetString("WARNING_MEMBERS_MORE_THAN_ONE_PROFILE", Culture);

        public static string WARNING_MEMBERS_NOT_COMPATIBLE_CONNECTION_TAGS => ResourceManager.GetString("WARNING_MEMBERS_NOT_COMPATIBLE_CONNECTION_TAGS", Culture);

        public static string WARNING_MEMBERS_NOT_COMPATIBLE_DIRECT_ANALYSIS => ResourceManager.GetString("WARNING_MEMBERS_NOT_COMPATIBLE_DIRECT_ANALYSIS", Culture);

        public static string WARNING_MEMBERS_NO_MATERIAL => ResourceManager.GetString("WARNING_MEMBERS_NO_MATERIAL", Culture);

        public static string WARNING_MEMBERS_NO_SECTION => ResourceManager.GetString("WARNING_MEMBERS_NO_SECTION", Culture);

        public static string WARNING_NODERELATIONS_DEPENDENTNODEENFORCEDDISP => ResourceManager.GetString("WARNING_NODERELATIONS_DEPENDENTNODEENFORCEDDISP", Culture);

        public static string WARNING_NODERELATIONS_NOCONTROLNODE => ResourceManager.GetString("WARNING_NODERELATIONS_NOCONTROLNODE", Culture);

        public static string WARNING_NODERELATIONS_NODIRECTIONSPECIFIED => ResourceManager.GetString("WARNING_NODERELATIONS_NODIRECTIONSPECIFIED", Culture);

        public static string WARNING_ORPHAN_NODES => ResourceManager.GetString("WARNING_ORPHAN_NODES", Culture);

        public static string WARNING_SPRINGS_WITH_ENFORCED_DISPLACEMENT => ResourceManager.GetString("WARNING_SPRINGS_WITH_ENFORCED_DISPLACEMENT", Culture);

        public static string WARNING_TAPERED_MEMBERS_HAVE_NO_SECTIONS => ResourceManager.GetString("WARNING_TAPERED_MEMBERS_HAVE_NO_SECTIONS", Culture);

        /// <summary>
        /// Each read is a new lookup. A caller that stores the returned text keeps the language
        /// that was in effect at that read, even after Culture or the thread's UI culture changes.
        /// </summary>
        public static string WARNING_TIMEHISTORY_LOADS => ResourceManager.GetString("WARNING_TIMEHISTORY_LOADS", Culture);
    }
}
