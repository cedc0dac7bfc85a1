/*
 * Turns a numeric result code from an OpenStaad call into an exception whose message combines a
 * localized description of that code with any text parsed from an error file. The constructors
 * build the message through CollectMessages inside the base-constructor call, so the lookup in
 * GetMessage and the file read in GetMessageFromErrorFile both happen at the moment the exception
 * is created. The error-file path is a static property shared by every instance, so it must be
 * assigned before an exception is constructed for the file text to appear. GetMessage is public
 * and can also be called on its own to look up a code's text without throwing anything.
 */
using Bentley.LorneRia.Resources;
using System;
using System.IO;

namespace Bentley.LorneRia.StaadImportExport
{
    /// <summary>
    /// Its Message is fixed at construction and always has two parts joined by a newline: the
    /// formatted text for the code first, then the error-file text. The numeric code itself is not
    /// stored in any field, so catch handlers only see the composed text.
    /// </summary>
    public class OpenStaadException : Exception
    {
        /// <summary>
        /// Path of the error file read whenever a message is built. Because it is static, one value
        /// serves all instances and all threads, and the value current when a constructor runs is
        /// the one used. Changing it later does not alter messages already built, and a null or
        /// empty value simply means no file text is added.
        /// </summary>
        public static string FileName { get; set; }

        /// <summary>
        /// Returns the error file's parsed text, or an empty string when no path is set or no file
        /// exists at that path. A missing file therefore never stops the exception from being
        /// created; its part of the message is just empty.
        /// </summary>
        private static string GetMessageFromErrorFile()
        {
            // string.IsNullOrEmpty is checked first and short-circuits, so File.Exists is never
            // asked about a null or empty path. Both checks run before any parsing is attempted.
            if (string.IsNullOrEmpty(OpenStaadException.FileName) || !File.Exists(OpenStaadException.FileName))
            {
                return string.Empty;
            }

            // ErrParser receives the stored path and its Parse result is returned unchanged. Any
            // exception thrown while parsing propagates out of the OpenStaadException constructor,
            // so the caller gets that exception instead of this one.
            var errParser = new ErrParser(OpenStaadException.FileName);
            return errParser.Parse();
        }
        
        /// <summary>
        /// Builds the full message from the code's resource text, with the description substituted
        /// into it, followed by the error-file text.
        /// </summary>
        private static string CollectMessages(int errorCode, string description)
        {
            // The array always holds exactly two entries, so the joined result always contains one
            // newline even when both parts are empty. For an unlisted code with no error file the
            // message is just "\n". The description goes wherever the resource text has a {0}
            // placeholder; if the text has none, the description is dropped, and a null
            // description formats as empty text. Example: code -8002 with description "3" and no
            // file yields the LoadCaseNotFound text with "3" at its placeholder, then "\n".
            var messages = new[]
            {
                string.Format(GetMessage(errorCode),description),
                GetMessageFromErrorFile(),
            };

            // The code's own text comes first and the file text second, each on its own line.
            // Reordering the array would change which part a reader sees first.
            return string.Join("\n", messages);
        }

        /// <summary>
        /// The message has to be computed in the base-constructor call because Exception.Message
        /// has no setter; this body then has nothing left to do. openStaadResult is only used for
        /// the lookup and is not kept afterwards.
        /// </summary>
        public OpenStaadException(int openStaadResult, string description)
            : base(CollectMessages(openStaadResult, description))
        {

        }

        /// <summary>
        /// Chains to the two-argument constructor with a null description, which string.Format
        /// renders as empty text at the placeholder. The resulting message still includes the code
        /// text and any error-file text.
        /// </summary>
        public OpenStaadException(int openStaadResult)
            : this(openStaadResult, null)
        {

        }

