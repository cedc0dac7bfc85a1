/*
 * Publishes every entry of the Import string table as a static read-only string property, whose
 * getter hands the key literal and the class-wide Culture to ResourceManager.GetString. The
 * manager is created on the first read of ResourceManager and kept in a static field, so all
 * properties share it and its cache of loaded resource sets. No string is stored by this class:
 * each read repeats the lookup, so a change to Culture, or to the thread's UI culture while
 * Culture is null, shows up in the next read. The ERROR_, ERROR_Multiframe_, ERROR_OpenStaad_,
 * ERROR_STAAD_ and MESSAGE_ keys all take that same path.
 */
using System.Globalization;
using System.Resources;

namespace Bentley.LorneRia.Resources
{
    /// <summary>
    /// Strings of the Import group, looked up in Import.resx.
    /// </summary>
    public class Import
    {
        /// <summary>
        /// Holds the manager once the ResourceManager getter has run, and is null before that. With
        /// several hundred properties here, sharing one manager means each culture's resources are
        /// loaded once and then served from its cache, not reloaded on every read.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// The constructor is internal, and everything else in the class is static. Instances can
        /// only be made inside this assembly and would carry no data, so callers use the class name
        /// directly.
        /// </summary>
        internal Import()
        {
        }

        /// <summary>
        /// Public, so code can fetch an Import entry by a key computed at run time.
        /// ResourceManager.GetString(key, Culture) gives the same result as the property for that
        /// key, including null when the key is absent.
        /// </summary>
        public static ResourceManager ResourceManager
        {
            get
            {
                // The manager is created only while the field is null. Every later read returns
                // the object already stored, so the cost of building it is paid on the first
                // string lookup of this table.
                if (resourceMan == null)
                {
                    // The base name is this class's namespace plus "Import", and the assembly is
                    // the one that holds this class. Neutral text comes from the manifest resource
                    // of that name, and other cultures come from the satellite assemblies of that
                    // assembly. If no resources of that name can be found, GetString throws
                    // MissingManifestResourceException on the first property read.
                    resourceMan = new ResourceManager("Bentley.LorneRia.Resources.Import", typeof(Import).Assembly);
                }
                // Returns the stored manager. Every property getter below reaches the resources
                // through this accessor, so they all use the same instance.
                return resourceMan;
            }
        }

        /// <summary>
        /// Applies to every property in this class and to no other class. While null, GetString
        /// uses CultureInfo.CurrentUICulture of the calling thread, so reads made on different
        /// threads can return different languages. For de-AT, the lookup tries de-AT, then de, then
        /// the neutral resources.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Like every member below, it reads the resource named by its literal for Culture at the
        /// moment of the read. The result is null if the key is in no set along the culture
        /// fallback path. GetString throws InvalidOperationException if the entry holds something
        /// other than a string.
        /// </summary>
        public static string ERROR_BeamCreationFailed => ResourceManager.GetString("ERROR_BeamCreationFailed", Culture);

        /// <summary>
        /// ERROR_FileNotFound and ERROR_OpenStaad_FileNotFound are two different entries. Reading
        /// one never yields the other's text, because lookup is by exact key and nothing here falls
        /// back from one key to another.
        /// </summary>
        public static string ERROR_FileNotFound => ResourceManager.GetString("ERROR_FileNotFound", Culture);

        public static string ERROR_ImproperCommandArguments => ResourceManager.GetString("ERROR_ImproperCommandArguments", Culture);

        public static string ERROR_InvalidPlateNodesCount => ResourceManager.GetString("ERROR_InvalidPlateNodesCount", Culture);

        /// <summary>
        /// The ERROR_Multiframe_ keys sort together ahead of ERROR_NodeCreationFailed because 'M'
        /// precedes 'N'. The shared prefix is only part of each key's text; this class does not
        /// group them in any other way.
        /// </summary>
        public static string ERROR_Multiframe_FailedToImportJointLoad => ResourceManager.GetString("ERROR_Multiframe_FailedToImportJointLoad", Culture);

        public static string ERROR_Multiframe_FailedToImportMemberLoad => ResourceManager.GetString("ERROR_Multiframe_FailedToImportMemberLoad", Culture);

        public static string ERROR_Multiframe_FailedToImportMembers => ResourceManager.GetString("ERROR_Multiframe_FailedToImportMembers", Culture);

        public static string ERROR_Multiframe_FailedToImportModel => ResourceManager.GetString("ERROR_Multiframe_FailedToImportModel", Culture);

        public static string ERROR_Multiframe_FailedToImportNodes => ResourceManager.GetString("ERROR_Multiframe_FailedToImportNodes", Culture);

        public static string ERROR_Multiframe_FailedToImportSelfWeight => ResourceManager.GetString("ERROR_Multiframe_FailedToImportSelfWeight", Culture);

        public static string ERROR_Multiframe_FailedToImportSupportDisplacementLoad => ResourceManager.GetString("ERROR_Multiframe_FailedToImportSupportDisplacementLoad", Culture);

        public static string ERROR_Multiframe_FailedToImportSupports => ResourceManager.GetString("ERROR_Multiframe_FailedToImportSupports", Culture);

        public static string ERROR_Multiframe_FailedToImportSurfaceLoad => ResourceManager.GetString("ERROR_Multiframe_FailedToImportSurfaceLoad", Culture);

        /// <summary>
        /// Differs from ERROR_Multiframe_FailedToImportSurfaceLoad only by its final 's'. The two
        /// are separate entries, and the shorter key sorts first in ordinal order because it is a
        /// prefix of the longer one.
        /// </summary>
        public static string ERROR_Multiframe_FailedToImportSurfaceLoads => ResourceManager.GetString("ERROR_Multiframe_FailedToImportSurfaceLoads", Culture);

        public static string ERROR_Multiframe_FailedToImportSurfaces => ResourceManager.GetString("ERROR_Multiframe_FailedToImportSurfaces", Culture);

        public static string ERROR_Multiframe_FailedToImportThermalLoad => ResourceManager.GetString("ERROR_Multiframe_FailedToImportThermalLoad", Culture);

        /// <summary>
        /// Follows the ERROR_Multiframe_ block. ERROR_N sorts after ERROR_M and before the
        /// ERROR_OpenStaad_ keys, since 'N' comes before 'O'.
        /// </summary>
        public static string ERROR_NodeCreationFailed => ResourceManager.GetString("ERROR_NodeCreationFailed", Culture);

        /// <summary>
        /// This starts the ERROR_OpenStaad_ block, the largest run of keys in this class. Each
        /// member still does its own GetString call; no member caches, formats or joins text from
        /// another.
        /// </summary>
        public static string ERROR_OpenStaad_ApiFunctionNotImplemented => ResourceManager.GetString("ERROR_OpenStaad_ApiFunctionNotImplemented", Culture);

        public static string ERROR_OpenStaad_ArrayOfExpected => ResourceManager.GetString("ERROR_OpenStaad_ArrayOfExpected", Culture);

        public static string ERROR_OpenStaad_ArrayOfExpectedForVertexCoordiantes => ResourceManager.GetString("ERROR_OpenStaad_ArrayOfExpectedForVertexCoordiantes", Culture);

        public static string ERROR_OpenStaad_ArrayOfSizeZeroNotAcceptable => ResourceManager.GetString("ERROR_OpenStaad_ArrayOfSizeZeroNotAcceptable", Culture);

        public static string ERROR_OpenStaad_ArraySizeSmallerThanExpected => ResourceManager.GetString("ERROR_OpenStaad_ArraySizeSmallerThanExpected", Culture);

        public static string ERROR_OpenStaad_ArrivalTimeNotDefined => ResourceManager.GetString("ERROR_OpenStaad_ArrivalTimeNotDefined", Culture);

        public static string ERROR_OpenStaad_BaseUnitCannotBeChanged => ResourceManager.GetString("ERROR_OpenStaad_BaseUnitCannotBeChanged", Culture);

        public static string ERROR_OpenStaad_BeamDisplacementResultsNotLoaded => ResourceManager.GetString("ERROR_OpenStaad_BeamDisplacementResultsNotLoaded", Culture);

        public static string ERROR_OpenStaad_BeamForcesResultsNotLoaded => ResourceManager.GetString("ERROR_OpenStaad_BeamForcesResultsNotLoaded", Culture);

        public static string ERROR_OpenStaad_CannotCreateLoadCase => ResourceManager.GetString("ERROR_OpenStaad_CannotCreateLoadCase", Culture);

