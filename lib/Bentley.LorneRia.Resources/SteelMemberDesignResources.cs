/*
 * Returns localized strings by key from the resources embedded under the base name
 * Bentley.LorneRia.Resources.SteelMemberDesignResources in this class's assembly. The keys fall
 * into groups by prefix: REPORT_STEEL_AISC_, REPORT_STEEL_NBR_, and a few other REPORT_STEEL_ keys
 * ending in _TITLE. The getter creates the ResourceManager on first use and caches it in a static
 * field. Each property then calls GetString with its own name as the key and the shared static
 * Culture. Nothing is cached per string, and no setup call is needed before reading any property.
 */
using System.Globalization;
using System.Resources;

namespace Bentley.LorneRia.Resources
{
    /// <summary>
    /// Strings of the SteelMemberDesignResources group, looked up in SteelMemberDesignResources.resx.
    /// </summary>
    public class SteelMemberDesignResources
    {
        /// <summary>
        /// Belongs to this class alone; the other resource classes hold separate managers, so
        /// creating this one does not touch their resources.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// Internal and empty; every member is static, so an instance has no use.
        /// </summary>
        internal SteelMemberDesignResources()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                // Creating the manager here does not read any resources yet. Each culture's
                // resources are located and loaded on the first GetString call that needs them,
                // and the manager keeps them for later calls.
                if (resourceMan == null)
                {
                    // typeof(...).Assembly fixes the main assembly, which is searched for the
                    // neutral resources; satellite assemblies for specific cultures are found
                    // relative to it.
                    resourceMan = new ResourceManager("Bentley.LorneRia.Resources.SteelMemberDesignResources", typeof(SteelMemberDesignResources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Static and not thread-local, so setting it anywhere changes the language of every later
        /// read on every thread. Left null, it makes GetString fall back to the calling thread's
        /// CurrentUICulture.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Each REPORT_STEEL_AISC_ property returns GetString's result directly. That is the value
        /// from the most specific culture that has the key, or null if neither the chosen culture,
        /// its parents nor the neutral resources define it.
        /// </summary>
        public static string REPORT_STEEL_AISC_AEFF => ResourceManager.GetString("REPORT_STEEL_AISC_AEFF", Culture);

        public static string REPORT_STEEL_AISC_AW => ResourceManager.GetString("REPORT_STEEL_AISC_AW", Culture);

        /// <summary>
        /// The key literal, not the property name, decides what is fetched. Renaming the property
        /// leaves the lookup unchanged, while changing the literal needs a matching resource entry.
        /// </summary>
        public static string REPORT_STEEL_AISC_B1_B2_FACTOR => ResourceManager.GetString("REPORT_STEEL_AISC_B1_B2_FACTOR", Culture);

        public static string REPORT_STEEL_AISC_CB => ResourceManager.GetString("REPORT_STEEL_AISC_CB", Culture);

        public static string REPORT_STEEL_AISC_CFACTOR => ResourceManager.GetString("REPORT_STEEL_AISC_CFACTOR", Culture);

        public static string REPORT_STEEL_AISC_CFY => ResourceManager.GetString("REPORT_STEEL_AISC_CFY", Culture);

        public static string REPORT_STEEL_AISC_CM_FACTOR => ResourceManager.GetString("REPORT_STEEL_AISC_CM_FACTOR", Culture);

        /// <summary>
        /// GetString throws InvalidOperationException if the entry stored under the key is not a
        /// string, so every entry read through these properties must be a string resource.
        /// </summary>
        public static string REPORT_STEEL_AISC_CRITICAL_TORSIONAL_BUCKLING_FCRZ => ResourceManager.GetString("REPORT_STEEL_AISC_CRITICAL_TORSIONAL_BUCKLING_FCRZ", Culture);

        public static string REPORT_STEEL_AISC_CV => ResourceManager.GetString("REPORT_STEEL_AISC_CV", Culture);

        public static string REPORT_STEEL_AISC_EFFECTIVE_SLENDERNESS => ResourceManager.GetString("REPORT_STEEL_AISC_EFFECTIVE_SLENDERNESS", Culture);

        public static string REPORT_STEEL_AISC_ELASTIC_CRITICAL_BUCKLING_FE => ResourceManager.GetString("REPORT_STEEL_AISC_ELASTIC_CRITICAL_BUCKLING_FE", Culture);

        public static string REPORT_STEEL_AISC_ELASTIC_TORSIONAL_BUCKLING_FEZ => ResourceManager.GetString("REPORT_STEEL_AISC_ELASTIC_TORSIONAL_BUCKLING_FEZ", Culture);

        /// <summary>
        /// The _AVAILABLE_ and _REQUIRED_ keys are separate entries; neither is derived from the
        /// other at run time.
        /// </summary>
        public static string REPORT_STEEL_AISC_FA_AVAILABLE_STRESS_COMPRESSION => ResourceManager.GetString("REPORT_STEEL_AISC_FA_AVAILABLE_STRESS_COMPRESSION", Culture);

        public static string REPORT_STEEL_AISC_FA_AVAILABLE_STRESS_TENSION => ResourceManager.GetString("REPORT_STEEL_AISC_FA_AVAILABLE_STRESS_TENSION", Culture);

        public static string REPORT_STEEL_AISC_FA_REQUIRED_STRESS_COMPRESSION => ResourceManager.GetString("REPORT_STEEL_AISC_FA_REQUIRED_STRESS_COMPRESSION", Culture);

        public static string REPORT_STEEL_AISC_FA_REQUIRED_STRESS_TENSION => ResourceManager.GetString("REPORT_STEEL_AISC_FA_REQUIRED_STRESS_TENSION", Culture);

        public static string REPORT_STEEL_AISC_FBW_AVAILABLE_STRESS => ResourceManager.GetString("REPORT_STEEL_AISC_FBW_AVAILABLE_STRESS", Culture);

        public static string REPORT_STEEL_AISC_FBW_REQUIRED_STRESS => ResourceManager.GetString("REPORT_STEEL_AISC_FBW_REQUIRED_STRESS", Culture);

        public static string REPORT_STEEL_AISC_FBZ_AVAILABLE_STRESS => ResourceManager.GetString("REPORT_STEEL_AISC_FBZ_AVAILABLE_STRESS", Culture);

        public static string REPORT_STEEL_AISC_FBZ_REQUIRED_STRESS => ResourceManager.GetString("REPORT_STEEL_AISC_FBZ_REQUIRED_STRESS", Culture);

        /// <summary>
        /// Keys that share a prefix, such as REPORT_STEEL_AISC_FCR and
        /// REPORT_STEEL_AISC_FCR_ROUND_HSS, are distinct exact matches; a missing longer key never
        /// falls back to the shorter one.
        /// </summary>
        public static string REPORT_STEEL_AISC_FCR => ResourceManager.GetString("REPORT_STEEL_AISC_FCR", Culture);

        public static string REPORT_STEEL_AISC_FCR_ROUND_HSS => ResourceManager.GetString("REPORT_STEEL_AISC_FCR_ROUND_HSS", Culture);

        public static string REPORT_STEEL_AISC_FCR_SLB => ResourceManager.GetString("REPORT_STEEL_AISC_FCR_SLB", Culture);

        public static string REPORT_STEEL_AISC_FL => ResourceManager.GetString("REPORT_STEEL_AISC_FL", Culture);

        public static string REPORT_STEEL_AISC_FLB => ResourceManager.GetString("REPORT_STEEL_AISC_FLB", Culture);

        public static string REPORT_STEEL_AISC_FLEXURAL_BUCKLING_FCR => ResourceManager.GetString("REPORT_STEEL_AISC_FLEXURAL_BUCKLING_FCR", Culture);

        public static string REPORT_STEEL_AISC_FLEXURAL_BUCKLING_PHIPN => ResourceManager.GetString("REPORT_STEEL_AISC_FLEXURAL_BUCKLING_PHIPN", Culture);

        public static string REPORT_STEEL_AISC_FLEXURAL_BUCKLING_PN => ResourceManager.GetString("REPORT_STEEL_AISC_FLEXURAL_BUCKLING_PN", Culture);

        public static string REPORT_STEEL_AISC_FLEXURAL_CONSTANT_H => ResourceManager.GetString("REPORT_STEEL_AISC_FLEXURAL_CONSTANT_H", Culture);

        public static string REPORT_STEEL_AISC_FNV_AVAILABLE_STRESS => ResourceManager.GetString("REPORT_STEEL_AISC_FNV_AVAILABLE_STRESS", Culture);

        public static string REPORT_STEEL_AISC_FVBR_REQUIRED_STRESS => ResourceManager.GetString("REPORT_STEEL_AISC_FVBR_REQUIRED_STRESS", Culture);

        public static string REPORT_STEEL_AISC_FVBT_REQUIRED_STRESS => ResourceManager.GetString("REPORT_STEEL_AISC_FVBT_REQUIRED_STRESS", Culture);

        public static string REPORT_STEEL_AISC_FVT_REQUIRED_STRESS => ResourceManager.GetString("REPORT_STEEL_AISC_FVT_REQUIRED_STRESS", Culture);

        /// <summary>
        /// Every read repeats the key lookup in the cached resources for the culture. A caller that
        /// writes many rows can read the property once and reuse the string.
        /// </summary>
        public static string REPORT_STEEL_AISC_FV_REQUIRED_STRESS => ResourceManager.GetString("REPORT_STEEL_AISC_FV_REQUIRED_STRESS", Culture);

        public static string REPORT_STEEL_AISC_GAMMA_FACTOR => ResourceManager.GetString("REPORT_STEEL_AISC_GAMMA_FACTOR", Culture);

        public static string REPORT_STEEL_AISC_INTERACTION_RATIO_DOUBLY_SYMMETRIC_IN_PLANE => ResourceManager.GetString("REPORT_STEEL_AISC_INTERACTION_RATIO_DOUBLY_SYMMETRIC_IN_PLANE", Culture);

        public static string REPORT_STEEL_AISC_INTERACTION_RATIO_DOUBLY_SYMMETRIC_OUT_OF_PLANE => ResourceManager.GetString("REPORT_STEEL_AISC_INTERACTION_RATIO_DOUBLY_SYMMETRIC_OUT_OF_PLANE", Culture);

        public static string REPORT_STEEL_AISC_INTERACTION_RATIO_FLEXURE_AND_AXIAL => ResourceManager.GetString("REPORT_STEEL_AISC_INTERACTION_RATIO_FLEXURE_AND_AXIAL", Culture);

        public static string REPORT_STEEL_AISC_KC_FACTOR => ResourceManager.GetString("REPORT_STEEL_AISC_KC_FACTOR", Culture);

        public static string REPORT_STEEL_AISC_KV => ResourceManager.GetString("REPORT_STEEL_AISC_KV", Culture);

        /// <summary>
        /// Matching is case-sensitive unless IgnoreCase is set on the public ResourceManager.
        /// Setting it would change matching for every property in this class at once.
        /// </summary>
        public static string REPORT_STEEL_AISC_K_FACTOR => ResourceManager.GetString("REPORT_STEEL_AISC_K_FACTOR", Culture);

        public static string REPORT_STEEL_AISC_LB => ResourceManager.GetString("REPORT_STEEL_AISC_LB", Culture);

        public static string REPORT_STEEL_AISC_LLB => ResourceManager.GetString("REPORT_STEEL_AISC_LLB", Culture);

        public static string REPORT_STEEL_AISC_LP => ResourceManager.GetString("REPORT_STEEL_AISC_LP", Culture);

        public static string REPORT_STEEL_AISC_LR => ResourceManager.GetString("REPORT_STEEL_AISC_LR", Culture);

        public static string REPORT_STEEL_AISC_LTB => ResourceManager.GetString("REPORT_STEEL_AISC_LTB", Culture);

        public static string REPORT_STEEL_AISC_MCX => ResourceManager.GetString("REPORT_STEEL_AISC_MCX", Culture);

        public static string REPORT_STEEL_AISC_MCXLOCAL => ResourceManager.GetString("REPORT_STEEL_AISC_MCXLOCAL", Culture);

        public static string REPORT_STEEL_AISC_MCY => ResourceManager.GetString("REPORT_STEEL_AISC_MCY", Culture);

        public static string REPORT_STEEL_AISC_MCYLOCAL => ResourceManager.GetString("REPORT_STEEL_AISC_MCYLOCAL", Culture);

        /// <summary>
        /// With Culture left null, two threads with different CurrentUICulture values can get
        /// different strings from this property at the same time.
        /// </summary>
        public static string REPORT_STEEL_AISC_MC_IN_PLANE => ResourceManager.GetString("REPORT_STEEL_AISC_MC_IN_PLANE", Culture);

        public static string REPORT_STEEL_AISC_MC_OUT_OF_PLANE => ResourceManager.GetString("REPORT_STEEL_AISC_MC_OUT_OF_PLANE", Culture);

        public static string REPORT_STEEL_AISC_ME => ResourceManager.GetString("REPORT_STEEL_AISC_ME", Culture);

        public static string REPORT_STEEL_AISC_MLT => ResourceManager.GetString("REPORT_STEEL_AISC_MLT", Culture);

        public static string REPORT_STEEL_AISC_MNT => ResourceManager.GetString("REPORT_STEEL_AISC_MNT", Culture);

        public static string REPORT_STEEL_AISC_MRX => ResourceManager.GetString("REPORT_STEEL_AISC_MRX", Culture);

        public static string REPORT_STEEL_AISC_MRXLOCAL => ResourceManager.GetString("REPORT_STEEL_AISC_MRXLOCAL", Culture);

        public static string REPORT_STEEL_AISC_MRY => ResourceManager.GetString("REPORT_STEEL_AISC_MRY", Culture);

        public static string REPORT_STEEL_AISC_MRYLOCAL => ResourceManager.GetString("REPORT_STEEL_AISC_MRYLOCAL", Culture);

        public static string REPORT_STEEL_AISC_MR_AMP => ResourceManager.GetString("REPORT_STEEL_AISC_MR_AMP", Culture);

        public static string REPORT_STEEL_AISC_MR_IN_PLANE => ResourceManager.GetString("REPORT_STEEL_AISC_MR_IN_PLANE", Culture);

        public static string REPORT_STEEL_AISC_MR_OUT_OF_PLANE => ResourceManager.GetString("REPORT_STEEL_AISC_MR_OUT_OF_PLANE", Culture);

        public static string REPORT_STEEL_AISC_PCO_OUT_OF_PLANE => ResourceManager.GetString("REPORT_STEEL_AISC_PCO_OUT_OF_PLANE", Culture);

        public static string REPORT_STEEL_AISC_PC_COMPRESSION => ResourceManager.GetString("REPORT_STEEL_AISC_PC_COMPRESSION", Culture);

        public static string REPORT_STEEL_AISC_PC_IN_PLANE => ResourceManager.GetString("REPORT_STEEL_AISC_PC_IN_PLANE", Culture);

        public static string REPORT_STEEL_AISC_PC_TENSION => ResourceManager.GetString("REPORT_STEEL_AISC_PC_TENSION", Culture);

        public static string REPORT_STEEL_AISC_PE1 => ResourceManager.GetString("REPORT_STEEL_AISC_PE1", Culture);

        public static string REPORT_STEEL_AISC_PHIPNT => ResourceManager.GetString("REPORT_STEEL_AISC_PHIPNT", Culture);

        public static string REPORT_STEEL_AISC_PHI_CFY => ResourceManager.GetString("REPORT_STEEL_AISC_PHI_CFY", Culture);

        public static string REPORT_STEEL_AISC_PHI_FLB => ResourceManager.GetString("REPORT_STEEL_AISC_PHI_FLB", Culture);

        public static string REPORT_STEEL_AISC_PHI_LB => ResourceManager.GetString("REPORT_STEEL_AISC_PHI_LB", Culture);

        public static string REPORT_STEEL_AISC_PHI_LLB => ResourceManager.GetString("REPORT_STEEL_AISC_PHI_LLB", Culture);

        public static string REPORT_STEEL_AISC_PHI_LLB_GEOMETRIC_AXIS => ResourceManager.GetString("REPORT_STEEL_AISC_PHI_LLB_GEOMETRIC_AXIS", Culture);

        public static string REPORT_STEEL_AISC_PHI_LTB => ResourceManager.GetString("REPORT_STEEL_AISC_PHI_LTB", Culture);

        public static string REPORT_STEEL_AISC_PHI_LTB_GEOMETRIC_AXIS => ResourceManager.GetString("REPORT_STEEL_AISC_PHI_LTB_GEOMETRIC_AXIS", Culture);

        public static string REPORT_STEEL_AISC_PHI_SLB => ResourceManager.GetString("REPORT_STEEL_AISC_PHI_SLB", Culture);

        public static string REPORT_STEEL_AISC_PHI_TFY => ResourceManager.GetString("REPORT_STEEL_AISC_PHI_TFY", Culture);

        public static string REPORT_STEEL_AISC_PHI_VN => ResourceManager.GetString("REPORT_STEEL_AISC_PHI_VN", Culture);

        public static string REPORT_STEEL_AISC_PHI_WLB => ResourceManager.GetString("REPORT_STEEL_AISC_PHI_WLB", Culture);

        public static string REPORT_STEEL_AISC_PHI_YIELDING => ResourceManager.GetString("REPORT_STEEL_AISC_PHI_YIELDING", Culture);

        /// <summary>
        /// Example: with Culture set to pt-BR and this key present only in the neutral resources,
        /// the lookup misses in pt-BR and in pt, then returns the neutral text.
        /// </summary>
        public static string REPORT_STEEL_AISC_PHI_YIELDING_GEOMETRIC_AXIS => ResourceManager.GetString("REPORT_STEEL_AISC_PHI_YIELDING_GEOMETRIC_AXIS", Culture);

        public static string REPORT_STEEL_AISC_PLT => ResourceManager.GetString("REPORT_STEEL_AISC_PLT", Culture);

        public static string REPORT_STEEL_AISC_PLT_AMP => ResourceManager.GetString("REPORT_STEEL_AISC_PLT_AMP", Culture);

        public static string REPORT_STEEL_AISC_PNT => ResourceManager.GetString("REPORT_STEEL_AISC_PNT", Culture);

        public static string REPORT_STEEL_AISC_PNT_AMP => ResourceManager.GetString("REPORT_STEEL_AISC_PNT_AMP", Culture);

        public static string REPORT_STEEL_AISC_PR_AMP => ResourceManager.GetString("REPORT_STEEL_AISC_PR_AMP", Culture);

        public static string REPORT_STEEL_AISC_PR_COMPRESSION => ResourceManager.GetString("REPORT_STEEL_AISC_PR_COMPRESSION", Culture);

        public static string REPORT_STEEL_AISC_PR_IN_PLANE => ResourceManager.GetString("REPORT_STEEL_AISC_PR_IN_PLANE", Culture);

        public static string REPORT_STEEL_AISC_PR_OUT_OF_PLANE => ResourceManager.GetString("REPORT_STEEL_AISC_PR_OUT_OF_PLANE", Culture);

        public static string REPORT_STEEL_AISC_PR_TENSION => ResourceManager.GetString("REPORT_STEEL_AISC_PR_TENSION", Culture);

        public static string REPORT_STEEL_AISC_RM_FACTOR => ResourceManager.GetString("REPORT_STEEL_AISC_RM_FACTOR", Culture);

        public static string REPORT_STEEL_AISC_RPC => ResourceManager.GetString("REPORT_STEEL_AISC_RPC", Culture);

        public static string REPORT_STEEL_AISC_RPG => ResourceManager.GetString("REPORT_STEEL_AISC_RPG", Culture);

        public static string REPORT_STEEL_AISC_RPT_FACTOR => ResourceManager.GetString("REPORT_STEEL_AISC_RPT_FACTOR", Culture);

        public static string REPORT_STEEL_AISC_RT => ResourceManager.GetString("REPORT_STEEL_AISC_RT", Culture);

        public static string REPORT_STEEL_AISC_RTS => ResourceManager.GetString("REPORT_STEEL_AISC_RTS", Culture);

        public static string REPORT_STEEL_AISC_SECTION_CLASSIFICATION => ResourceManager.GetString("REPORT_STEEL_AISC_SECTION_CLASSIFICATION", Culture);

        public static string REPORT_STEEL_AISC_SHEAR_AREA => ResourceManager.GetString("REPORT_STEEL_AISC_SHEAR_AREA", Culture);

        public static string REPORT_STEEL_AISC_SLB => ResourceManager.GetString("REPORT_STEEL_AISC_SLB", Culture);

        public static string REPORT_STEEL_AISC_SLENDER_Q => ResourceManager.GetString("REPORT_STEEL_AISC_SLENDER_Q", Culture);

        public static string REPORT_STEEL_AISC_SLENDER_STIFFENED_QA => ResourceManager.GetString("REPORT_STEEL_AISC_SLENDER_STIFFENED_QA", Culture);

        /// <summary>
        /// The literal is matched character for character, so its spelling here defines the entry
        /// name that the resource file must carry.
        /// </summary>
        public static string REPORT_STEEL_AISC_SLENDER_UNSTIFFED_QS => ResourceManager.GetString("REPORT_STEEL_AISC_SLENDER_UNSTIFFED_QS", Culture);

        public static string REPORT_STEEL_AISC_STIFFENED_ELEMENT_CLASSIFICATION => ResourceManager.GetString("REPORT_STEEL_AISC_STIFFENED_ELEMENT_CLASSIFICATION", Culture);

        public static string REPORT_STEEL_AISC_STIFFENED_LAMBDA => ResourceManager.GetString("REPORT_STEEL_AISC_STIFFENED_LAMBDA", Culture);

        public static string REPORT_STEEL_AISC_STIFFENED_LAMBDAP => ResourceManager.GetString("REPORT_STEEL_AISC_STIFFENED_LAMBDAP", Culture);

        public static string REPORT_STEEL_AISC_STIFFENED_LAMBDAR => ResourceManager.GetString("REPORT_STEEL_AISC_STIFFENED_LAMBDAR", Culture);

        public static string REPORT_STEEL_AISC_SUM_PE2 => ResourceManager.GetString("REPORT_STEEL_AISC_SUM_PE2", Culture);

        public static string REPORT_STEEL_AISC_SUM_PNT => ResourceManager.GetString("REPORT_STEEL_AISC_SUM_PNT", Culture);

        public static string REPORT_STEEL_AISC_TAPERED_MULTIPLIER_FLEXURAL_BUCKLING => ResourceManager.GetString("REPORT_STEEL_AISC_TAPERED_MULTIPLIER_FLEXURAL_BUCKLING", Culture);

        public static string REPORT_STEEL_AISC_TAPERED_MULTIPLIER_TORSIONAL_FLEXURAL_BUCKLING => ResourceManager.GetString("REPORT_STEEL_AISC_TAPERED_MULTIPLIER_TORSIONAL_FLEXURAL_BUCKLING", Culture);

        public static string REPORT_STEEL_AISC_TAPERED_PER_FLEXURAL_BUCKLING => ResourceManager.GetString("REPORT_STEEL_AISC_TAPERED_PER_FLEXURAL_BUCKLING", Culture);

        public static string REPORT_STEEL_AISC_TAPERED_PET_FLEXURAL_BUCKLING => ResourceManager.GetString("REPORT_STEEL_AISC_TAPERED_PET_FLEXURAL_BUCKLING", Culture);

        public static string REPORT_STEEL_AISC_TAPERED_PE_TORSIONAL_OR_FLEXURAL_TORSIONAL_BUCKLING => ResourceManager.GetString("REPORT_STEEL_AISC_TAPERED_PE_TORSIONAL_OR_FLEXURAL_TORSIONAL_BUCKLING", Culture);

        public static string REPORT_STEEL_AISC_TC => ResourceManager.GetString("REPORT_STEEL_AISC_TC", Culture);

        public static string REPORT_STEEL_AISC_TFY => ResourceManager.GetString("REPORT_STEEL_AISC_TFY", Culture);

        public static string REPORT_STEEL_AISC_TORSIONAL_OR_FLEXURAL_TORSIONAL_FCR => ResourceManager.GetString("REPORT_STEEL_AISC_TORSIONAL_OR_FLEXURAL_TORSIONAL_FCR", Culture);

        public static string REPORT_STEEL_AISC_TORSIONAL_OR_FLEXURAL_TORSIONAL_FE => ResourceManager.GetString("REPORT_STEEL_AISC_TORSIONAL_OR_FLEXURAL_TORSIONAL_FE", Culture);

        public static string REPORT_STEEL_AISC_TORSIONAL_OR_FLEXURAL_TORSIONAL_PHIPN => ResourceManager.GetString("REPORT_STEEL_AISC_TORSIONAL_OR_FLEXURAL_TORSIONAL_PHIPN", Culture);

        public static string REPORT_STEEL_AISC_TORSIONAL_OR_FLEXURAL_TORSIONAL_PN => ResourceManager.GetString("REPORT_STEEL_AISC_TORSIONAL_OR_FLEXURAL_TORSIONAL_PN", Culture);

        public static string REPORT_STEEL_AISC_TR => ResourceManager.GetString("REPORT_STEEL_AISC_TR", Culture);

        public static string REPORT_STEEL_AISC_UNBRACED_LENGTH => ResourceManager.GetString("REPORT_STEEL_AISC_UNBRACED_LENGTH", Culture);

        public static string REPORT_STEEL_AISC_UNSTIFFENED_ELEMENT_CLASSIFICATION => ResourceManager.GetString("REPORT_STEEL_AISC_UNSTIFFENED_ELEMENT_CLASSIFICATION", Culture);

        public static string REPORT_STEEL_AISC_UNSTIFFENED_LAMBDA => ResourceManager.GetString("REPORT_STEEL_AISC_UNSTIFFENED_LAMBDA", Culture);

        public static string REPORT_STEEL_AISC_UNSTIFFENED_LAMBDAP => ResourceManager.GetString("REPORT_STEEL_AISC_UNSTIFFENED_LAMBDAP", Culture);

        public static string REPORT_STEEL_AISC_UNSTIFFENED_LAMBDAR => ResourceManager.GetString("REPORT_STEEL_AISC_UNSTIFFENED_LAMBDAR", Culture);

        public static string REPORT_STEEL_AISC_VCX => ResourceManager.GetString("REPORT_STEEL_AISC_VCX", Culture);

        public static string REPORT_STEEL_AISC_VCY => ResourceManager.GetString("REPORT_STEEL_AISC_VCY", Culture);

        public static string REPORT_STEEL_AISC_VN => ResourceManager.GetString("REPORT_STEEL_AISC_VN", Culture);

        public static string REPORT_STEEL_AISC_VRX => ResourceManager.GetString("REPORT_STEEL_AISC_VRX", Culture);

        public static string REPORT_STEEL_AISC_VRY => ResourceManager.GetString("REPORT_STEEL_AISC_VRY", Culture);

        public static string REPORT_STEEL_AISC_WEB_SLENDERNESS => ResourceManager.GetString("REPORT_STEEL_AISC_WEB_SLENDERNESS", Culture);

        public static string REPORT_STEEL_AISC_WLB => ResourceManager.GetString("REPORT_STEEL_AISC_WLB", Culture);

        public static string REPORT_STEEL_AISC_YIELDING => ResourceManager.GetString("REPORT_STEEL_AISC_YIELDING", Culture);

        /// <summary>
        /// Last of the REPORT_STEEL_AISC_ keys. The keys below use other prefixes but go through
        /// the same manager and Culture.
        /// </summary>
        public static string REPORT_STEEL_AISC_YIELD_MOMENT => ResourceManager.GetString("REPORT_STEEL_AISC_YIELD_MOMENT", Culture);

        /// <summary>
        /// The _TITLE keys follow the same rules as the other properties: a fresh GetString on each
        /// read, and null when the key is absent from every culture in the fallback chain.
        /// </summary>
        public static string REPORT_STEEL_COMBINED_FLEXURE_AND_AXIAL_COMPRESSION_LOCAL_TITLE => ResourceManager.GetString("REPORT_STEEL_COMBINED_FLEXURE_AND_AXIAL_COMPRESSION_LOCAL_TITLE", Culture);

        public static string REPORT_STEEL_COMBINED_FLEXURE_AND_AXIAL_COMPRESSION_TITLE => ResourceManager.GetString("REPORT_STEEL_COMBINED_FLEXURE_AND_AXIAL_COMPRESSION_TITLE", Culture);

        public static string REPORT_STEEL_COMBINED_FLEXURE_AND_AXIAL_TENSION_LOCAL_TITLE => ResourceManager.GetString("REPORT_STEEL_COMBINED_FLEXURE_AND_AXIAL_TENSION_LOCAL_TITLE", Culture);

        public static string REPORT_STEEL_COMBINED_FLEXURE_AND_AXIAL_TENSION_TITLE => ResourceManager.GetString("REPORT_STEEL_COMBINED_FLEXURE_AND_AXIAL_TENSION_TITLE", Culture);

        public static string REPORT_STEEL_COMBINED_TORSION_AND_SHEAR_STRESSES_TITLE => ResourceManager.GetString("REPORT_STEEL_COMBINED_TORSION_AND_SHEAR_STRESSES_TITLE", Culture);

        public static string REPORT_STEEL_COMBINED_TORSION_FLEXURE_SHEAR_AND_AXIAL_COMPRESSION_TITLE => ResourceManager.GetString("REPORT_STEEL_COMBINED_TORSION_FLEXURE_SHEAR_AND_AXIAL_COMPRESSION_TITLE", Culture);

        public static string REPORT_STEEL_COMBINED_TORSION_FLEXURE_SHEAR_AND_AXIAL_TENSION_TITLE => ResourceManager.GetString("REPORT_STEEL_COMBINED_TORSION_FLEXURE_SHEAR_AND_AXIAL_TENSION_TITLE", Culture);

        public static string REPORT_STEEL_COMPRESSION_MAJOR_TITLE => ResourceManager.GetString("REPORT_STEEL_COMPRESSION_MAJOR_TITLE", Culture);

        public static string REPORT_STEEL_COMPRESSION_MINOR_TITLE => ResourceManager.GetString("REPORT_STEEL_COMPRESSION_MINOR_TITLE", Culture);

        public static string REPORT_STEEL_FLEXURE_MAJOR_TITLE => ResourceManager.GetString("REPORT_STEEL_FLEXURE_MAJOR_TITLE", Culture);

        public static string REPORT_STEEL_FLEXURE_MINOR_TITLE => ResourceManager.GetString("REPORT_STEEL_FLEXURE_MINOR_TITLE", Culture);

        /// <summary>
        /// The REPORT_STEEL_NBR_ keys start here. They share the one manager and Culture with the
        /// other prefixes, so choosing a culture for one group chooses it for all groups in this
        /// class.
        /// </summary>
        public static string REPORT_STEEL_NBR_AE => ResourceManager.GetString("REPORT_STEEL_NBR_AE", Culture);

        public static string REPORT_STEEL_NBR_AW => ResourceManager.GetString("REPORT_STEEL_NBR_AW", Culture);

        public static string REPORT_STEEL_NBR_B1 => ResourceManager.GetString("REPORT_STEEL_NBR_B1", Culture);

        public static string REPORT_STEEL_NBR_B2 => ResourceManager.GetString("REPORT_STEEL_NBR_B2", Culture);

        public static string REPORT_STEEL_NBR_CM => ResourceManager.GetString("REPORT_STEEL_NBR_CM", Culture);

        /// <summary>
        /// The REPORT_STEEL_NBR_COMBINED_ keys are separate from similar unprefixed NBR keys, such
        /// as REPORT_STEEL_NBR_VRD further down; each is looked up on its own.
        /// </summary>
        public static string REPORT_STEEL_NBR_COMBINED_MXRD => ResourceManager.GetString("REPORT_STEEL_NBR_COMBINED_MXRD", Culture);

        public static string REPORT_STEEL_NBR_COMBINED_MXSD => ResourceManager.GetString("REPORT_STEEL_NBR_COMBINED_MXSD", Culture);

        public static string REPORT_STEEL_NBR_COMBINED_MYRD => ResourceManager.GetString("REPORT_STEEL_NBR_COMBINED_MYRD", Culture);

        public static string REPORT_STEEL_NBR_COMBINED_MYSD => ResourceManager.GetString("REPORT_STEEL_NBR_COMBINED_MYSD", Culture);

        public static string REPORT_STEEL_NBR_COMBINED_NCRD => ResourceManager.GetString("REPORT_STEEL_NBR_COMBINED_NCRD", Culture);

        public static string REPORT_STEEL_NBR_COMBINED_NCSD => ResourceManager.GetString("REPORT_STEEL_NBR_COMBINED_NCSD", Culture);

        public static string REPORT_STEEL_NBR_COMBINED_NTRD => ResourceManager.GetString("REPORT_STEEL_NBR_COMBINED_NTRD", Culture);

        public static string REPORT_STEEL_NBR_COMBINED_NTSD => ResourceManager.GetString("REPORT_STEEL_NBR_COMBINED_NTSD", Culture);

        public static string REPORT_STEEL_NBR_COMBINED_TRD => ResourceManager.GetString("REPORT_STEEL_NBR_COMBINED_TRD", Culture);

        public static string REPORT_STEEL_NBR_COMBINED_TSD => ResourceManager.GetString("REPORT_STEEL_NBR_COMBINED_TSD", Culture);

        public static string REPORT_STEEL_NBR_COMBINED_VRD => ResourceManager.GetString("REPORT_STEEL_NBR_COMBINED_VRD", Culture);

        public static string REPORT_STEEL_NBR_COMBINED_VSD => ResourceManager.GetString("REPORT_STEEL_NBR_COMBINED_VSD", Culture);

        public static string REPORT_STEEL_NBR_EFFECTIVE_UNBRACED_LENGTH => ResourceManager.GetString("REPORT_STEEL_NBR_EFFECTIVE_UNBRACED_LENGTH", Culture);

        public static string REPORT_STEEL_NBR_FLB_MCR => ResourceManager.GetString("REPORT_STEEL_NBR_FLB_MCR", Culture);

        public static string REPORT_STEEL_NBR_FLB_MR_YIELDING => ResourceManager.GetString("REPORT_STEEL_NBR_FLB_MR_YIELDING", Culture);

        public static string REPORT_STEEL_NBR_FLEXURAL_BUCKLING => ResourceManager.GetString("REPORT_STEEL_NBR_FLEXURAL_BUCKLING", Culture);

        public static string REPORT_STEEL_NBR_INTERACTION_RATIO_FLEXURE_AND_AXIAL => ResourceManager.GetString("REPORT_STEEL_NBR_INTERACTION_RATIO_FLEXURE_AND_AXIAL", Culture);

        public static string REPORT_STEEL_NBR_INTERACTION_RATIO_TORSION_FLEXURE_SHEAR_AND_AXIAL => ResourceManager.GetString("REPORT_STEEL_NBR_INTERACTION_RATIO_TORSION_FLEXURE_SHEAR_AND_AXIAL", Culture);

        public static string REPORT_STEEL_NBR_KPG => ResourceManager.GetString("REPORT_STEEL_NBR_KPG", Culture);

        public static string REPORT_STEEL_NBR_KV => ResourceManager.GetString("REPORT_STEEL_NBR_KV", Culture);

        public static string REPORT_STEEL_NBR_K_FACTOR => ResourceManager.GetString("REPORT_STEEL_NBR_K_FACTOR", Culture);

        public static string REPORT_STEEL_NBR_LAMBDA_0 => ResourceManager.GetString("REPORT_STEEL_NBR_LAMBDA_0", Culture);

        public static string REPORT_STEEL_NBR_LLB_FCR => ResourceManager.GetString("REPORT_STEEL_NBR_LLB_FCR", Culture);

        public static string REPORT_STEEL_NBR_LTB_ALPHAY => ResourceManager.GetString("REPORT_STEEL_NBR_LTB_ALPHAY", Culture);

        public static string REPORT_STEEL_NBR_LTB_BETA1 => ResourceManager.GetString("REPORT_STEEL_NBR_LTB_BETA1", Culture);

        public static string REPORT_STEEL_NBR_LTB_BETA2 => ResourceManager.GetString("REPORT_STEEL_NBR_LTB_BETA2", Culture);

        public static string REPORT_STEEL_NBR_LTB_BETA3 => ResourceManager.GetString("REPORT_STEEL_NBR_LTB_BETA3", Culture);

        public static string REPORT_STEEL_NBR_LTB_B_FACTOR => ResourceManager.GetString("REPORT_STEEL_NBR_LTB_B_FACTOR", Culture);

        public static string REPORT_STEEL_NBR_LTB_CB => ResourceManager.GetString("REPORT_STEEL_NBR_LTB_CB", Culture);

        public static string REPORT_STEEL_NBR_LTB_KPG => ResourceManager.GetString("REPORT_STEEL_NBR_LTB_KPG", Culture);

        public static string REPORT_STEEL_NBR_LTB_LIMITING_LAMBDA => ResourceManager.GetString("REPORT_STEEL_NBR_LTB_LIMITING_LAMBDA", Culture);

        public static string REPORT_STEEL_NBR_LTB_LIMITING_LAMBDA_P => ResourceManager.GetString("REPORT_STEEL_NBR_LTB_LIMITING_LAMBDA_P", Culture);

        public static string REPORT_STEEL_NBR_LTB_LIMITING_LAMBDA_R => ResourceManager.GetString("REPORT_STEEL_NBR_LTB_LIMITING_LAMBDA_R", Culture);

        public static string REPORT_STEEL_NBR_LTB_MCR => ResourceManager.GetString("REPORT_STEEL_NBR_LTB_MCR", Culture);

        public static string REPORT_STEEL_NBR_LTB_ME => ResourceManager.GetString("REPORT_STEEL_NBR_LTB_ME", Culture);

        public static string REPORT_STEEL_NBR_LTB_MPL_X => ResourceManager.GetString("REPORT_STEEL_NBR_LTB_MPL_X", Culture);

        public static string REPORT_STEEL_NBR_LTB_MR_YIELDING => ResourceManager.GetString("REPORT_STEEL_NBR_LTB_MR_YIELDING", Culture);

        public static string REPORT_STEEL_NBR_LTB_RYC => ResourceManager.GetString("REPORT_STEEL_NBR_LTB_RYC", Culture);

        public static string REPORT_STEEL_NBR_LTB_RYT => ResourceManager.GetString("REPORT_STEEL_NBR_LTB_RYT", Culture);

        public static string REPORT_STEEL_NBR_MLT => ResourceManager.GetString("REPORT_STEEL_NBR_MLT", Culture);

        public static string REPORT_STEEL_NBR_MNT => ResourceManager.GetString("REPORT_STEEL_NBR_MNT", Culture);

        public static string REPORT_STEEL_NBR_MPL => ResourceManager.GetString("REPORT_STEEL_NBR_MPL", Culture);

        public static string REPORT_STEEL_NBR_MRD_FLB => ResourceManager.GetString("REPORT_STEEL_NBR_MRD_FLB", Culture);

        public static string REPORT_STEEL_NBR_MRD_LB => ResourceManager.GetString("REPORT_STEEL_NBR_MRD_LB", Culture);

        public static string REPORT_STEEL_NBR_MRD_LLB => ResourceManager.GetString("REPORT_STEEL_NBR_MRD_LLB", Culture);

        public static string REPORT_STEEL_NBR_MRD_LTB => ResourceManager.GetString("REPORT_STEEL_NBR_MRD_LTB", Culture);

        public static string REPORT_STEEL_NBR_MRD_WLB => ResourceManager.GetString("REPORT_STEEL_NBR_MRD_WLB", Culture);

        public static string REPORT_STEEL_NBR_MRD_YIELDING => ResourceManager.GetString("REPORT_STEEL_NBR_MRD_YIELDING", Culture);

        /// <summary>
        /// NE, NER, NEXZ, NEYZ, NEZ and NE_STA are each exact keys; reading REPORT_STEEL_NBR_NE
        /// never returns text stored under any of the others.
        /// </summary>
        public static string REPORT_STEEL_NBR_NE => ResourceManager.GetString("REPORT_STEEL_NBR_NE", Culture);

        public static string REPORT_STEEL_NBR_NER => ResourceManager.GetString("REPORT_STEEL_NBR_NER", Culture);

        public static string REPORT_STEEL_NBR_NEXZ => ResourceManager.GetString("REPORT_STEEL_NBR_NEXZ", Culture);

        public static string REPORT_STEEL_NBR_NEYZ => ResourceManager.GetString("REPORT_STEEL_NBR_NEYZ", Culture);

        public static string REPORT_STEEL_NBR_NEZ => ResourceManager.GetString("REPORT_STEEL_NBR_NEZ", Culture);

        public static string REPORT_STEEL_NBR_NE_STA => ResourceManager.GetString("REPORT_STEEL_NBR_NE_STA", Culture);

        public static string REPORT_STEEL_NBR_NLT => ResourceManager.GetString("REPORT_STEEL_NBR_NLT", Culture);

        public static string REPORT_STEEL_NBR_NNT => ResourceManager.GetString("REPORT_STEEL_NBR_NNT", Culture);

        public static string REPORT_STEEL_NBR_NSD_COMPRESSION => ResourceManager.GetString("REPORT_STEEL_NBR_NSD_COMPRESSION", Culture);

        public static string REPORT_STEEL_NBR_NSD_MSD => ResourceManager.GetString("REPORT_STEEL_NBR_NSD_MSD", Culture);

        public static string REPORT_STEEL_NBR_Q => ResourceManager.GetString("REPORT_STEEL_NBR_Q", Culture);

        public static string REPORT_STEEL_NBR_QA => ResourceManager.GetString("REPORT_STEEL_NBR_QA", Culture);

        public static string REPORT_STEEL_NBR_QS => ResourceManager.GetString("REPORT_STEEL_NBR_QS", Culture);

        public static string REPORT_STEEL_NBR_SECTION_CLASSIFICATION => ResourceManager.GetString("REPORT_STEEL_NBR_SECTION_CLASSIFICATION", Culture);

        /// <summary>
        /// The LAMBDA, LAMBDA_P and LAMBDA_R keys are three independent entries; a missing one
        /// returns null without borrowing the others' text.
        /// </summary>
        public static string REPORT_STEEL_NBR_SHEAR_LAMBDA => ResourceManager.GetString("REPORT_STEEL_NBR_SHEAR_LAMBDA", Culture);

        public static string REPORT_STEEL_NBR_SHEAR_LAMBDA_P => ResourceManager.GetString("REPORT_STEEL_NBR_SHEAR_LAMBDA_P", Culture);

        public static string REPORT_STEEL_NBR_SHEAR_LAMBDA_R => ResourceManager.GetString("REPORT_STEEL_NBR_SHEAR_LAMBDA_R", Culture);

        public static string REPORT_STEEL_NBR_STIFFENED_ELEMENT_CLASSIFICATION => ResourceManager.GetString("REPORT_STEEL_NBR_STIFFENED_ELEMENT_CLASSIFICATION", Culture);

        public static string REPORT_STEEL_NBR_STIFFENED_LAMBDA => ResourceManager.GetString("REPORT_STEEL_NBR_STIFFENED_LAMBDA", Culture);

        public static string REPORT_STEEL_NBR_STIFFENED_LAMBDA_LIMIT => ResourceManager.GetString("REPORT_STEEL_NBR_STIFFENED_LAMBDA_LIMIT", Culture);

        public static string REPORT_STEEL_NBR_STIFFENED_LAMBDA_P => ResourceManager.GetString("REPORT_STEEL_NBR_STIFFENED_LAMBDA_P", Culture);

        public static string REPORT_STEEL_NBR_STIFFENED_LAMBDA_R => ResourceManager.GetString("REPORT_STEEL_NBR_STIFFENED_LAMBDA_R", Culture);

        public static string REPORT_STEEL_NBR_SUM_HSD => ResourceManager.GetString("REPORT_STEEL_NBR_SUM_HSD", Culture);

        public static string REPORT_STEEL_NBR_SUM_NSD => ResourceManager.GetString("REPORT_STEEL_NBR_SUM_NSD", Culture);

        public static string REPORT_STEEL_NBR_TAU_HSS => ResourceManager.GetString("REPORT_STEEL_NBR_TAU_HSS", Culture);

        public static string REPORT_STEEL_NBR_TORSIONAL_OR_FLEXURAL_BUCKLING => ResourceManager.GetString("REPORT_STEEL_NBR_TORSIONAL_OR_FLEXURAL_BUCKLING", Culture);

        public static string REPORT_STEEL_NBR_UNBRACED_LENGTH => ResourceManager.GetString("REPORT_STEEL_NBR_UNBRACED_LENGTH", Culture);

        public static string REPORT_STEEL_NBR_UNSTIFFENED_ELEMENT_CLASSIFICATION => ResourceManager.GetString("REPORT_STEEL_NBR_UNSTIFFENED_ELEMENT_CLASSIFICATION", Culture);

        public static string REPORT_STEEL_NBR_UNSTIFFENED_LAMBDA => ResourceManager.GetString("REPORT_STEEL_NBR_UNSTIFFENED_LAMBDA", Culture);

        public static string REPORT_STEEL_NBR_UNSTIFFENED_LAMBDA_LIMIT => ResourceManager.GetString("REPORT_STEEL_NBR_UNSTIFFENED_LAMBDA_LIMIT", Culture);

        public static string REPORT_STEEL_NBR_UNSTIFFENED_LAMBDA_P => ResourceManager.GetString("REPORT_STEEL_NBR_UNSTIFFENED_LAMBDA_P", Culture);

        public static string REPORT_STEEL_NBR_UNSTIFFENED_LAMBDA_R => ResourceManager.GetString("REPORT_STEEL_NBR_UNSTIFFENED_LAMBDA_R", Culture);

        public static string REPORT_STEEL_NBR_VPL => ResourceManager.GetString("REPORT_STEEL_NBR_VPL", Culture);

        public static string REPORT_STEEL_NBR_VRD => ResourceManager.GetString("REPORT_STEEL_NBR_VRD", Culture);

        public static string REPORT_STEEL_NBR_WLB_MCR => ResourceManager.GetString("REPORT_STEEL_NBR_WLB_MCR", Culture);

        public static string REPORT_STEEL_NBR_WLB_MR_YIELDING => ResourceManager.GetString("REPORT_STEEL_NBR_WLB_MR_YIELDING", Culture);

        public static string REPORT_STEEL_NBR_X_REDUCTION_FACTOR => ResourceManager.GetString("REPORT_STEEL_NBR_X_REDUCTION_FACTOR", Culture);

        /// <summary>
        /// The properties appear in ordinal key order, but that order has no effect on lookups.
        /// </summary>
        public static string REPORT_STEEL_SHEAR_MAJOR_TITLE => ResourceManager.GetString("REPORT_STEEL_SHEAR_MAJOR_TITLE", Culture);

        public static string REPORT_STEEL_SHEAR_MINOR_TITLE => ResourceManager.GetString("REPORT_STEEL_SHEAR_MINOR_TITLE", Culture);

        /// <summary>
        /// If no resources for the base name can be found at all, this read, like any other here,
        /// throws MissingManifestResourceException rather than returning null.
        /// </summary>
        public static string REPORT_STEEL_TENSION_TITLE => ResourceManager.GetString("REPORT_STEEL_TENSION_TITLE", Culture);
    }
}
