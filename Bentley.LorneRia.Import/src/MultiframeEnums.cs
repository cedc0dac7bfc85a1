/*
 * Defines the integer-backed enumerations the import uses: load types, load case design classes,
 * load case kinds, file types, load shapes and entity types. Most members take implicit values
 * that count up from the previous explicit one, so their numbers depend on their position in each
 * list. Only the entity type enumeration is public; the rest are internal to this assembly.
 */
namespace Bentley.LorneRia.Import
{
    /// Specifies predefined types of a load 
    internal enum LoadType
    {
        ltUnknown = 0,
        ltPermanent = 1,
        ltImposed = 2,
        ltWind = 3,
        ltEarthquake = 4,
        ltSnow = 5,
        ltRainwaterPonding = 6,
        ltLiquidPressure = 7,
        ltEarthPressure = 8,
        ltGroundWater = 9,
        ltThermal = 10,
        ltMovementEffects = 11,
        ltOther = 12,
        ltCombined = 13
    }

    /// Specifies predefined loading (design) classes of load cases
    internal enum LoadCaseDesignClass 
    {
        lcDesignBoth = 1,
        lcDesignStrength = 2,
        lcDesignServiceability = 3,
        /// <summary>
        /// Has no explicit value, so it takes the previous value plus one: lcDesignServiceability
        /// is 3, which makes lcDesignNone 4.
        /// </summary>
        lcDesignNone,
    }

    /// Specifies load kinds of load cases
    internal enum LoadCaseKind 
    {
        Normlc = 1,
        /// <summary>
        /// Counts up from Normlc = 1, so Factlc is 2 and the last member, HydrostaticLc, is 8.
        /// </summary>
        Factlc,
        SelfWtLc,
        SeaMotionLc,
        WindLc,
        WaterCurrentLc,
        BuoyancyLc,
        HydrostaticLc
    }

    /// Specifies type of a MultiFrame file
    internal enum MFFileType
    {
        MFUnknownFile = 0,
        MF2DFile,
        MF3DFile,
        MF4DFile,
        MFSteelFile,
        MFBuilderFile
    }

    /// Specifies predefined load shapes 
    internal enum LoadShape
    {
        lcConcentratedLoad = 1,
        /// <summary>
        /// Counts up from lcConcentratedLoad = 1 and ends with lcTriLinearLoad at 5.
        /// </summary>
        lcUniformLoad,
        lcLinearLoad,
        lcTriangularLoad,
        lcTriLinearLoad
    }

    /// Specifies various types of MultiFrame entities
    public enum MFEntityType
    {
        MFStartEntity = 0,
        /// <summary>
        /// Every later member up to MFUCSPlanes is implicit, so inserting or removing an entry
        /// anywhere above it renumbers every entry that follows; adding new entries just before
        /// MFLastEntity keeps existing numbers.
        /// </summary>
        MFNodes = 1,
        MFElements,
        MFDisplacements,
        MFSprings,
        MFMasses,
        MFSlaves,
        MFGroups,
        MFStaticCases,
        MFDynamicCases,
        MFTimeHistoryCases,
        MFBuilderCases,
        MFNonLinearCases,
        MFSectionsLibrary,
        MFLoadLibrary,
        MFCustomSections,
        MFCustomLoads,
        MFStandardResultsV50,
        MFTimeHistoryResultsV50,
        MFBuilderResults,
        MFNonLinearResults,
        MFSteelDesignData,
        MFStandardResultsV51,
        MFTimeHistoryResults,
        MFStandardResultsV60,
        MFStandardAnalysisSettings,
        MFGroupsV70,
        MFRealMemberData,
        MFSteelDesignDataV70,
        MFSpringsV70,
        MFSpringElements,
        MFBuilderCasesSpringEls,
        MFNodesV80,
        MFElementsV80,
        MFDisplacementsV80,
        MFSpringsV80,
        MFMassesV80,
        MFSlavesV80,
        MFGroupsV80,
        MFStaticCasesV80,
        MFDynamicCasesV80,
        MFCustomSectionsV80,
        MFSteelDesignDataV80,
        MFSpringElementsV80,
        MFProjectProperties,
        MFUserGroups,
        MFStructuralGrids,
        MFSteelDesignDataV85,
        MFPlates,
        MFEndSprings,
        MFBucklingCases,
        MFRSACases,
        MFZones,
        MFStaticEnvelopes,
        MFCustomSectionsV95,
        MFElementsExtendedData,
        MFAnalysisSettings,
        MFLoadPanels,
        MFSteelDesignDataV96,
        MFSectionMarks,
        MFPanelLoads,
        MFUserGroupsPart2,
        MFLoadPanel,
        MFPatch,
        MFPatchLoads,
        MFPlateLoads,
        MFCustomSectionsV120,
        MFNodesV120,
        MFProjectPropertiesV120,
        MFFrameMaterials,
        MFStandardResultsV70,
        MFPatchOpenings,
        MFSeaMotionLoads,
        MFWindLoads,
        MFSupplemSprings,
        MFPatchConstrains,
        MFPatchEdges,
        MFLoadCases,
        MFPlotCrossSection,
        MFConstructionLine,
        MFHotSpot,
        MFUCSPlanes,
        /// <summary>
        /// Explicitly valued, so it keeps this number whatever is added before it and does not
        /// follow on from MFUCSPlanes.
        /// </summary>
        MFLastEntity = 1196574285
    }
}