        /// <summary>
        /// ERROR_OpenStaad_CannotCreateUptUnknownTableTypeSpecified and
        /// ERROR_OpenStaad_CannotFindUptUnknownTableTypeSpecified differ only in their verb part.
        /// Each is found only by its own exact literal.
        /// </summary>
        public static string ERROR_OpenStaad_CannotCreateUptUnknownTableTypeSpecified => ResourceManager.GetString("ERROR_OpenStaad_CannotCreateUptUnknownTableTypeSpecified", Culture);

        public static string ERROR_OpenStaad_CannotFindMember => ResourceManager.GetString("ERROR_OpenStaad_CannotFindMember", Culture);

        public static string ERROR_OpenStaad_CannotFindNode => ResourceManager.GetString("ERROR_OpenStaad_CannotFindNode", Culture);

        public static string ERROR_OpenStaad_CannotFindPhysicalMember => ResourceManager.GetString("ERROR_OpenStaad_CannotFindPhysicalMember", Culture);

        public static string ERROR_OpenStaad_CannotFindPlate => ResourceManager.GetString("ERROR_OpenStaad_CannotFindPlate", Culture);

        public static string ERROR_OpenStaad_CannotFindSolid => ResourceManager.GetString("ERROR_OpenStaad_CannotFindSolid", Culture);

        public static string ERROR_OpenStaad_CannotFindSurface => ResourceManager.GetString("ERROR_OpenStaad_CannotFindSurface", Culture);

        public static string ERROR_OpenStaad_CannotFindUptSectionInTable => ResourceManager.GetString("ERROR_OpenStaad_CannotFindUptSectionInTable", Culture);

        public static string ERROR_OpenStaad_CannotFindUptUnknownTableTypeSpecified => ResourceManager.GetString("ERROR_OpenStaad_CannotFindUptUnknownTableTypeSpecified", Culture);

        public static string ERROR_OpenStaad_CannotSave => ResourceManager.GetString("ERROR_OpenStaad_CannotSave", Culture);

        public static string ERROR_OpenStaad_CouldNotAddResultsInSafeArray => ResourceManager.GetString("ERROR_OpenStaad_CouldNotAddResultsInSafeArray", Culture);

        public static string ERROR_OpenStaad_CurrentModelNotInConnectedProject => ResourceManager.GetString("ERROR_OpenStaad_CurrentModelNotInConnectedProject", Culture);

        public static string ERROR_OpenStaad_DampingNotDefined => ResourceManager.GetString("ERROR_OpenStaad_DampingNotDefined", Culture);

        public static string ERROR_OpenStaad_DensityLineForIndexIsNotFound => ResourceManager.GetString("ERROR_OpenStaad_DensityLineForIndexIsNotFound", Culture);

        public static string ERROR_OpenStaad_DensityPointForIndexNotFound => ResourceManager.GetString("ERROR_OpenStaad_DensityPointForIndexNotFound", Culture);

        public static string ERROR_OpenStaad_DesignResultsNotLoaded => ResourceManager.GetString("ERROR_OpenStaad_DesignResultsNotLoaded", Culture);

        public static string ERROR_OpenStaad_DimensionalArrayOfExpected => ResourceManager.GetString("ERROR_OpenStaad_DimensionalArrayOfExpected", Culture);

        public static string ERROR_OpenStaad_DoubleDataTypeIsExpected => ResourceManager.GetString("ERROR_OpenStaad_DoubleDataTypeIsExpected", Culture);

        public static string ERROR_OpenStaad_ElementStiffnessMatrixFileNotAvailable => ResourceManager.GetString("ERROR_OpenStaad_ElementStiffnessMatrixFileNotAvailable", Culture);

        public static string ERROR_OpenStaad_FailedToActivateTheDeck => ResourceManager.GetString("ERROR_OpenStaad_FailedToActivateTheDeck", Culture);

        public static string ERROR_OpenStaad_FailedToAddCurvedCarriageway => ResourceManager.GetString("ERROR_OpenStaad_FailedToAddCurvedCarriageway", Culture);

        public static string ERROR_OpenStaad_FailedToAddCustomCarriageway => ResourceManager.GetString("ERROR_OpenStaad_FailedToAddCustomCarriageway", Culture);

        public static string ERROR_OpenStaad_FailedToAddCustomVehicle => ResourceManager.GetString("ERROR_OpenStaad_FailedToAddCustomVehicle", Culture);

        public static string ERROR_OpenStaad_FailedToAddStraightCarriageway => ResourceManager.GetString("ERROR_OpenStaad_FailedToAddStraightCarriageway", Culture);

        public static string ERROR_OpenStaad_FailedToAddTheBeamSurfaceGroup => ResourceManager.GetString("ERROR_OpenStaad_FailedToAddTheBeamSurfaceGroup", Culture);

        public static string ERROR_OpenStaad_FailedToAddTheCustomSurfaceGroup => ResourceManager.GetString("ERROR_OpenStaad_FailedToAddTheCustomSurfaceGroup", Culture);

        public static string ERROR_OpenStaad_FailedToAddTheGirderSurfaceGroup => ResourceManager.GetString("ERROR_OpenStaad_FailedToAddTheGirderSurfaceGroup", Culture);

        public static string ERROR_OpenStaad_FailedToAddTheNodeReactionSurfaceGroup => ResourceManager.GetString("ERROR_OpenStaad_FailedToAddTheNodeReactionSurfaceGroup", Culture);

        public static string ERROR_OpenStaad_FailedToAddTheNodeSurfaceGroup => ResourceManager.GetString("ERROR_OpenStaad_FailedToAddTheNodeSurfaceGroup", Culture);

        public static string ERROR_OpenStaad_FailedToCleanupDeckRelatedFiles => ResourceManager.GetString("ERROR_OpenStaad_FailedToCleanupDeckRelatedFiles", Culture);

        /// <summary>
        /// Compared with ERROR_OpenStaad_NameProvidedToCreateDeckForLlGenerationIsNotValid, the two
        /// keys share most of their text but stay separate entries. Each must be present under its
        /// own name for its property to return anything but null.
        /// </summary>
        public static string ERROR_OpenStaad_FailedToCreateDeckForLlGenerationIsNotValid => ResourceManager.GetString("ERROR_OpenStaad_FailedToCreateDeckForLlGenerationIsNotValid", Culture);

        public static string ERROR_OpenStaad_FailedToDeleteLoad => ResourceManager.GetString("ERROR_OpenStaad_FailedToDeleteLoad", Culture);

        public static string ERROR_OpenStaad_FailedToDeleteTheBeamSurfaceGroup => ResourceManager.GetString("ERROR_OpenStaad_FailedToDeleteTheBeamSurfaceGroup", Culture);

        public static string ERROR_OpenStaad_FailedToDeleteTheNodeReactionSurfaceGroup => ResourceManager.GetString("ERROR_OpenStaad_FailedToDeleteTheNodeReactionSurfaceGroup", Culture);

        public static string ERROR_OpenStaad_FailedToDeleteTheNodeSurfaceGroup => ResourceManager.GetString("ERROR_OpenStaad_FailedToDeleteTheNodeSurfaceGroup", Culture);

        public static string ERROR_OpenStaad_FailedToGenerateLiveLoad => ResourceManager.GetString("ERROR_OpenStaad_FailedToGenerateLiveLoad", Culture);

        public static string ERROR_OpenStaad_FailedToGetAxleDataForIndex => ResourceManager.GetString("ERROR_OpenStaad_FailedToGetAxleDataForIndex", Culture);

        public static string ERROR_OpenStaad_FailedToGetDeckLoadResults => ResourceManager.GetString("ERROR_OpenStaad_FailedToGetDeckLoadResults", Culture);

        public static string ERROR_OpenStaad_FailedToGetDeckNodeInfluenceData => ResourceManager.GetString("ERROR_OpenStaad_FailedToGetDeckNodeInfluenceData", Culture);

        public static string ERROR_OpenStaad_FailedToGetElementStiffnessMatrix => ResourceManager.GetString("ERROR_OpenStaad_FailedToGetElementStiffnessMatrix", Culture);

        public static string ERROR_OpenStaad_FailedToGetOutputResponseDataForIndex => ResourceManager.GetString("ERROR_OpenStaad_FailedToGetOutputResponseDataForIndex", Culture);

        public static string ERROR_OpenStaad_FailedToLimitState => ResourceManager.GetString("ERROR_OpenStaad_FailedToLimitState", Culture);