        /// <summary>
        /// Maps an OpenStaad result code to its localized message from the Import resources. Codes
        /// not listed, including zero, every positive value and gaps inside the numeric bands,
        /// return an empty string rather than throwing. Every case returns straight away, so the
        /// order of the cases has no effect on the result.
        /// </summary>
        public static string GetMessage(int errorCode)
        {
            // The codes fall into numeric bands whose resource names group them: general API
            // errors near -1 and -100, files and units near -1000, then nodes, members, plates,
            // solids, surfaces, meshes and physical members, properties near -6000, damping and
            // supports near -7500, loads near -8000, results near -9000, run status near -10000,
            // and deck and live-load generation near -12000.
            switch (errorCode)
            {
                // The two smallest codes, -2 and -1, are listed ahead of the -100 band.
                case -2:
                    return Import.ERROR_OpenStaad_ApiFunctionNotImplemented;
                case -1:
                    return Import.ERROR_OpenStaad_GenericError;
                // Codes -100 through -118 form one contiguous band, so every value in that range
                // has a message.
                case -100:
                    return Import.ERROR_OpenStaad_InvalidArgument;
                case -101:
                    return Import.ERROR_OpenStaad_NoDocumentHasBeenOpened;
                case -102:
                    return Import.ERROR_OpenStaad_NotValidStaadCommandFile;
                case -103:
                    return Import.ERROR_OpenStaad_UnableToLoadStaadAnalysisEngine;
                case -104:
                    return Import.ERROR_OpenStaad_InvalidObjectNumber;
                case -105:
                    return Import.ERROR_OpenStaad_MaximumLimitReached;
                case -106:
                    return Import.ERROR_OpenStaad_DimensionalArrayOfExpected;
                case -107:
                    return Import.ERROR_OpenStaad_ArrayOfExpected;
                case -108:
                    return Import.ERROR_OpenStaad_ArraySizeSmallerThanExpected;
                case -109:
                    return Import.ERROR_OpenStaad_ArrayOfSizeZeroNotAcceptable;
                case -110:
                    return Import.ERROR_OpenStaad_NoBeamPlateSolidSelected;
                case -111:
                    return Import.ERROR_OpenStaad_CouldNotAddResultsInSafeArray;
                case -112:
                    return Import.ERROR_OpenStaad_DoubleDataTypeIsExpected;
                case -113:
                    return Import.ERROR_OpenStaad_IntegerDataTypeIsExpected;
                case -114:
                    return Import.ERROR_OpenStaad_OleExceptionOccurred;
                case -115:
                    return Import.ERROR_OpenStaad_LicenseNotFound;
                // -116 is the only code whose message is built from two resource strings. They are
                // joined with a single space so the complement follows the main text on the same
                // line. The joined text still passes through string.Format in CollectMessages, so
                // a {0} in either part would receive the description.
                case -116:
                    return string.Join(" ",
                        Import.ERROR_OpenStaad_StaadFileHasSyntaxError,
                        Import.ERROR_OpenStaad_StaadFileHasSyntaxErrorComplement);
                case -117:
                    return Import.ERROR_OpenStaad_SecurityViolationEncountered;
                case -118:
                    return Import.ERROR_OpenStaad_BaseUnitCannotBeChanged;
                // -220 and -221 follow the -100 band; values from -119 to -219 are not listed and
                // fall to the default.
                case -220:
                    return Import.ERROR_OpenStaad_StaadCommandNotFound;
                case -221:
                    return Import.ERROR_OpenStaad_InvalidStaadCommandIndex;
                // The file and unit band starts at -1001 and skips -1002, which returns empty
                // text; -1003 through -1008 are all listed.
                case -1001:
                    return Import.ERROR_OpenStaad_FileNotFound;
                case -1003:
                    return Import.ERROR_OpenStaad_FileAlreadyExists;
                case -1004:
                    return Import.ERROR_OpenStaad_CannotSave;
                case -1005:
                    return Import.ERROR_OpenStaad_SharingViolationOccurred;
                case -1006:
                    return Import.ERROR_OpenStaad_IncorrectLenghtUnit;
                case -1007:
                    return Import.ERROR_OpenStaad_IncorrectForceUnit;
                case -1008:
                    return Import.ERROR_OpenStaad_CurrentModelNotInConnectedProject;
                // Node band -2001 to -2005. The member, plate and solid bands below repeat the
                // same last-digit pattern by resource name: 1 cannot find, 2 already exists, 3
                // identical already exists, 4 unable to add, 5 none selected.
                case -2001:
                    return Import.ERROR_OpenStaad_CannotFindNode;
                case -2002:
                    return Import.ERROR_OpenStaad_NodeAlreadyExists;
                case -2003:
                    return Import.ERROR_OpenStaad_IdenticalNodeAlreadyExists;
                case -2004:
                    return Import.ERROR_OpenStaad_UnableToAddNode;
                case -2005:
                    return Import.ERROR_OpenStaad_NoNodeSelected;
                // Member band -3001 to -3006; the sixth code adds an invalid-number entry after
                // the shared pattern.
                case -3001:
                    return Import.ERROR_OpenStaad_CannotFindMember;
                case -3002:
                    return Import.ERROR_OpenStaad_MemberAlreadyExists;
                case -3003:
                    return Import.ERROR_OpenStaad_IdenticalMemberAlreadyExists;
                case -3004:
                    return Import.ERROR_OpenStaad_UnableToAddMember;
                case -3005:
                    return Import.ERROR_OpenStaad_NoMemberSelected;
                case -3006:
                    return Import.ERROR_OpenStaad_InvalidMemberNumber;
                // Plate band -4001 to -4006, following the same pattern as the node and member
                // bands.
                case -4001:
                    return Import.ERROR_OpenStaad_CannotFindPlate;
                case -4002:
                    return Import.ERROR_OpenStaad_PlateAlreadyExists;
                case -4003:
                    return Import.ERROR_OpenStaad_IdenticalPlateAlreadyExists;
                case -4004:
                    return Import.ERROR_OpenStaad_UnableToAddPlate;
                case -4005:
                    return Import.ERROR_OpenStaad_NoPlateSelected;
                case -4006:
                    return Import.ERROR_OpenStaad_InvalidMemberNumber;
                // Solid band -5001 to -5005, with no sixth entry.
                case -5001:
                    return Import.ERROR_OpenStaad_CannotFindSolid;
                case -5002:
                    return Import.ERROR_OpenStaad_SolidAlreadyExists;
                case -5003:
                    return Import.ERROR_OpenStaad_IdenticalSolidAlreadyExists;
                case -5004:
                    return Import.ERROR_OpenStaad_UnableToAddSolid;
                case -5005:
                    return Import.ERROR_OpenStaad_NoSolidSelected;
                // Only -5501 and -5505 are listed for surfaces; -5502 to -5504 return empty text.
                case -5501:
                    return Import.ERROR_OpenStaad_CannotFindSurface;
                case -5505:
                    return Import.ERROR_OpenStaad_NoSurfaceSelected;
                // Named-mesh and density codes -5601 to -5605 form a contiguous band.
                case -5601:
                    return Import.ERROR_OpenStaad_NamedMeshAlreadyDefined;
                case -5602:
                    return Import.ERROR_OpenStaad_NamedMeshNotDefined;
                case -5603:
                    return Import.ERROR_OpenStaad_MeshedSurfaceForIndexIsNotFound;
                case -5604:
                    return Import.ERROR_OpenStaad_DensityPointForIndexNotFound;
                case -5605:
                    return Import.ERROR_OpenStaad_DensityLineForIndexIsNotFound;
                // Physical-member band -5701 to -5708; the last two entries refer to parametric
                // surfaces by resource name.
                case -5701:
                    return Import.ERROR_OpenStaad_CannotFindPhysicalMember;
                case -5702:
                    return Import.ERROR_OpenStaad_PhysicalMemberAlreadyExists;
                case -5703:
                    return Import.ERROR_OpenStaad_IdenticalPhysicalMemberAlreadyExists;
                case -5704:
                    return Import.ERROR_OpenStaad_UnableToAddPhysicalMember;
                case -5705:
                    return Import.ERROR_OpenStaad_NoPhysicalMemberSelected;
                case -5706:
                    return Import.ERROR_OpenStaad_InvalidPhysicalMemberNumber;
                case -5707:
                    return Import.ERROR_OpenStaad_UnableToAssignGeneratedNodeListToParametricSurface;
                case -5708:
                    return Import.ERROR_OpenStaad_UnableToAssignGeneratedPlateListToParametricSurface;
                // Codes -6001 through -6044 are contiguous and cover properties, sections,
                // specifications, materials and user profile tables by resource name.
                case -6001:
                    return Import.ERROR_OpenStaad_InvalidPropertyReference;
                case -6002:
                    return Import.ERROR_OpenStaad_LibraryErrorUnableToAssignProperty;
                case -6003:
                    return Import.ERROR_OpenStaad_LibraryErrorUnableToCreateProperty;
                case -6004:
                    return Import.ERROR_OpenStaad_SectionNotFoundInProfileDatabase;
                case -6005:
                    return Import.ERROR_OpenStaad_SectionDataForProfileNotFound;
                case -6006:
                    return Import.ERROR_OpenStaad_InvalidSectionType;
                case -6007:
                    return Import.ERROR_OpenStaad_LappedSectionAvailableOnlyForRobertsonCecoColdformedSections;
                case -6008:
                    return Import.ERROR_OpenStaad_InvalidAssignProfileType;
                case -6009:
                    return Import.ERROR_OpenStaad_LibraryErrorUnableToAssignBetaAngle;
                case -6010:
                    return Import.ERROR_OpenStaad_LibraryErrorUnableToCreateMemberTrussSpecification;
                case -6011:
                    return Import.ERROR_OpenStaad_LibraryErrorUnableToCreateMemberInactiveSpecification;
                case -6012:
                    return Import.ERROR_OpenStaad_LibraryErrorUnableToCreateMemberTensionSpecification;
                case -6013:
                    return Import.ERROR_OpenStaad_LibraryErrorUnableToCreateMemberCompressionSpecification;
                case -6014:
                    return Import.ERROR_OpenStaad_LibraryErrorUnableToCreateIgnoreStiffnessSpecification;
                case -6015:
                    return Import.ERROR_OpenStaad_LibraryErrorUnableToCreateCableSpecification;
                case -6016:
                    return Import.ERROR_OpenStaad_LibraryErrorUnableToCreateOffsetSpecification;
                case -6017:
                    return Import.ERROR_OpenStaad_LibraryErrorUnableToAssignSpecification;
                case -6018:
                    return Import.ERROR_OpenStaad_LibraryErrorUnableToCreatePlaneStressSpecification;
                case -6019:
                    return Import.ERROR_OpenStaad_LibraryErrorUnableToCreateIgnoreRotationSpecification;
                case -6020:
                    return Import.ERROR_OpenStaad_LibraryErrorUnableToCreateMemberReleaseSpecification;
                case -6021:
                    return Import.ERROR_OpenStaad_LibraryErrorUnableToCreateElementReleaseSpecification;
                case -6022:
                    return Import.ERROR_OpenStaad_NoPropertyAttachedToTheMemberElement;
                case -6023:
                    return Import.ERROR_OpenStaad_MaterialNotFound;
                case -6024:
                    return Import.ERROR_OpenStaad_NoMaterialConstantAttachedToTheMemberElement;
                case -6025:
                    return Import.ERROR_OpenStaad_NoPropertyDefinedInTheModel;
                case -6026:
                    return Import.ERROR_OpenStaad_InvalidMemberElementReference;
                case -6027:
                    return Import.ERROR_OpenStaad_NoOffsetInformationFoundForTheMemberEnd;
                case -6028:
                    return Import.ERROR_OpenStaad_NoReleaseInformationFoundForTheMemberEnd;
                case -6029:
                    return Import.ERROR_OpenStaad_LibraryErrorUnableToCreateMasterSlaveSpecification;
                case -6030:
                    return Import.ERROR_OpenStaad_LibraryErrorUnableToCreateMaterialDefinition;
                case -6031:
                    return Import.ERROR_OpenStaad_CannotCreateUptUnknownTableTypeSpecified;
                case -6032:
                    return Import.ERROR_OpenStaad_UnableToAddSectionInUpt;
                case -6033:
                    return Import.ERROR_OpenStaad_UnableToFindAnyEquivalentStaadNameCorrespondingToProfileName;
                case -6034:
                    return Import.ERROR_OpenStaad_UnableToFindAnyEquivalentPublishedNameCorrespondingToStaadProfileName;
                case -6035:
                    return Import.ERROR_OpenStaad_FunctionCallInconsistentWithMemberPropertyType;
                case -6036:
                    return Import.ERROR_OpenStaad_CannotFindUptUnknownTableTypeSpecified;
                case -6037:
                    return Import.ERROR_OpenStaad_NotEnoughPropertriesSpecified16PropertiesNeeded;
                case -6038:
                    return Import.ERROR_OpenStaad_TooFewVerticeseDefineForAClosedPolygonSectionMinimum3VetricesRequired;
                case -6039:
                    return Import.ERROR_OpenStaad_ArrayOfExpectedForVertexCoordiantes;
                case -6040:
                    return Import.ERROR_OpenStaad_TooFewVertexCoordiantesDefined;
                case -6041:
                    return Import.ERROR_OpenStaad_CannotFindUptSectionInTable;
                case -6042:
                    return Import.ERROR_OpenStaad_ProfilePolygonIsUndefined;
                case -6043:
                    return Import.ERROR_OpenStaad_SectionPropertyReferenceNotFound;
                case -6044:
                    return Import.ERROR_OpenStaad_UptWithSameTableNumberExists;
                // Damping and support codes -7501 to -7504.
                case -7501:
                    return Import.ERROR_OpenStaad_OneDampingRatioShouldLieBetweenTheValidRange;
                case -7502:
                    return Import.ERROR_OpenStaad_InvalidNodeListOneValidNodeRequiredToAssignCompositeDamping;
                case -7503:
                    return Import.ERROR_OpenStaad_NoSupportAssignedAtTheSpecifiedNode;
                case -7504:
                    return Import.ERROR_OpenStaad_UnknownSupportType;
                // Load band -8001 to -8023 is contiguous, covering load cases, time-history
                // definitions, damping and load combinations by resource name.
                case -8001:
                    return Import.ERROR_OpenStaad_LoadDirectionInvalid;
                case -8002:
                    return Import.ERROR_OpenStaad_LoadCaseNotFound;
                case -8003:
                    return Import.ERROR_OpenStaad_CannotCreateLoadCase;
                case -8004:
                    return Import.ERROR_OpenStaad_LibraryErrorUnableToAddSelfweight;
                case -8005:
                    return Import.ERROR_OpenStaad_LibraryErrorUnableToAssignLoad;
                case -8006:
                    return Import.ERROR_OpenStaad_SufficientNumberOfParametersNotProvidedForDefinition;
                case -8007:
                    return Import.ERROR_OpenStaad_SufficientDataNotSpecifiedCompulsoryParametersNotProvided;
                case -8008:
                    return Import.ERROR_OpenStaad_TimeHistoryDefinitionTypeNotFound;
                case -8009:
                    return Import.ERROR_OpenStaad_TimeHistoryDefinitionForTypeCorrupt;
                case -8010:
                    return Import.ERROR_OpenStaad_TimeHistoryDataTypeForDefinitionUnknown;
                case -8011:
                    return Import.ERROR_OpenStaad_TimeHistoryDefinitionAlreadyExists;
                case -8012:
                    return Import.ERROR_OpenStaad_TimeHistoryDefinitionNotBasedOnDigitizedHistory;
                case -8013:
                    return Import.ERROR_OpenStaad_NoValidTimeHistoryDefinitionFound;
                case -8014:
                    return Import.ERROR_OpenStaad_ArrivalTimeNotDefined;
                case -8015:
                    return Import.ERROR_OpenStaad_DampingNotDefined;
                case -8016:
                    return Import.ERROR_OpenStaad_InvalidDampingTypeSpecified;
                case -8017:
                    return Import.ERROR_OpenStaad_MultipleDampingTypesAreProvided;
                case -8018:
                    return Import.ERROR_OpenStaad_LoadCombinationCaseNotFound;
                case -8019:
                    return Import.ERROR_OpenStaad_InvalidLoadCombinationTypeDefined;
                case -8020:
                    return Import.ERROR_OpenStaad_NotEnoughArraySizeToReturnLoadCaseNumbers;
                case -8021:
                    return Import.ERROR_OpenStaad_NotEnoughArraySizeToReturnLoadFactors;
                case -8022:
                    return Import.ERROR_OpenStaad_FailedToDeleteLoad;
                case -8023:
                    return Import.ERROR_OpenStaad_NoValidLoadCaseFound;
                // Results-not-loaded codes run -9001 to -9008, then the list jumps to -9908, so
                // -9009 through -9907 return empty text.
                case -9001:
                    return Import.ERROR_OpenStaad_NodeDisplacementResultsNotLoaded;
                case -9002:
                    return Import.ERROR_OpenStaad_NodeReactionResultsNotLoaded;
                case -9003:
                    return Import.ERROR_OpenStaad_BeamDisplacementResultsNotLoaded;
                case -9004:
                    return Import.ERROR_OpenStaad_BeamForcesResultsNotLoaded;
                case -9005:
                    return Import.ERROR_OpenStaad_PlateStressResultsNotLoaded;
                case -9006:
                    return Import.ERROR_OpenStaad_SolidStressResultsNotLoaded;
                case -9007:
                    return Import.ERROR_OpenStaad_DesignResultsNotLoaded;
                case -9008:
                    return Import.ERROR_OpenStaad_PlateCornerForceResultsNotLoadedd;
                // -9908 to -9915 cover modal, instability, nonlinear, stiffness-matrix and mass
                // results by resource name.
                case -9908:
                    return Import.ERROR_OpenStaad_ModalCalculationResultsNotLoaded;
                case -9909:
                    return Import.ERROR_OpenStaad_InstabilityInformationNotLoaded;
                case -9910:
                    return Import.ERROR_OpenStaad_InvalidModeNumber;
                case -9911:
                    return Import.ERROR_OpenStaad_NonlinearResultSetNotAvailable;
                case -9912:
                    return Import.ERROR_OpenStaad_ElementStiffnessMatrixFileNotAvailable;
                case -9913:
                    return Import.ERROR_OpenStaad_FailedToGetElementStiffnessMatrix;
                case -9914:
                    return Import.ERROR_OpenStaad_FsilrfToGetActiveMass;
                case -9915:
                    return Import.ERROR_OpenStaad_ResultsNotFoundLoaded;
                // Run-status codes -10001 to -10004 go through the same lookup and formatting as
                // the error codes above.
                case -10001:
                    return Import.ERROR_OpenStaad_StaadRunCompleted;
                case -10002:
                    return Import.ERROR_OpenStaad_IncompleteStaadRun;
                case -10003:
                    return Import.ERROR_OpenStaad_StaadRunAbortedByUser;
                case -10004:
                    return Import.ERROR_OpenStaad_StaadAnalysisAndDesignStillRunning;
                // Deck and live-load codes start at -12001 and run contiguously to -12012.
                case -12001:
                    return Import.ERROR_OpenStaad_NameProvidedToCreateDeckForLlGenerationIsNotValid;
                case -12002:
                    return Import.ERROR_OpenStaad_FailedToCreateDeckForLlGenerationIsNotValid;
                case -12003:
                    return Import.ERROR_OpenStaad_InvalidDeckIndexProvided;
                case -12004:
                    return Import.ERROR_OpenStaad_FailedToAddStraightCarriageway;
                case -12005:
                    return Import.ERROR_OpenStaad_FailedToRunTheDeckAnalysis;
                case -12006:
                    return Import.ERROR_OpenStaad_FailedToSetDesignCode;
                case -12007:
                    return Import.ERROR_OpenStaad_FailedToLimitState;
                case -12008:
                    return Import.ERROR_OpenStaad_FailedToActivateTheDeck;
                case -12009:
                    return Import.ERROR_OpenStaad_FailedToSetGeneralParametersForLiveLoadGenerationBasedOnAashtoLrfdCode;
                case -12010:
                    return Import.ERROR_OpenStaad_FailedToAddTheNodeSurfaceGroup;
                case -12011:
                    return Import.ERROR_OpenStaad_FailedToAddTheBeamSurfaceGroup;
                case -12012:
                    return Import.ERROR_OpenStaad_FailedToAddTheNodeReactionSurfaceGroup;
                // -12013 is not listed, so it falls to the default; the band resumes at -12014.
                case -12014:
                    return Import.ERROR_OpenStaad_FailedToGenerateLiveLoad;
                case -12015:
                    return Import.ERROR_OpenStaad_FailedToLoadInfluenceSurfaceResultsToGenerateLiveLoad;
                case -12016:
                    return Import.ERROR_OpenStaad_FailedToGetAxleDataForIndex;
                case -12017:
                    return Import.ERROR_OpenStaad_FailedToAddCurvedCarriageway;
                case -12018:
                    return Import.ERROR_OpenStaad_InvalidNumberOfLanesProvided;
                // -12018 to -12037 are count checks for lane and section inputs by resource name.
                case -12019:
                    return Import.ERROR_OpenStaad_InvalidNumberOfXOrdinateOfStartPointForTheLanesProvided;
                case -12020:
                    return Import.ERROR_OpenStaad_InvalidNumberOfZOrdinateOfStartPointForTheLanesProvided;
                case -12021:
                    return Import.ERROR_OpenStaad_InvalidNumberOfCurbAtLeftForTheLanesProvided;
                case -12022:
                    return Import.ERROR_OpenStaad_InvalidNumberOfCurbAtRightForTheLanesProvided;
                case -12023:
                    return Import.ERROR_OpenStaad_InvalidNumberOfSectionsForTheLanesProvided;
                case -12024:
                    return Import.ERROR_OpenStaad_InvalidNumberOfTypesOfTheSectionProvided;
                case -12025:
                    return Import.ERROR_OpenStaad_InvalidNumberOfCurbLeftOfTheSectionProvided;
                case -12026:
                    return Import.ERROR_OpenStaad_InvalidNumberOfCurbRightOfTheSectionProvided;
                case -12027:
                    return Import.ERROR_OpenStaad_InvalidNumberOfXOrdinateOfTheRelativeMoveOfTheSectionProvided;
                case -12028:
                    return Import.ERROR_OpenStaad_InvalidNumberOfZOrdinateOfTheRelativeMoveOfTheSectionProvided;
                case -12029:
                    return Import.ERROR_OpenStaad_InvalidNumberOfLengthOfTheSectionProvided;
                case -12030:
                    return Import.ERROR_OpenStaad_InvalidNumberOfOrientationForTheStraightSectionProvided;
                case -12031:
                    return Import.ERROR_OpenStaad_InvalidNumberOfAngleForTheCurvedSectionProvided;
                case -12032:
                    return Import.ERROR_OpenStaad_InvalidNumberOfXOrdinateOfTheCenterForTheCurvedSectionProvided;
                case -12033:
                    return Import.ERROR_OpenStaad_InvalidNumberOfZOrdinateOfTheCenterForTheCurvedSectionProvided;
                case -12034:
                    return Import.ERROR_OpenStaad_InvalidNumberOfRotationDirectionForTheCurvedSectionProvided;
                case -12035:
                    return Import.ERROR_OpenStaad_InvalidNumberOfPointsForForTheCustomSectionProvided;
                case -12036:
                    return Import.ERROR_OpenStaad_InvalidNumberOfXOrdinateForTheCustomSectionProvided;
                case -12037:
                    return Import.ERROR_OpenStaad_InvalidNumberOfZOrdinateForTheCustomSectionProvided;
                case -12038:
                    return Import.ERROR_OpenStaad_FailedToAddCustomCarriageway;
                case -12039:
                    return Import.ERROR_OpenStaad_FailedToAddCustomVehicle;
                // -12040 and -12041 are parameter checks on a filename and a field value.
                case -12040:
                    return Import.ERROR_OpenStaad_InvalidParameterFilenameMustNotBeEmpty;
                case -12041:
                    return Import.ERROR_OpenStaad_InvalidParameterFieldMustBeGreaterThan3;
                case -12042:
                    return Import.ERROR_OpenStaad_FailedToAddTheGirderSurfaceGroup;
                case -12043:
                    return Import.ERROR_OpenStaad_FailedToAddTheCustomSurfaceGroup;
                case -12044:
                    return Import.ERROR_OpenStaad_FailedToWriteGirderForceInfluenceMap;
                case -12045:
                    return Import.ERROR_OpenStaad_InfluenceMapResultsNotAvailable;
                case -12046:
                    return Import.ERROR_OpenStaad_FailedToDeleteTheNodeSurfaceGroup;
                case -12047:
                    return Import.ERROR_OpenStaad_FailedToDeleteTheBeamSurfaceGroup;
                case -12048:
                    return Import.ERROR_OpenStaad_FailedToDeleteTheNodeReactionSurfaceGroup;
                case -12049:
                    return Import.ERROR_OpenStaad_FailedToCleanupDeckRelatedFiles;
                case -12050:
                    return Import.ERROR_OpenStaad_FailedToGetDeckLoadResults;
                case -12051:
                    return Import.ERROR_OpenStaad_FailedToGetOutputResponseDataForIndex;
                case -12052:
                    return Import.ERROR_OpenStaad_FailedToGetDeckNodeInfluenceData;
                case -12053:
                    return Import.ERROR_OpenStaad_FailedToSetGeneralParametersForLiveLoadGenerationBasedOnIrcCode;
                case -12054:
                    return Import.ERROR_OpenStaad_FailedToSetHeavyLightVehiclesForLiveLoadGenerationBasedOnIrcCode;
                // -12055 and -12056 are the last listed codes; anything below -12056 returns empty
                // text.
                case -12055:
                    return Import.ERROR_OpenStaad_InvalidNumberOfSupports;
                case -12056:
                    return Import.ERROR_OpenStaad_InvalidNumberOfSupportLocations;
                // The empty result lets CollectMessages still build a message from the error-file
                // text alone when the code has no known description.
                default:
                    return String.Empty;
            }
        }
    }

}