        public static string ERROR_OpenStaad_FailedToLoadInfluenceSurfaceResultsToGenerateLiveLoad => ResourceManager.GetString("ERROR_OpenStaad_FailedToLoadInfluenceSurfaceResultsToGenerateLiveLoad", Culture);

        public static string ERROR_OpenStaad_FailedToRunTheDeckAnalysis => ResourceManager.GetString("ERROR_OpenStaad_FailedToRunTheDeckAnalysis", Culture);

        public static string ERROR_OpenStaad_FailedToSetDesignCode => ResourceManager.GetString("ERROR_OpenStaad_FailedToSetDesignCode", Culture);

        /// <summary>
        /// Long keys like this one are looked up the same way as short ones. The literal, however
        /// long, must match the entry name exactly, including case, because the manager's
        /// IgnoreCase is left false.
        /// </summary>
        public static string ERROR_OpenStaad_FailedToSetGeneralParametersForLiveLoadGenerationBasedOnAashtoLrfdCode => ResourceManager.GetString("ERROR_OpenStaad_FailedToSetGeneralParametersForLiveLoadGenerationBasedOnAashtoLrfdCode", Culture);

        public static string ERROR_OpenStaad_FailedToSetGeneralParametersForLiveLoadGenerationBasedOnIrcCode => ResourceManager.GetString("ERROR_OpenStaad_FailedToSetGeneralParametersForLiveLoadGenerationBasedOnIrcCode", Culture);

        public static string ERROR_OpenStaad_FailedToSetHeavyLightVehiclesForLiveLoadGenerationBasedOnIrcCode => ResourceManager.GetString("ERROR_OpenStaad_FailedToSetHeavyLightVehiclesForLiveLoadGenerationBasedOnIrcCode", Culture);

        public static string ERROR_OpenStaad_FailedToWriteGirderForceInfluenceMap => ResourceManager.GetString("ERROR_OpenStaad_FailedToWriteGirderForceInfluenceMap", Culture);

        public static string ERROR_OpenStaad_FileAlreadyExists => ResourceManager.GetString("ERROR_OpenStaad_FileAlreadyExists", Culture);

        public static string ERROR_OpenStaad_FileNotFound => ResourceManager.GetString("ERROR_OpenStaad_FileNotFound", Culture);

        public static string ERROR_OpenStaad_FsilrfToGetActiveMass => ResourceManager.GetString("ERROR_OpenStaad_FsilrfToGetActiveMass", Culture);

        public static string ERROR_OpenStaad_FunctionCallInconsistentWithMemberPropertyType => ResourceManager.GetString("ERROR_OpenStaad_FunctionCallInconsistentWithMemberPropertyType", Culture);

        /// <summary>
        /// A key like any other. It does not serve as a default for other properties: when another
        /// key is missing, that property returns null rather than this text.
        /// </summary>
        public static string ERROR_OpenStaad_GenericError => ResourceManager.GetString("ERROR_OpenStaad_GenericError", Culture);

        public static string ERROR_OpenStaad_IdenticalMemberAlreadyExists => ResourceManager.GetString("ERROR_OpenStaad_IdenticalMemberAlreadyExists", Culture);

        public static string ERROR_OpenStaad_IdenticalNodeAlreadyExists => ResourceManager.GetString("ERROR_OpenStaad_IdenticalNodeAlreadyExists", Culture);

        public static string ERROR_OpenStaad_IdenticalPhysicalMemberAlreadyExists => ResourceManager.GetString("ERROR_OpenStaad_IdenticalPhysicalMemberAlreadyExists", Culture);

        public static string ERROR_OpenStaad_IdenticalPlateAlreadyExists => ResourceManager.GetString("ERROR_OpenStaad_IdenticalPlateAlreadyExists", Culture);

        public static string ERROR_OpenStaad_IdenticalSolidAlreadyExists => ResourceManager.GetString("ERROR_OpenStaad_IdenticalSolidAlreadyExists", Culture);

        /// <summary>
        /// Both this key and the one before it sort in ordinal order;
        /// ERROR_OpenStaad_IdenticalSolidAlreadyExists precedes it because 'd' (0x64) is less than
        /// 'n' (0x6E) at the second letter after "ERROR_OpenStaad_I".
        /// </summary>
        public static string ERROR_OpenStaad_IncompleteStaadRun => ResourceManager.GetString("ERROR_OpenStaad_IncompleteStaadRun", Culture);

        public static string ERROR_OpenStaad_IncorrectForceUnit => ResourceManager.GetString("ERROR_OpenStaad_IncorrectForceUnit", Culture);

        public static string ERROR_OpenStaad_IncorrectLenghtUnit => ResourceManager.GetString("ERROR_OpenStaad_IncorrectLenghtUnit", Culture);

        public static string ERROR_OpenStaad_InfluenceMapResultsNotAvailable => ResourceManager.GetString("ERROR_OpenStaad_InfluenceMapResultsNotAvailable", Culture);

        public static string ERROR_OpenStaad_InstabilityInformationNotLoaded => ResourceManager.GetString("ERROR_OpenStaad_InstabilityInformationNotLoaded", Culture);

        public static string ERROR_OpenStaad_IntegerDataTypeIsExpected => ResourceManager.GetString("ERROR_OpenStaad_IntegerDataTypeIsExpected", Culture);

        public static string ERROR_OpenStaad_InvalidArgument => ResourceManager.GetString("ERROR_OpenStaad_InvalidArgument", Culture);

        public static string ERROR_OpenStaad_InvalidAssignProfileType => ResourceManager.GetString("ERROR_OpenStaad_InvalidAssignProfileType", Culture);

        public static string ERROR_OpenStaad_InvalidDampingTypeSpecified => ResourceManager.GetString("ERROR_OpenStaad_InvalidDampingTypeSpecified", Culture);

        public static string ERROR_OpenStaad_InvalidDeckIndexProvided => ResourceManager.GetString("ERROR_OpenStaad_InvalidDeckIndexProvided", Culture);

        public static string ERROR_OpenStaad_InvalidLoadCombinationTypeDefined => ResourceManager.GetString("ERROR_OpenStaad_InvalidLoadCombinationTypeDefined", Culture);

        public static string ERROR_OpenStaad_InvalidMemberElementReference => ResourceManager.GetString("ERROR_OpenStaad_InvalidMemberElementReference", Culture);

        public static string ERROR_OpenStaad_InvalidMemberNumber => ResourceManager.GetString("ERROR_OpenStaad_InvalidMemberNumber", Culture);

        public static string ERROR_OpenStaad_InvalidModeNumber => ResourceManager.GetString("ERROR_OpenStaad_InvalidModeNumber", Culture);

        public static string ERROR_OpenStaad_InvalidNodeListOneValidNodeRequiredToAssignCompositeDamping => ResourceManager.GetString("ERROR_OpenStaad_InvalidNodeListOneValidNodeRequiredToAssignCompositeDamping", Culture);

        public static string ERROR_OpenStaad_InvalidNumberOfAngleForTheCurvedSectionProvided => ResourceManager.GetString("ERROR_OpenStaad_InvalidNumberOfAngleForTheCurvedSectionProvided", Culture);

        public static string ERROR_OpenStaad_InvalidNumberOfCurbAtLeftForTheLanesProvided => ResourceManager.GetString("ERROR_OpenStaad_InvalidNumberOfCurbAtLeftForTheLanesProvided", Culture);

        public static string ERROR_OpenStaad_InvalidNumberOfCurbAtRightForTheLanesProvided => ResourceManager.GetString("ERROR_OpenStaad_InvalidNumberOfCurbAtRightForTheLanesProvided", Culture);

        public static string ERROR_OpenStaad_InvalidNumberOfCurbLeftOfTheSectionProvided => ResourceManager.GetString("ERROR_OpenStaad_InvalidNumberOfCurbLeftOfTheSectionProvided", Culture);

        public static string ERROR_OpenStaad_InvalidNumberOfCurbRightOfTheSectionProvided => ResourceManager.GetString("ERROR_OpenStaad_InvalidNumberOfCurbRightOfTheSectionProvided", Culture);

        public static string ERROR_OpenStaad_InvalidNumberOfLanesProvided => ResourceManager.GetString("ERROR_OpenStaad_InvalidNumberOfLanesProvided", Culture);

        public static string ERROR_OpenStaad_InvalidNumberOfLengthOfTheSectionProvided => ResourceManager.GetString("ERROR_OpenStaad_InvalidNumberOfLengthOfTheSectionProvided", Culture);

        public static string ERROR_OpenStaad_InvalidNumberOfOrientationForTheStraightSectionProvided => ResourceManager.GetString("ERROR_OpenStaad_InvalidNumberOfOrientationForTheStraightSectionProvided", Culture);

        public static string ERROR_OpenStaad_InvalidNumberOfPointsForForTheCustomSectionProvided => ResourceManager.GetString("ERROR_OpenStaad_InvalidNumberOfPointsForForTheCustomSectionProvided", Culture);

        public static string ERROR_OpenStaad_InvalidNumberOfRotationDirectionForTheCurvedSectionProvided => ResourceManager.GetString("ERROR_OpenStaad_InvalidNumberOfRotationDirectionForTheCurvedSectionProvided", Culture);

        public static string ERROR_OpenStaad_InvalidNumberOfSectionsForTheLanesProvided => ResourceManager.GetString("ERROR_OpenStaad_InvalidNumberOfSectionsForTheLanesProvided", Culture);

        public static string ERROR_OpenStaad_InvalidNumberOfSupportLocations => ResourceManager.GetString("ERROR_OpenStaad_InvalidNumberOfSupportLocations", Culture);

        public static string ERROR_OpenStaad_InvalidNumberOfSupports => ResourceManager.GetString("ERROR_OpenStaad_InvalidNumberOfSupports", Culture);

        public static string ERROR_OpenStaad_InvalidNumberOfTypesOfTheSectionProvided => ResourceManager.GetString("ERROR_OpenStaad_InvalidNumberOfTypesOfTheSectionProvided", Culture);

        public static string ERROR_OpenStaad_InvalidNumberOfXOrdinateForTheCustomSectionProvided => ResourceManager.GetString("ERROR_OpenStaad_InvalidNumberOfXOrdinateForTheCustomSectionProvided", Culture);

        public static string ERROR_OpenStaad_InvalidNumberOfXOrdinateOfStartPointForTheLanesProvided => ResourceManager.GetString("ERROR_OpenStaad_InvalidNumberOfXOrdinateOfStartPointForTheLanesProvided", Culture);

        public static string ERROR_OpenStaad_InvalidNumberOfXOrdinateOfTheCenterForTheCurvedSectionProvided => ResourceManager.GetString("ERROR_OpenStaad_InvalidNumberOfXOrdinateOfTheCenterForTheCurvedSectionProvided", Culture);

        public static string ERROR_OpenStaad_InvalidNumberOfXOrdinateOfTheRelativeMoveOfTheSectionProvided => ResourceManager.GetString("ERROR_OpenStaad_InvalidNumberOfXOrdinateOfTheRelativeMoveOfTheSectionProvided", Culture);

        public static string ERROR_OpenStaad_InvalidNumberOfZOrdinateForTheCustomSectionProvided => ResourceManager.GetString("ERROR_OpenStaad_InvalidNumberOfZOrdinateForTheCustomSectionProvided", Culture);

        public static string ERROR_OpenStaad_InvalidNumberOfZOrdinateOfStartPointForTheLanesProvided => ResourceManager.GetString("ERROR_OpenStaad_InvalidNumberOfZOrdinateOfStartPointForTheLanesProvided", Culture);

        public static string ERROR_OpenStaad_InvalidNumberOfZOrdinateOfTheCenterForTheCurvedSectionProvided => ResourceManager.GetString("ERROR_OpenStaad_InvalidNumberOfZOrdinateOfTheCenterForTheCurvedSectionProvided", Culture);

        public static string ERROR_OpenStaad_InvalidNumberOfZOrdinateOfTheRelativeMoveOfTheSectionProvided => ResourceManager.GetString("ERROR_OpenStaad_InvalidNumberOfZOrdinateOfTheRelativeMoveOfTheSectionProvided", Culture);

        public static string ERROR_OpenStaad_InvalidObjectNumber => ResourceManager.GetString("ERROR_OpenStaad_InvalidObjectNumber", Culture);

        /// <summary>
        /// The trailing 3 is part of the key text. This getter checks no value against it and only
        /// returns the stored string for that name.
        /// </summary>
        public static string ERROR_OpenStaad_InvalidParameterFieldMustBeGreaterThan3 => ResourceManager.GetString("ERROR_OpenStaad_InvalidParameterFieldMustBeGreaterThan3", Culture);

        public static string ERROR_OpenStaad_InvalidParameterFilenameMustNotBeEmpty => ResourceManager.GetString("ERROR_OpenStaad_InvalidParameterFilenameMustNotBeEmpty", Culture);

        public static string ERROR_OpenStaad_InvalidPhysicalMemberNumber => ResourceManager.GetString("ERROR_OpenStaad_InvalidPhysicalMemberNumber", Culture);

        public static string ERROR_OpenStaad_InvalidPropertyReference => ResourceManager.GetString("ERROR_OpenStaad_InvalidPropertyReference", Culture);

        public static string ERROR_OpenStaad_InvalidSectionType => ResourceManager.GetString("ERROR_OpenStaad_InvalidSectionType", Culture);

        public static string ERROR_OpenStaad_InvalidStaadCommandIndex => ResourceManager.GetString("ERROR_OpenStaad_InvalidStaadCommandIndex", Culture);

        public static string ERROR_OpenStaad_LappedSectionAvailableOnlyForRobertsonCecoColdformedSections => ResourceManager.GetString("ERROR_OpenStaad_LappedSectionAvailableOnlyForRobertsonCecoColdformedSections", Culture);

        /// <summary>
        /// Starts the ERROR_OpenStaad_LibraryError keys, which run through
        /// ERROR_OpenStaad_LibraryErrorUnableToCreateProperty. Their shared prefix places them
        /// together in ordinal order, but each property reads only its own entry.
        /// </summary>
        public static string ERROR_OpenStaad_LibraryErrorUnableToAddSelfweight => ResourceManager.GetString("ERROR_OpenStaad_LibraryErrorUnableToAddSelfweight", Culture);

        public static string ERROR_OpenStaad_LibraryErrorUnableToAssignBetaAngle => ResourceManager.GetString("ERROR_OpenStaad_LibraryErrorUnableToAssignBetaAngle", Culture);

        public static string ERROR_OpenStaad_LibraryErrorUnableToAssignLoad => ResourceManager.GetString("ERROR_OpenStaad_LibraryErrorUnableToAssignLoad", Culture);

        public static string ERROR_OpenStaad_LibraryErrorUnableToAssignProperty => ResourceManager.GetString("ERROR_OpenStaad_LibraryErrorUnableToAssignProperty", Culture);

        public static string ERROR_OpenStaad_LibraryErrorUnableToAssignSpecification => ResourceManager.GetString("ERROR_OpenStaad_LibraryErrorUnableToAssignSpecification", Culture);

        public static string ERROR_OpenStaad_LibraryErrorUnableToCreateCableSpecification => ResourceManager.GetString("ERROR_OpenStaad_LibraryErrorUnableToCreateCableSpecification", Culture);

        public static string ERROR_OpenStaad_LibraryErrorUnableToCreateElementReleaseSpecification => ResourceManager.GetString("ERROR_OpenStaad_LibraryErrorUnableToCreateElementReleaseSpecification", Culture);

        public static string ERROR_OpenStaad_LibraryErrorUnableToCreateIgnoreRotationSpecification => ResourceManager.GetString("ERROR_OpenStaad_LibraryErrorUnableToCreateIgnoreRotationSpecification", Culture);

        public static string ERROR_OpenStaad_LibraryErrorUnableToCreateIgnoreStiffnessSpecification => ResourceManager.GetString("ERROR_OpenStaad_LibraryErrorUnableToCreateIgnoreStiffnessSpecification", Culture);

        public static string ERROR_OpenStaad_LibraryErrorUnableToCreateMasterSlaveSpecification => ResourceManager.GetString("ERROR_OpenStaad_LibraryErrorUnableToCreateMasterSlaveSpecification", Culture);

        public static string ERROR_OpenStaad_LibraryErrorUnableToCreateMaterialDefinition => ResourceManager.GetString("ERROR_OpenStaad_LibraryErrorUnableToCreateMaterialDefinition", Culture);

        public static string ERROR_OpenStaad_LibraryErrorUnableToCreateMemberCompressionSpecification => ResourceManager.GetString("ERROR_OpenStaad_LibraryErrorUnableToCreateMemberCompressionSpecification", Culture);

        public static string ERROR_OpenStaad_LibraryErrorUnableToCreateMemberInactiveSpecification => ResourceManager.GetString("ERROR_OpenStaad_LibraryErrorUnableToCreateMemberInactiveSpecification", Culture);

        public static string ERROR_OpenStaad_LibraryErrorUnableToCreateMemberReleaseSpecification => ResourceManager.GetString("ERROR_OpenStaad_LibraryErrorUnableToCreateMemberReleaseSpecification", Culture);

        public static string ERROR_OpenStaad_LibraryErrorUnableToCreateMemberTensionSpecification => ResourceManager.GetString("ERROR_OpenStaad_LibraryErrorUnableToCreateMemberTensionSpecification", Culture);

        public static string ERROR_OpenStaad_LibraryErrorUnableToCreateMemberTrussSpecification => ResourceManager.GetString("ERROR_OpenStaad_LibraryErrorUnableToCreateMemberTrussSpecification", Culture);

        public static string ERROR_OpenStaad_LibraryErrorUnableToCreateOffsetSpecification => ResourceManager.GetString("ERROR_OpenStaad_LibraryErrorUnableToCreateOffsetSpecification", Culture);

        public static string ERROR_OpenStaad_LibraryErrorUnableToCreatePlaneStressSpecification => ResourceManager.GetString("ERROR_OpenStaad_LibraryErrorUnableToCreatePlaneStressSpecification", Culture);

        public static string ERROR_OpenStaad_LibraryErrorUnableToCreateProperty => ResourceManager.GetString("ERROR_OpenStaad_LibraryErrorUnableToCreateProperty", Culture);

        /// <summary>
        /// Returns text only; no check of any kind is made here. Reading it on two threads whose UI
        /// cultures differ while Culture is null can give two different strings from the same
        /// property.
        /// </summary>
        public static string ERROR_OpenStaad_LicenseNotFound => ResourceManager.GetString("ERROR_OpenStaad_LicenseNotFound", Culture);

        public static string ERROR_OpenStaad_LoadCaseNotFound => ResourceManager.GetString("ERROR_OpenStaad_LoadCaseNotFound", Culture);

        public static string ERROR_OpenStaad_LoadCombinationCaseNotFound => ResourceManager.GetString("ERROR_OpenStaad_LoadCombinationCaseNotFound", Culture);

        public static string ERROR_OpenStaad_LoadDirectionInvalid => ResourceManager.GetString("ERROR_OpenStaad_LoadDirectionInvalid", Culture);

        public static string ERROR_OpenStaad_MaterialNotFound => ResourceManager.GetString("ERROR_OpenStaad_MaterialNotFound", Culture);

        public static string ERROR_OpenStaad_MaximumLimitReached => ResourceManager.GetString("ERROR_OpenStaad_MaximumLimitReached", Culture);

        public static string ERROR_OpenStaad_MemberAlreadyExists => ResourceManager.GetString("ERROR_OpenStaad_MemberAlreadyExists", Culture);

        public static string ERROR_OpenStaad_MeshedSurfaceForIndexIsNotFound => ResourceManager.GetString("ERROR_OpenStaad_MeshedSurfaceForIndexIsNotFound", Culture);

        public static string ERROR_OpenStaad_ModalCalculationResultsNotLoaded => ResourceManager.GetString("ERROR_OpenStaad_ModalCalculationResultsNotLoaded", Culture);

        public static string ERROR_OpenStaad_MultipleDampingTypesAreProvided => ResourceManager.GetString("ERROR_OpenStaad_MultipleDampingTypesAreProvided", Culture);

        public static string ERROR_OpenStaad_NameProvidedToCreateDeckForLlGenerationIsNotValid => ResourceManager.GetString("ERROR_OpenStaad_NameProvidedToCreateDeckForLlGenerationIsNotValid", Culture);

        public static string ERROR_OpenStaad_NamedMeshAlreadyDefined => ResourceManager.GetString("ERROR_OpenStaad_NamedMeshAlreadyDefined", Culture);

        public static string ERROR_OpenStaad_NamedMeshNotDefined => ResourceManager.GetString("ERROR_OpenStaad_NamedMeshNotDefined", Culture);

        public static string ERROR_OpenStaad_NoBeamPlateSolidSelected => ResourceManager.GetString("ERROR_OpenStaad_NoBeamPlateSolidSelected", Culture);

        public static string ERROR_OpenStaad_NoDocumentHasBeenOpened => ResourceManager.GetString("ERROR_OpenStaad_NoDocumentHasBeenOpened", Culture);

        public static string ERROR_OpenStaad_NoMaterialConstantAttachedToTheMemberElement => ResourceManager.GetString("ERROR_OpenStaad_NoMaterialConstantAttachedToTheMemberElement", Culture);

        public static string ERROR_OpenStaad_NoMemberSelected => ResourceManager.GetString("ERROR_OpenStaad_NoMemberSelected", Culture);

        public static string ERROR_OpenStaad_NoNodeSelected => ResourceManager.GetString("ERROR_OpenStaad_NoNodeSelected", Culture);

        public static string ERROR_OpenStaad_NoOffsetInformationFoundForTheMemberEnd => ResourceManager.GetString("ERROR_OpenStaad_NoOffsetInformationFoundForTheMemberEnd", Culture);

        public static string ERROR_OpenStaad_NoPhysicalMemberSelected => ResourceManager.GetString("ERROR_OpenStaad_NoPhysicalMemberSelected", Culture);

        public static string ERROR_OpenStaad_NoPlateSelected => ResourceManager.GetString("ERROR_OpenStaad_NoPlateSelected", Culture);

        public static string ERROR_OpenStaad_NoPropertyAttachedToTheMemberElement => ResourceManager.GetString("ERROR_OpenStaad_NoPropertyAttachedToTheMemberElement", Culture);

        public static string ERROR_OpenStaad_NoPropertyDefinedInTheModel => ResourceManager.GetString("ERROR_OpenStaad_NoPropertyDefinedInTheModel", Culture);

        public static string ERROR_OpenStaad_NoReleaseInformationFoundForTheMemberEnd => ResourceManager.GetString("ERROR_OpenStaad_NoReleaseInformationFoundForTheMemberEnd", Culture);

        public static string ERROR_OpenStaad_NoSolidSelected => ResourceManager.GetString("ERROR_OpenStaad_NoSolidSelected", Culture);

        public static string ERROR_OpenStaad_NoSupportAssignedAtTheSpecifiedNode => ResourceManager.GetString("ERROR_OpenStaad_NoSupportAssignedAtTheSpecifiedNode", Culture);

        public static string ERROR_OpenStaad_NoSurfaceSelected => ResourceManager.GetString("ERROR_OpenStaad_NoSurfaceSelected", Culture);

        public static string ERROR_OpenStaad_NoValidLoadCaseFound => ResourceManager.GetString("ERROR_OpenStaad_NoValidLoadCaseFound", Culture);

        public static string ERROR_OpenStaad_NoValidTimeHistoryDefinitionFound => ResourceManager.GetString("ERROR_OpenStaad_NoValidTimeHistoryDefinitionFound", Culture);

        public static string ERROR_OpenStaad_NodeAlreadyExists => ResourceManager.GetString("ERROR_OpenStaad_NodeAlreadyExists", Culture);

        public static string ERROR_OpenStaad_NodeDisplacementResultsNotLoaded => ResourceManager.GetString("ERROR_OpenStaad_NodeDisplacementResultsNotLoaded", Culture);

        public static string ERROR_OpenStaad_NodeReactionResultsNotLoaded => ResourceManager.GetString("ERROR_OpenStaad_NodeReactionResultsNotLoaded", Culture);

        public static string ERROR_OpenStaad_NonlinearResultSetNotAvailable => ResourceManager.GetString("ERROR_OpenStaad_NonlinearResultSetNotAvailable", Culture);

        public static string ERROR_OpenStaad_NotEnoughArraySizeToReturnLoadCaseNumbers => ResourceManager.GetString("ERROR_OpenStaad_NotEnoughArraySizeToReturnLoadCaseNumbers", Culture);

        public static string ERROR_OpenStaad_NotEnoughArraySizeToReturnLoadFactors => ResourceManager.GetString("ERROR_OpenStaad_NotEnoughArraySizeToReturnLoadFactors", Culture);

        /// <summary>
        /// The digits in this key are ordinary characters of the resource name. Ordinal order
        /// places it after ERROR_OpenStaad_NotEnoughArraySizeToReturnLoadFactors, because 'P'
        /// (0x50) is less than... rather, because 'A' (0x41) is less than 'P' (0x50) at the first
        /// letter after "NotEnough".
        /// </summary>
        public static string ERROR_OpenStaad_NotEnoughPropertriesSpecified16PropertiesNeeded => ResourceManager.GetString("ERROR_OpenStaad_NotEnoughPropertriesSpecified16PropertiesNeeded", Culture);

        public static string ERROR_OpenStaad_NotValidStaadCommandFile => ResourceManager.GetString("ERROR_OpenStaad_NotValidStaadCommandFile", Culture);

        /// <summary>
        /// Any exception from GetString reaches whoever reads this property, because no getter here
        /// catches anything. That includes MissingManifestResourceException when no resources of
        /// the base name can be found.
        /// </summary>
        public static string ERROR_OpenStaad_OleExceptionOccurred => ResourceManager.GetString("ERROR_OpenStaad_OleExceptionOccurred", Culture);

        public static string ERROR_OpenStaad_OneDampingRatioShouldLieBetweenTheValidRange => ResourceManager.GetString("ERROR_OpenStaad_OneDampingRatioShouldLieBetweenTheValidRange", Culture);

        public static string ERROR_OpenStaad_PhysicalMemberAlreadyExists => ResourceManager.GetString("ERROR_OpenStaad_PhysicalMemberAlreadyExists", Culture);

        public static string ERROR_OpenStaad_PlateAlreadyExists => ResourceManager.GetString("ERROR_OpenStaad_PlateAlreadyExists", Culture);

        public static string ERROR_OpenStaad_PlateCornerForceResultsNotLoadedd => ResourceManager.GetString("ERROR_OpenStaad_PlateCornerForceResultsNotLoadedd", Culture);

        public static string ERROR_OpenStaad_PlateStressResultsNotLoaded => ResourceManager.GetString("ERROR_OpenStaad_PlateStressResultsNotLoaded", Culture);

        public static string ERROR_OpenStaad_ProfilePolygonIsUndefined => ResourceManager.GetString("ERROR_OpenStaad_ProfilePolygonIsUndefined", Culture);

        public static string ERROR_OpenStaad_ResultsNotFoundLoaded => ResourceManager.GetString("ERROR_OpenStaad_ResultsNotFoundLoaded", Culture);

        public static string ERROR_OpenStaad_SectionDataForProfileNotFound => ResourceManager.GetString("ERROR_OpenStaad_SectionDataForProfileNotFound", Culture);

        public static string ERROR_OpenStaad_SectionNotFoundInProfileDatabase => ResourceManager.GetString("ERROR_OpenStaad_SectionNotFoundInProfileDatabase", Culture);

        public static string ERROR_OpenStaad_SectionPropertyReferenceNotFound => ResourceManager.GetString("ERROR_OpenStaad_SectionPropertyReferenceNotFound", Culture);

        public static string ERROR_OpenStaad_SecurityViolationEncountered => ResourceManager.GetString("ERROR_OpenStaad_SecurityViolationEncountered", Culture);

        public static string ERROR_OpenStaad_SharingViolationOccurred => ResourceManager.GetString("ERROR_OpenStaad_SharingViolationOccurred", Culture);

        public static string ERROR_OpenStaad_SolidAlreadyExists => ResourceManager.GetString("ERROR_OpenStaad_SolidAlreadyExists", Culture);

        public static string ERROR_OpenStaad_SolidStressResultsNotLoaded => ResourceManager.GetString("ERROR_OpenStaad_SolidStressResultsNotLoaded", Culture);

        public static string ERROR_OpenStaad_StaadAnalysisAndDesignStillRunning => ResourceManager.GetString("ERROR_OpenStaad_StaadAnalysisAndDesignStillRunning", Culture);

        public static string ERROR_OpenStaad_StaadCommandNotFound => ResourceManager.GetString("ERROR_OpenStaad_StaadCommandNotFound", Culture);

        public static string ERROR_OpenStaad_StaadFileHasSyntaxError => ResourceManager.GetString("ERROR_OpenStaad_StaadFileHasSyntaxError", Culture);

        /// <summary>
        /// This entry and ERROR_OpenStaad_StaadFileHasSyntaxError are fetched by two separate
        /// reads. If Culture changes between the reads, the two strings can come from different
        /// languages, so a caller that wants matching text should read both under the same Culture.
        /// </summary>
        public static string ERROR_OpenStaad_StaadFileHasSyntaxErrorComplement => ResourceManager.GetString("ERROR_OpenStaad_StaadFileHasSyntaxErrorComplement", Culture);

        public static string ERROR_OpenStaad_StaadRunAbortedByUser => ResourceManager.GetString("ERROR_OpenStaad_StaadRunAbortedByUser", Culture);

        public static string ERROR_OpenStaad_StaadRunCompleted => ResourceManager.GetString("ERROR_OpenStaad_StaadRunCompleted", Culture);

        public static string ERROR_OpenStaad_SufficientDataNotSpecifiedCompulsoryParametersNotProvided => ResourceManager.GetString("ERROR_OpenStaad_SufficientDataNotSpecifiedCompulsoryParametersNotProvided", Culture);

        public static string ERROR_OpenStaad_SufficientNumberOfParametersNotProvidedForDefinition => ResourceManager.GetString("ERROR_OpenStaad_SufficientNumberOfParametersNotProvidedForDefinition", Culture);

        public static string ERROR_OpenStaad_TimeHistoryDataTypeForDefinitionUnknown => ResourceManager.GetString("ERROR_OpenStaad_TimeHistoryDataTypeForDefinitionUnknown", Culture);

        public static string ERROR_OpenStaad_TimeHistoryDefinitionAlreadyExists => ResourceManager.GetString("ERROR_OpenStaad_TimeHistoryDefinitionAlreadyExists", Culture);

        public static string ERROR_OpenStaad_TimeHistoryDefinitionForTypeCorrupt => ResourceManager.GetString("ERROR_OpenStaad_TimeHistoryDefinitionForTypeCorrupt", Culture);

        public static string ERROR_OpenStaad_TimeHistoryDefinitionNotBasedOnDigitizedHistory => ResourceManager.GetString("ERROR_OpenStaad_TimeHistoryDefinitionNotBasedOnDigitizedHistory", Culture);

        public static string ERROR_OpenStaad_TimeHistoryDefinitionTypeNotFound => ResourceManager.GetString("ERROR_OpenStaad_TimeHistoryDefinitionTypeNotFound", Culture);

        public static string ERROR_OpenStaad_TooFewVertexCoordiantesDefined => ResourceManager.GetString("ERROR_OpenStaad_TooFewVertexCoordiantesDefined", Culture);

        public static string ERROR_OpenStaad_TooFewVerticeseDefineForAClosedPolygonSectionMinimum3VetricesRequired => ResourceManager.GetString("ERROR_OpenStaad_TooFewVerticeseDefineForAClosedPolygonSectionMinimum3VetricesRequired", Culture);

        public static string ERROR_OpenStaad_UnableToAddMember => ResourceManager.GetString("ERROR_OpenStaad_UnableToAddMember", Culture);

        public static string ERROR_OpenStaad_UnableToAddNode => ResourceManager.GetString("ERROR_OpenStaad_UnableToAddNode", Culture);

        public static string ERROR_OpenStaad_UnableToAddPhysicalMember => ResourceManager.GetString("ERROR_OpenStaad_UnableToAddPhysicalMember", Culture);

        public static string ERROR_OpenStaad_UnableToAddPlate => ResourceManager.GetString("ERROR_OpenStaad_UnableToAddPlate", Culture);

        public static string ERROR_OpenStaad_UnableToAddSectionInUpt => ResourceManager.GetString("ERROR_OpenStaad_UnableToAddSectionInUpt", Culture);

        public static string ERROR_OpenStaad_UnableToAddSolid => ResourceManager.GetString("ERROR_OpenStaad_UnableToAddSolid", Culture);

        public static string ERROR_OpenStaad_UnableToAssignGeneratedNodeListToParametricSurface => ResourceManager.GetString("ERROR_OpenStaad_UnableToAssignGeneratedNodeListToParametricSurface", Culture);

        public static string ERROR_OpenStaad_UnableToAssignGeneratedPlateListToParametricSurface => ResourceManager.GetString("ERROR_OpenStaad_UnableToAssignGeneratedPlateListToParametricSurface", Culture);

        /// <summary>
        /// Mirrors ERROR_OpenStaad_UnableToFindAnyEquivalentStaadNameCorrespondingToProfileName,
        /// with the two name words swapped. The keys are independent entries, and 'P' sorting
        /// before 'S' places this one first.
        /// </summary>
        public static string ERROR_OpenStaad_UnableToFindAnyEquivalentPublishedNameCorrespondingToStaadProfileName => ResourceManager.GetString("ERROR_OpenStaad_UnableToFindAnyEquivalentPublishedNameCorrespondingToStaadProfileName", Culture);

        public static string ERROR_OpenStaad_UnableToFindAnyEquivalentStaadNameCorrespondingToProfileName => ResourceManager.GetString("ERROR_OpenStaad_UnableToFindAnyEquivalentStaadNameCorrespondingToProfileName", Culture);

        public static string ERROR_OpenStaad_UnableToLoadStaadAnalysisEngine => ResourceManager.GetString("ERROR_OpenStaad_UnableToLoadStaadAnalysisEngine", Culture);

        public static string ERROR_OpenStaad_UnknownSupportType => ResourceManager.GetString("ERROR_OpenStaad_UnknownSupportType", Culture);

        /// <summary>
        /// Ends the ERROR_OpenStaad_ block. Ordinal comparison puts "Upt" after
        /// "UnknownSupportType" because 'p' (0x70) follows 'n' (0x6E).
        /// </summary>
        public static string ERROR_OpenStaad_UptWithSameTableNumberExists => ResourceManager.GetString("ERROR_OpenStaad_UptWithSameTableNumberExists", Culture);

        /// <summary>
        /// Follows the ERROR_OpenStaad_ keys because 'P' comes after 'O'. Its lookup is independent
        /// of ERROR_OpenStaad_ entries with similar wording.
        /// </summary>
        public static string ERROR_ParentNotFound => ResourceManager.GetString("ERROR_ParentNotFound", Culture);

        public static string ERROR_PlateCreationFailed => ResourceManager.GetString("ERROR_PlateCreationFailed", Culture);

        /// <summary>
        /// ERROR_STAAD_ sorts before ERROR_SurfaceLessThanNodes because, at the second letter after
        /// "ERROR_S", 'T' (0x54) is less than 'u' (0x75). An upper-case key is a different entry
        /// name from a mixed-case one with the same letters.
        /// </summary>
        public static string ERROR_STAAD_CreateMaterial => ResourceManager.GetString("ERROR_STAAD_CreateMaterial", Culture);

        public static string ERROR_STAAD_CreateSection => ResourceManager.GetString("ERROR_STAAD_CreateSection", Culture);

        public static string ERROR_SurfaceLessThanNodes => ResourceManager.GetString("ERROR_SurfaceLessThanNodes", Culture);

        public static string ERROR_UnknownMaterialType => ResourceManager.GetString("ERROR_UnknownMaterialType", Culture);

        public static string ERROR_UnknownSectionType => ResourceManager.GetString("ERROR_UnknownSectionType", Culture);

        public static string ERROR_UnknownShapeForSection => ResourceManager.GetString("ERROR_UnknownShapeForSection", Culture);

        /// <summary>
        /// The last ERROR_ key. Everything after it begins with MESSAGE_, since 'M' follows 'E' in
        /// ordinal order.
        /// </summary>
        public static string ERROR_WrongCountry => ResourceManager.GetString("ERROR_WrongCountry", Culture);

        /// <summary>
        /// The MESSAGE_ block starts here. Its all-capital keys, such as MESSAGE_ASSIGNING_, come
        /// before mixed-case ones like MESSAGE_AddCommands because capital letters have lower code
        /// points than lower-case ones.
        /// </summary>
        public static string MESSAGE_ASSIGNING_DIAPHRAGMS => ResourceManager.GetString("MESSAGE_ASSIGNING_DIAPHRAGMS", Culture);

        public static string MESSAGE_ASSIGNING_MAT_FOUNDATIONS => ResourceManager.GetString("MESSAGE_ASSIGNING_MAT_FOUNDATIONS", Culture);

        public static string MESSAGE_ASSIGNING_MEMBER_AXIAL_RIGIDITY => ResourceManager.GetString("MESSAGE_ASSIGNING_MEMBER_AXIAL_RIGIDITY", Culture);

        public static string MESSAGE_ASSIGNING_MEMBER_PROPERTIES => ResourceManager.GetString("MESSAGE_ASSIGNING_MEMBER_PROPERTIES", Culture);

        public static string MESSAGE_ASSIGNING_NODERELATIONS => ResourceManager.GetString("MESSAGE_ASSIGNING_NODERELATIONS", Culture);

        public static string MESSAGE_ASSIGNING_PHYSICAL_MEMBER_PROPERTIES => ResourceManager.GetString("MESSAGE_ASSIGNING_PHYSICAL_MEMBER_PROPERTIES", Culture);

        public static string MESSAGE_ASSIGNING_PLATES_RELEASES => ResourceManager.GetString("MESSAGE_ASSIGNING_PLATES_RELEASES", Culture);

        public static string MESSAGE_ASSIGNING_PLATES_THICKNESSES => ResourceManager.GetString("MESSAGE_ASSIGNING_PLATES_THICKNESSES", Culture);

        /// <summary>
        /// Follows MESSAGE_ASSIGNING_PLATES_THICKNESSES because 'S' (0x53) is less than 'd' (0x64)
        /// at the second letter after "MESSAGE_A". Only the key text orders these entries; lookup
        /// does not depend on position.
        /// </summary>
        public static string MESSAGE_AddCommands => ResourceManager.GetString("MESSAGE_AddCommands", Culture);

        /// <summary>
        /// MESSAGE_AssigningMaterialCount and MESSAGE_AssigningMaterials are two entries. At the
        /// first place they differ, 'C' is less than 's', so the Count key sorts first.
        /// </summary>
        public static string MESSAGE_AssigningMaterialCount => ResourceManager.GetString("MESSAGE_AssigningMaterialCount", Culture);

        public static string MESSAGE_AssigningMaterials => ResourceManager.GetString("MESSAGE_AssigningMaterials", Culture);

        public static string MESSAGE_AssigningMemberConnectionTags => ResourceManager.GetString("MESSAGE_AssigningMemberConnectionTags", Culture);

        public static string MESSAGE_AssigningMemberSectionCount => ResourceManager.GetString("MESSAGE_AssigningMemberSectionCount", Culture);

        public static string MESSAGE_AssigningMemberSections => ResourceManager.GetString("MESSAGE_AssigningMemberSections", Culture);

        /// <summary>
        /// MESSAGE_AssigningPMemberSections and MESSAGE_AssigningPmemberSectionCount differ in the
        /// case of one letter, as well as in their endings. Because lookup is case-sensitive, each
        /// resolves only to its own entry.
        /// </summary>
        public static string MESSAGE_AssigningPMemberSections => ResourceManager.GetString("MESSAGE_AssigningPMemberSections", Culture);

        public static string MESSAGE_AssigningPmemberSectionCount => ResourceManager.GetString("MESSAGE_AssigningPmemberSectionCount", Culture);

        public static string MESSAGE_AssigningProperties => ResourceManager.GetString("MESSAGE_AssigningProperties", Culture);

        /// <summary>
        /// The MESSAGE_CLEARING_ keys sit between MESSAGE_AssigningProperties and MESSAGE_CREATING_
        /// because 'L' falls between 'A' and 'R' at the second letter after "MESSAGE_C".
        /// </summary>
        public static string MESSAGE_CLEARING_MATERIAL_ASSIGNMENTS => ResourceManager.GetString("MESSAGE_CLEARING_MATERIAL_ASSIGNMENTS", Culture);

        public static string MESSAGE_CLEARING_MEMBER_SECTION_ASSIGNMENTS => ResourceManager.GetString("MESSAGE_CLEARING_MEMBER_SECTION_ASSIGNMENTS", Culture);

        public static string MESSAGE_CLEARING_PMEMBER_SECTION_ASSIGNMENTS => ResourceManager.GetString("MESSAGE_CLEARING_PMEMBER_SECTION_ASSIGNMENTS", Culture);

        public static string MESSAGE_CLEARING_SUPPORT_ASSIGNMENTS => ResourceManager.GetString("MESSAGE_CLEARING_SUPPORT_ASSIGNMENTS", Culture);

        public static string MESSAGE_CREATING_LOAD_GROUPS => ResourceManager.GetString("MESSAGE_CREATING_LOAD_GROUPS", Culture);

        public static string MESSAGE_CREATING_NEW_STD_MODEL => ResourceManager.GetString("MESSAGE_CREATING_NEW_STD_MODEL", Culture);

        public static string MESSAGE_CREATING_SEISMIC_DEFINITIONS => ResourceManager.GetString("MESSAGE_CREATING_SEISMIC_DEFINITIONS", Culture);

        public static string MESSAGE_CREATING_TIME_HISTORY_DEFINITIONS => ResourceManager.GetString("MESSAGE_CREATING_TIME_HISTORY_DEFINITIONS", Culture);

        /// <summary>
        /// MESSAGE_CREATING_TIME_HISTORY_DEFINITIONS precedes this key because 'R' (0x52) is less
        /// than 'r' (0x72). Keys that differ only in case would still be different entries.
        /// </summary>
        public static string MESSAGE_CreateAnalysisCommand => ResourceManager.GetString("MESSAGE_CreateAnalysisCommand", Culture);

        public static string MESSAGE_CreateDampingInformation => ResourceManager.GetString("MESSAGE_CreateDampingInformation", Culture);

        public static string MESSAGE_CreatingFloorGroups => ResourceManager.GetString("MESSAGE_CreatingFloorGroups", Culture);

        public static string MESSAGE_CreatingLoadCount => ResourceManager.GetString("MESSAGE_CreatingLoadCount", Culture);

        public static string MESSAGE_CreatingLoadGroupCount => ResourceManager.GetString("MESSAGE_CreatingLoadGroupCount", Culture);

        public static string MESSAGE_CreatingLoads => ResourceManager.GetString("MESSAGE_CreatingLoads", Culture);

        public static string MESSAGE_CreatingMaterialCount => ResourceManager.GetString("MESSAGE_CreatingMaterialCount", Culture);

        public static string MESSAGE_CreatingMaterials => ResourceManager.GetString("MESSAGE_CreatingMaterials", Culture);

        public static string MESSAGE_CreatingMemberCount => ResourceManager.GetString("MESSAGE_CreatingMemberCount", Culture);

        public static string MESSAGE_CreatingMemberSectionCount => ResourceManager.GetString("MESSAGE_CreatingMemberSectionCount", Culture);

        public static string MESSAGE_CreatingMemberSections => ResourceManager.GetString("MESSAGE_CreatingMemberSections", Culture);

        public static string MESSAGE_CreatingMembers => ResourceManager.GetString("MESSAGE_CreatingMembers", Culture);

        public static string MESSAGE_CreatingNodeCount => ResourceManager.GetString("MESSAGE_CreatingNodeCount", Culture);

        public static string MESSAGE_CreatingNodes => ResourceManager.GetString("MESSAGE_CreatingNodes", Culture);

        /// <summary>
        /// Compare MESSAGE_CreatingPmemberSectionCount further down. The 'M' and 'm' make these
        /// different resource names, and a getter given either spelling finds only the matching
        /// entry, or null if there is none.
        /// </summary>
        public static string MESSAGE_CreatingPMemberCount => ResourceManager.GetString("MESSAGE_CreatingPMemberCount", Culture);

        public static string MESSAGE_CreatingPMemberSections => ResourceManager.GetString("MESSAGE_CreatingPMemberSections", Culture);

        public static string MESSAGE_CreatingPMembers => ResourceManager.GetString("MESSAGE_CreatingPMembers", Culture);

        public static string MESSAGE_CreatingPlateCount => ResourceManager.GetString("MESSAGE_CreatingPlateCount", Culture);

        public static string MESSAGE_CreatingPlates => ResourceManager.GetString("MESSAGE_CreatingPlates", Culture);

        /// <summary>
        /// Sorts after MESSAGE_CreatingPlates because 'm' (0x6D) is greater than 'l' (0x6C), and
        /// after every "PM" key because upper case comes first.
        /// </summary>
        public static string MESSAGE_CreatingPmemberSectionCount => ResourceManager.GetString("MESSAGE_CreatingPmemberSectionCount", Culture);

        public static string MESSAGE_CreatingSnowDefinitions => ResourceManager.GetString("MESSAGE_CreatingSnowDefinitions", Culture);

        public static string MESSAGE_CreatingSupportCount => ResourceManager.GetString("MESSAGE_CreatingSupportCount", Culture);

        public static string MESSAGE_CreatingSupports => ResourceManager.GetString("MESSAGE_CreatingSupports", Culture);

        public static string MESSAGE_CreatingSurfaceCount => ResourceManager.GetString("MESSAGE_CreatingSurfaceCount", Culture);

        public static string MESSAGE_CreatingSurfaces => ResourceManager.GetString("MESSAGE_CreatingSurfaces", Culture);

        public static string MESSAGE_CreatingWindDefinitions => ResourceManager.GetString("MESSAGE_CreatingWindDefinitions", Culture);

        /// <summary>
        /// MESSAGE_DELETING_ keys come before MESSAGE_DeleteLoadCases because 'E' is less than 'e'
        /// at the second letter after "MESSAGE_D". The two spellings never resolve to each other.
        /// </summary>
        public static string MESSAGE_DELETING_ELEMENTS => ResourceManager.GetString("MESSAGE_DELETING_ELEMENTS", Culture);

        public static string MESSAGE_DELETING_PHYSICAL_MEMBERS => ResourceManager.GetString("MESSAGE_DELETING_PHYSICAL_MEMBERS", Culture);

        public static string MESSAGE_DeleteLoadCases => ResourceManager.GetString("MESSAGE_DeleteLoadCases", Culture);

        public static string MESSAGE_DeleteLoadCombinations => ResourceManager.GetString("MESSAGE_DeleteLoadCombinations", Culture);

        public static string MESSAGE_DeleteLoadGroups => ResourceManager.GetString("MESSAGE_DeleteLoadGroups", Culture);

        public static string MESSAGE_DeletingMemberAttributes => ResourceManager.GetString("MESSAGE_DeletingMemberAttributes", Culture);

        /// <summary>
        /// Reads only the text stored under this key for the current Culture. Nothing here inserts
        /// a count or any other value into the result.
        /// </summary>
        public static string MESSAGE_LoadCaseCount => ResourceManager.GetString("MESSAGE_LoadCaseCount", Culture);

        public static string MESSAGE_LoadCombinationCount => ResourceManager.GetString("MESSAGE_LoadCombinationCount", Culture);

        public static string MESSAGE_OPENING_INITIAL_STD_MODEL => ResourceManager.GetString("MESSAGE_OPENING_INITIAL_STD_MODEL", Culture);

        public static string MESSAGE_READING_MEMBERS => ResourceManager.GetString("MESSAGE_READING_MEMBERS", Culture);

        public static string MESSAGE_READING_NODES => ResourceManager.GetString("MESSAGE_READING_NODES", Culture);

        public static string MESSAGE_READING_PARAMETRIC_SURFACES => ResourceManager.GetString("MESSAGE_READING_PARAMETRIC_SURFACES", Culture);

        public static string MESSAGE_READING_PHYSICAL_MEMBERS => ResourceManager.GetString("MESSAGE_READING_PHYSICAL_MEMBERS", Culture);

        public static string MESSAGE_READING_PLATES => ResourceManager.GetString("MESSAGE_READING_PLATES", Culture);

        public static string MESSAGE_READING_SECTIONS => ResourceManager.GetString("MESSAGE_READING_SECTIONS", Culture);

        public static string MESSAGE_ReadingLoadCases => ResourceManager.GetString("MESSAGE_ReadingLoadCases", Culture);

        public static string MESSAGE_ReadingLoadCombinations => ResourceManager.GetString("MESSAGE_ReadingLoadCombinations", Culture);

        /// <summary>
        /// All-capital MESSAGE_SAVING_ANALYTICAL_MODEL sorts ahead of the mixed-case MESSAGE_S keys
        /// that follow. Its getter repeats the lookup on every read rather than keeping an earlier
        /// result.
        /// </summary>
        public static string MESSAGE_SAVING_ANALYTICAL_MODEL => ResourceManager.GetString("MESSAGE_SAVING_ANALYTICAL_MODEL", Culture);

        public static string MESSAGE_SettingCompressionTensionOnlySprings => ResourceManager.GetString("MESSAGE_SettingCompressionTensionOnlySprings", Culture);

        /// <summary>
        /// The last member. Like every getter here, it returns whatever string GetString finds at
        /// the moment of the read, so text saved earlier by a caller does not change when Culture
        /// changes later.
        /// </summary>
        public static string MESSAGE_StartedExporting => ResourceManager.GetString("MESSAGE_StartedExporting", Culture);
    }
}
