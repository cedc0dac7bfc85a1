using Bentley.Structural.Ism.Api_9_0.IModelHub;
using System;
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
    /// <summary>
    /// Interface for the ISM API.
    /// </summary>
    public interface IIsmApi
    {
        #region Caching Methods
        /// <summary>
        /// Builds the ISM cache. This may take an extended amount of time and should only be done if the cache is otherwise cleared.
        /// </summary>
        void BuildCaches();

        /// <summary>
        /// Releases the memory of all the cached ISM repository files.
        /// </summary>
        void ClearCaches();
        #endregion Caching Methods

        /// <summary>
        /// Implementation version of the ISM API.
        /// </summary>
        /// <returns>Version string.</returns>
        string ImplementationVersion();

        #region GeometryApi method

        /// <summary>
        /// Gets the IsmGeometryApi object. It provides an immutable API to access geometric objects such as points, curves, surfaces, and solids
        /// that are returned by some ISM API. It cannot be used to build geometric objects such as points, curves, surfaces, and solids.
        /// </summary>
        IIsmGeometryApi GeometryApi { get; }
        #endregion GeometryApi method

        #region ProjectWiseApi method

        /// <summary>
        /// Gets the IsmProjectWiseApi object. It provides ProjectWise-related methods such get ProjectWise folder paths..
        /// </summary>
        IIsmProjectWiseApi ProjectWiseApi { get; }
        #endregion ProjectWiseApi method

        #region UnitsAndFormats methods

        /// <summary>
        /// Sets the length, force, and angle units and formats to use for models returned by the ISM api.
        /// </summary>
        /// <param name="lengthUnit">Length unit.</param>
        /// <param name="forceUnit">Force unit.</param>
        /// <param name="massUnit">Mass unit.</param>
        /// <param name="angleUnit">Angle unit.</param>
        /// <param name="temperatureUnit">Temperature unit.</param>
        void SetApiUnits(IsmLengthUnit lengthUnit, IsmForceUnit forceUnit, IsmMassUnit massUnit, IsmAngleUnit angleUnit,
            IsmTemperatureUnit temperatureUnit);

        /// <summary>
        /// Gets the length, force, and angle units and formats to use for models returned by the ISM api.
        /// </summary>
        /// <param name="lengthUnit">Length unit.</param>
        /// <param name="forceUnit">Force unit.</param>
        /// <param name="massUnit">Mass unit.</param>
        /// <param name="angleUnit">Angle unit.</param>
        /// <param name="temperatureUnit">Temperature unit.</param>
        void GetApiUnits(out IsmLengthUnit lengthUnit, out IsmForceUnit forceUnit, out IsmMassUnit massUnit, out IsmAngleUnit angleUnit,
            out IsmTemperatureUnit temperatureUnit);

        /// <summary>
        /// Sets the units to use for the userUnits properties in the model returned by ReadRepository.
        /// </summary>
        /// <param name="userUnits">Units to use for property values of type IsmUserUnitsProperty.</param>
        void SetUserUnits(IsmUserUnits userUnits);
        #endregion UnitsAndFormats methods

        #region ApplicationName method

        /// <summary>
        /// Sets the user name of application as used in historyLog with undo/redo support.
        /// </summary>
        /// <param name="applicationName">Application name.</param>
        void SetApplicationName(string applicationName);
        #endregion ApplicationName method

        #region CustomData methods

        /// <summary>
        /// Creates a new IIsmCustomData object that can be set or get from an ISM repository.
        /// </summary>
        /// <param name="applicationId">Your application's Id.</param>
        /// <param name="dataId">Your application's dataId. Differentiates data for different uses by your application.</param>
        /// <returns>The new custom data.</returns>
        IIsmCustomData NewCustomData(Guid applicationId, string dataId);

        /// <summary>
        /// Sets custom data for this repository. Supports undo/redo.
        /// </summary>
        /// <param name="repositoryPath">Path of repository on which to set the custom data.</param>
        /// <param name="customData">Your customer data.</param>
        void SetCustomData(string repositoryPath, IIsmCustomData customData);

        /// <summary>
        /// Gets your previously set cusomter data from the specified repository or null if none exist.
        /// </summary>
        /// <param name="repositoryPath">Repository on which to get custom data.</param>
        /// <param name="applicationId">Your application's Id.</param>
        /// <param name="dataId">Your application's dataId. Differentiates data for different uses by your application.</param>
        /// <returns>Your custom data; otherwise null if none exists.</returns>
        IIsmCustomData GetCustomData(string repositoryPath, Guid applicationId, string dataId);

        /// <summary>
        /// Gets all the ApplicationId and DataId pairs that exist for the specified repository or empty if noneexist.
        /// </summary>
        /// <param name="repositoryPath">Repository to get ApplicationId and DataId pairs.</param>
        /// <returns>List of ApplicationId and DataId pairs.</returns>
        IList<IIsmCustomData> GetCustomDataIds(string repositoryPath);
        #endregion

        #region DesignHistory methods

        /// <summary>
        /// Gets the entire design history for the specified ISM repository file.
        /// </summary>
        /// <param name="ismRepositoryPath">ISM file path.</param>
        /// <returns>Design History for the specified file.</returns>
        IList<IIsmDesignHistoryRevision> GetDesignHistory(string ismRepositoryPath);

        /// <summary>
        /// Merges design history revisions.
        /// </summary>
        /// <param name="startRevision">The first revision in the range to merge down.</param>
        /// <param name="endRevision">The last revision in the range to merge down.</param>
        /// <param name="description">Optional description to override the auto-generated description for the newly merged history revision.
        /// If null is passed, the default description will be used.</param>
        void MergeDesignHistoryRevisions(IIsmDesignHistoryRevision startRevision, IIsmDesignHistoryRevision endRevision, string description);

        /// <summary>
        /// Recovers a design history revision from ISM's internal store. Recovering means creating a new revision object that
        /// is a copy of an existing revision object seleted from the current DesignHistory. The selected revision can be from the
        /// last known MergeUpToTagRecord of design history or from the collection as short-lived object like that recovered after undo operations.
        /// </summary>
        /// <param name="revision">The design history revision that needs to be recovered as a new recovered design history revision object.</param>
        /// <param name="description">Optional description to set on the new recovered design history revision object.
        /// If null is passed, an empty description will be used.</param>
        void RecoverDesignHistoryRevision(IIsmDesignHistoryRevision revision, string description);

        /// <summary>
        /// This method applies a statefully undo operation in current repository, in comparison with the DesignHistory.Undo method which provides
        /// a non-stateful undo operation of the ISM Model object currently in memory.
        /// </summary>
        /// <param name="revision">The design history revision, to which the method applies undoing to.</param>
        void UndoDesignHistoryRevisionsBackTo(IIsmDesignHistoryRevision revision);

        #endregion DesignHistory methods

        #region IsmModel operations methods

        /// <summary>
        /// Creates and returns a new empty model.
        /// </summary>
        /// <returns>An empty IsmModel</returns>
        IIsmModel CreateModel();

        /// <summary>
        /// Reads an Ism Xml repository file and returns it as IsmModel. Prompts user with recovery dialog if needed.
        /// </summary>
        /// <param name="repositoryPath">UNC or local path of repository to read.</param>
        /// <param name="filterDllPath">UNC or local path of dll containing model filter; or null for no model filter.</param>
        /// <param name="filterClassName">Full class name (full namespace) of model filter; or null or empty if filterDllPath is null.</param>
        /// <param name="filterInitializer">Arbitrary string to pass to model filter; or null or empty if filterDllPath is null.</param>
        /// <returns>The model for the repository.</returns>
        IIsmModel ReadRepository(string repositoryPath, string filterDllPath, string filterClassName, string filterInitializer);

        /// <summary>
        /// Reads an Ism Xml repository file and returns it as IsmModel. Never prompts user for input.
        /// </summary>
        /// <param name="repositoryPath">UNC or local path of repository to read.</param>
        /// <param name="filterDllPath">UNC or local path of dll containing model filter; or null for no model filter.</param>
        /// <param name="filterClassName">Full class name (full namespace) of model filter; or null or empty if filterDllPath is null.</param>
        /// <param name="filterInitializer">Arbitrary string to pass to model filter; or null or empty if filterDllPath is null.</param>
        /// <returns>The model for the repository.</returns>
        IIsmModel ReadRepositoryWithoutUi(string repositoryPath, string filterDllPath, string filterClassName, string filterInitializer);

        /// <summary>
        /// Reads an Ism Xml repository file and returns it as IsmModel. Always prompts user for input.
        /// </summary>
        /// <param name="repositoryPath">UNC or local path of repository to read.</param>
        /// <param name="filterDllPath">UNC or local path of dll containing model filter; or null for no model filter.</param>
        /// <param name="filterClassName">Full class name (full namespace) of model filter; or null or empty if filterDllPath is null.</param>
        /// <param name="filterInitializer">Arbitrary string to pass to model filter; or null or empty if filterDllPath is null.</param>
        /// <returns>The model for the repository.</returns>
        IIsmModel ReadRepositoryWithUi(string repositoryPath, string filterDllPath, string filterClassName, string filterInitializer);

        /// <summary>
        /// Reads an Ism Xml repository file and returns it as IsmModel. Prompts user with recovery dialog if needed.
        /// </summary>
        /// <param name="revision">The design history revision for reading.</param>
        /// <param name="filterDllPath">UNC or local path of dll containing model filter; or null for no model filter.</param>
        /// <param name="filterClassName">Full class name (full namespace) of model filter; or null or empty if filterDllPath is null.</param>
        /// <param name="filterInitializer">Arbitrary string to pass to model filter; or null or empty if filterDllPath is null.</param>
        /// <returns>The model for the repository.</returns>
        IIsmModel ReadRepository(IIsmDesignHistoryRevision revision, string filterDllPath, string filterClassName, string filterInitializer);

        /// <summary>
        /// Reads an Ism Xml repository file and returns it as IsmModel. Never prompts user for input.
        /// </summary>
        /// <param name="revision">The design history revision for reading.</param>
        /// <param name="filterDllPath">UNC or local path of dll containing model filter; or null for no model filter.</param>
        /// <param name="filterClassName">Full class name (full namespace) of model filter; or null or empty if filterDllPath is null.</param>
        /// <param name="filterInitializer">Arbitrary string to pass to model filter; or null or empty if filterDllPath is null.</param>
        /// <returns>The model for the repository.</returns>
        IIsmModel ReadRepositoryWithoutUi(IIsmDesignHistoryRevision revision, string filterDllPath, string filterClassName, string filterInitializer);

        /// <summary>
        /// Reads an Ism Xml repository file and returns it as IsmModel. Always prompts user for input.
        /// </summary>
        /// <param name="revision">The design history revision for reading.</param>
        /// <param name="filterDllPath">UNC or local path of dll containing model filter; or null for no model filter.</param>
        /// <param name="filterClassName">Full class name (full namespace) of model filter; or null or empty if filterDllPath is null.</param>
        /// <param name="filterInitializer">Arbitrary string to pass to model filter; or null or empty if filterDllPath is null.</param>
        /// <returns>The model for the repository.</returns>
        IIsmModel ReadRepositoryWithUi(IIsmDesignHistoryRevision revision, string filterDllPath, string filterClassName, string filterInitializer);

        /// <summary>
        /// Creates and writes an Ism Xml repository file. This creates the repository file and history revision (as if an application is creating a new repository from scrath), and thus, this method cannot be used to update existing repository files or to simply save in a different location. 
        /// When used to create a new revision from scratch (e.g. not calling this method to create and save the model immedaitely after 
        /// the repository is created and used), please include a descriptive history message.
        /// </summary>
        /// <param name="repositoryPath">UNC or local file path of repository file to write.</param>
        /// <param name="model">Model to write.</param>
        /// <param name="historyLogMessage">Design history message. Can be null or empty</param>
        void CreateRepository(string repositoryPath, IIsmModel model, string historyLogMessage);
        
        /// <summary>
        /// Creates and writes an Ism Xml repository file. This creates the repository file and history revision (as if an application is creating a new repository from scrath), and thus, this method cannot be used to update existing repository files or to simply save in a different location.
        /// Never prompts user for input.
        /// When used to create a new revision from scratch (e.g. not calling this method to create and save the model immedaitely after 
        /// the repository is created and used), please include a descriptive history message.
        /// </summary>
        /// <param name="repositoryPath">UNC or local file path of repository file to write.</param>
        /// <param name="model">Model to write.</param>
        /// <param name="historyLogMessage">Design history message. Can be null or empty</param>
        void CreateRepositoryWithoutUi(string repositoryPath, IIsmModel model, string historyLogMessage);


        /// <summary>
        /// Creates and writes an Ism Xml repository file and prompts user for comment. This creates the repository file and history revision (as if an application is creating a new repository from scrath), and thus, this method cannot be used to update existing repository files or to simply save in a different location.
        /// </summary>
        /// <param name="repositoryPath">UNC or local file path of repository file to write.</param>
        /// <param name="model">Model to write.</param>
        /// <returns>True if repository created; otherwise false if user cancelled creating.</returns>
        bool CreateRepositoryWithUi(string repositoryPath, IIsmModel model);

        /// <summary>
        /// Updates an Ism Xml repository file. This method compares the passed-in model against the current repository, and updates the repository if the passed-in model is different. 
        /// Never prompts user for input.
        /// </summary>
        /// <param name="repositoryPath">UNC or local file path of repository to update.</param>
        /// <param name="appModel">Application's updated model to write.</param>
        /// <param name="filterDllPath">UNC or local path of dll containing model filter; or null for no model filter.</param>
        /// <param name="filterClassName">Full class name (full namespace) of model filter; or null or empty if filterDllPath is null.</param>
        /// <param name="filterInitializer">Arbitrary string to pass to model filter; or null or empty if filterDllPath is null.</param>
        /// <returns>True if repository updated; otherwise false if model read from the repository does not differ from appModel.</returns>
        bool UpdateRepository(string repositoryPath, IIsmModel appModel, string filterDllPath, string filterClassName, string filterInitializer);

        /// <summary>
        /// Updates an Ism Xml repository file. 
        /// This method compares the passed-in model against the current repository, and updates the repository if the passed-in model is different. This is the primary method for updating repository from client applications.
        /// Prompts user for comment.
        /// </summary>
        /// <param name="repositoryPath">UNC or local file path of repository to update.</param>
        /// <param name="appModel">Application's updated model to write.</param>
        /// <param name="filterDllPath">UNC or local path of dll containing model filter; or null for no model filter.</param>
        /// <param name="filterClassName">Full class name (full namespace) of model filter; or null or empty if filterDllPath is null.</param>
        /// <param name="filterInitializer">Arbitrary string to pass to model filter; or null or empty if filterDllPath is null.</param>
        /// <returns>True if repository updated; otherwise false if user cancelled saving or model read from the repository does not differ from appModel.</returns>
        bool UpdateRepositoryWithUi(string repositoryPath, IIsmModel appModel, string filterDllPath, string filterClassName, string filterInitializer);

        /// <summary>
        /// Updates an Ism Xml repository file. Unless you have obtained clearance from Engineering ISM Team, you should only call this method
        /// when recovering from a failed UpdateRepositoryWithUi call during which you called the recovery method UpdateApplicationWithoutUi.
        /// This method compares the passed-in model against the current repository, and updates the repository if the passed-in model is different. 
        /// Never prompts user for input.
        /// </summary>
        /// <param name="repositoryPath">UNC or local file path of repository to update.</param>
        /// <param name="appModel">Application's updated model to write.</param>
        /// <param name="filterDllPath">UNC or local path of dll containing model filter; or null for no model filter.</param>
        /// <param name="filterClassName">Full class name (full namespace) of model filter; or null or empty if filterDllPath is null.</param>
        /// <param name="filterInitializer">Arbitrary string to pass to model filter; or null or empty if filterDllPath is null.</param>
        /// <param name="magnitude">Magnitude of the change being made.</param>
        /// <param name="historyLogMessage">Optional design history string. Maybe null or empty if a default message is used.</param>
        void UpdateRepositoryWithoutUi(string repositoryPath, IIsmModel appModel, string filterDllPath, string filterClassName,
            string filterInitializer, IsmChangeMagnitude magnitude, string historyLogMessage);

        /// <summary>
        /// Updates an Ism Xml repository file by writing the passed-in model to the repository as is, without any 'diffing'. 
        /// This method overwrite previously unknown history. Never prompts user for input.
        /// </summary>
        /// <param name="repositoryPath">UNC or local file path of repository to update.</param>
        /// <param name="appModel">Application's updated model to write.</param>
        /// <param name="magnitude">Magnitude of the change being made.</param>
        /// <param name="historyLogMessage">Optional design history string. Maybe null or empty if a default message is used.</param>
        void LiteralUpdateRepository(string repositoryPath, IIsmModel appModel, IsmChangeMagnitude magnitude, string historyLogMessage);
        

        /// <summary>
        /// Updates an Ism Xml repository file. 
        /// This method compares the passed-in model against the current repository, and updates the repository if the passed-in model is different. This is the primary method for updating repository from client applications.
        /// Prompts user with recovery dialog if needed.
        /// Do Use Unless implementing recovery functionality.
        /// </summary>
        /// <param name="repositoryPath">UNC or local file path of repository to update.</param>
        /// <param name="appModel">Application's updated model to write.</param>
        /// <param name="filterDllPath">UNC or local path of dll containing model filter; or null for no model filter.</param>
        /// <param name="filterClassName">Full class name (full namespace) of model filter; or null or empty if filterDllPath is null.</param>
        /// <param name="filterInitializer">Arbitrary string to pass to model filter; or null or empty if filterDllPath is null.</param>
        /// <returns>Information about whether Repository was updated or not.</returns>
        IIsmUpdateApplicationInfo UpdateApplication(string repositoryPath, IIsmModel appModel, 
            string filterDllPath, string filterClassName, string filterInitializer);

        /// <summary>
        /// Updates an Ism Xml repository file. 
        /// This method compares the passed-in model against the current repository, and updates the repository if the passed-in model is different. This is the primary method for updating repository from client applications.
        /// Prompts user with recovery dialog if needed, and also prompts user for a save comment upon a successful NON-recovery save.
        /// Do Use Unless implementing recovery functionality.
        /// </summary>
        /// <param name="repositoryPath">UNC or local file path of repository to update.</param>
        /// <param name="appModel">Application's updated model to write.</param>
        /// <param name="filterDllPath">UNC or local path of dll containing model filter; or null for no model filter.</param>
        /// <param name="filterClassName">Full class name (full namespace) of model filter; or null or empty if filterDllPath is null.</param>
        /// <param name="filterInitializer">Arbitrary string to pass to model filter; or null or empty if filterDllPath is null.</param>
        /// <returns>Information about whether Repository was updated or not.</returns>
        IIsmUpdateApplicationInfo UpdateApplicationWithUi(string repositoryPath, IIsmModel appModel,
            string filterDllPath, string filterClassName, string filterInitializer);
        
        /// <summary>
        /// Updates an Ism Xml repository file. 
        /// This method compares the passed-in model against the current repository, and updates the repository if the passed-in model is different. This is the primary method for updating repository from client applications.
        /// Never prompts user for input.
        /// Do Use Unless implementing recovery functionality.
        /// </summary>
        /// <param name="repositoryPath">UNC or local file path of repository to update.</param>
        /// <param name="appModel">Application's updated model to write.</param>
        /// <param name="filterDllPath">UNC or local path of dll containing model filter; or null for no model filter.</param>
        /// <param name="filterClassName">Full class name (full namespace) of model filter; or null or empty if filterDllPath is null.</param>
        /// <param name="filterInitializer">Arbitrary string to pass to model filter; or null or empty if filterDllPath is null.</param>
        /// <returns>Information about whether Repository was updated or not.</returns>
        IIsmUpdateApplicationInfo UpdateApplicationWithoutUi(string repositoryPath, IIsmModel appModel, 
            string filterDllPath, string filterClassName, string filterInitializer);
        #endregion IsmModel operations methods
        #region Display, compare, and history methods

        /// <summary>
        /// Displays the specified Model. Blocks until it is complete.
        /// </summary>
        /// <param name="model">Model to dipslay.</param>
        /// <param name="caption">Optional caption. Use null or empty string for default caption.</param>
        void DisplayModel(IIsmModel model, string caption);

        /// <summary>
        /// Displays the specified repository. Blocks until it is complete.
        /// </summary>
        /// <param name="ismRepositoryPath">Path of repository to display.</param>
        /// <param name="caption">Optional caption. Use null or empty string for default caption.</param>
        void DisplayRepository(string ismRepositoryPath, string caption);

        /// <summary>
        /// Present revision history UI. Use "e" hot key (in viewer) to toggle between design history and event stream. Blocks until it is complete.
        /// </summary>
        /// <param name="ismRepositoryPath">Path of repository to show history of.</param>
        /// <param name="latestVersionChanged">True if history changed; otherwise false.</param>
        void ShowRevisionHistory(string ismRepositoryPath, out bool latestVersionChanged);

        /// <summary>
        /// Compares the specified models. Blocks until it is complete.
        /// </summary>
        /// <param name="baseModel">Base model to compare.</param>
        /// <param name="revisedModel">Revised model to compare.</param>
        /// <param name="caption">Optional caption. Use null or empty string for default caption.</param>
        void CompareModels(IIsmModel baseModel, IIsmModel revisedModel, string caption);

        /// <summary>
        /// Compares the design histories of the specified repositories, or for repositories whose history does not exist, 
        /// the event stream will be compared. Blocks until it is complete.
        /// </summary>
        /// <param name="baseRepositoryPath">Base repository to compare.</param>
        /// <param name="revisedRepositoryPath">Revised repository to compare.</param>
        /// <param name="caption">Optional caption. Use null or empty string for default caption.</param>
        void CompareRepositories(string baseRepositoryPath, string revisedRepositoryPath, string caption);

        #endregion Display, compare, and history methods
        #region FSR methods

        /// <summary>
        /// Reads a Bentley SACS FSR file and returns it as an IsmModel.
        /// </summary>
        /// <param name="fsrPath">Path of FSR file to read.</param>
        /// <returns>The model read from the FSR.</returns>
        IIsmModel ReadFsr(string fsrPath);

        /// <summary>
        /// Writes the specified modle to a Bentley SACS FSR file.
        /// </summary>
        /// <param name="model">Model to write.</param>
        /// <param name="fsrPath">Path of FSR to write.</param>
        void WriteFsr(IIsmModel model, string fsrPath);

        /// <summary>
        /// Displays the specified Bentley SACS FSR file. Blocks until it is complete.
        /// </summary>
        /// <param name="fsrPath">File to display.</param>
        /// <param name="caption">Optional caption. Use null or empty string for default caption.</param>
        void DisplayFsr(string fsrPath, string caption);

        /// <summary>
        /// Compares the specified Bentley SACS FSR files. Blocks until it is complete.
        /// </summary>
        /// <param name="baseFsrPath">Base file to compare.</param>
        /// <param name="revisedFsrPath">Revised file to compare.</param>
        /// <param name="caption">Optional caption. Use null or empty string for default caption.</param>
        void CompareFsrs(string baseFsrPath, string revisedFsrPath, string caption);
        #endregion FSR methods

        #region DGN iModel methods
        /// <summary>
        /// Publishes iModel with UI having selections for iModel attributes.
        /// </summary>
        /// <param name="ismRepositoryPath">Path of repository to publish.</param>
        void PublishDgnIModelWithUI(string ismRepositoryPath);

        /// <summary>
        /// Publishes iModel using values passed to the API, hence without UI.
        /// </summary>
        /// <param name="ismRepositoryPath">Path of repository to publish.</param>
        /// <param name="iModelPath">Location at which to create iModel file. If null, current directory is used</param>
        /// <param name="allowPrint">Set true to allow printing if published model is opened in MicroStation</param>
        /// <param name="allowExport">Set true to export options in MicroStation</param>
        /// <param name="password">Password to open DGN iModel in MicroStation. Specify null or empty string if you don't want to protect DGN iModel with password</param>
        /// <param name="expiry">Expiry after which iModel will no longer be viewable in MicroStation. Specify null if you don't want to make it expire.</param>
        void PublishDgnIModel(string ismRepositoryPath, string iModelPath, bool allowPrint, bool allowExport, string password, DateTime? expiry);
        #endregion DGN iModel methods

        #region IFC methods

        /// <summary>
        /// Writes IFC file from the ISM model. This operation may require a import configuration file that is to be read in the form of a string as optional parameter 
        /// the values of which will be used to assign initial section standrad value while writing the IFC file. If this operation used without configuration xml file then
        /// by default the sections will be written in ISM by default section standard value of the section will be assigned.
        /// </summary>
        /// <param name="model">ISM model which needs to be written as IFC</param>
        /// <param name="ifcPath">The path where the IFC file should be written to</param>
        void WriteIfc(IIsmModel model, string ifcPath);

        /// <summary>
        /// Imports IFC file and returns ISM model from the IFC file. This operation may require a import configuration file that is to be read in the form of a string as optional parameter 
        /// the values of which will be used to do table look up while mapping IFC profiles to ISM profiles. 
        /// </summary>
        /// <param name="ifcPath">IFC file from which to read the import data from and create ISM model</param>
        /// <param name="tableSectionStandards">List of IFC section standards for which to perform table lookup to determine catalog parameters to make up section names</param>
        /// <returns>The ISM model created from the IFC file.</returns>
        IIsmModel ImportIfc(string ifcPath, IList<string> tableSectionStandards);

        /// <summary>
        /// Imports IFC file and returns ISM model from the IFC file with UI.
        /// </summary>
        /// <param name="ifcPath">IFC file from which to read the import data from and create ISM model</param>
        /// <returns>The ISM model created from the IFC file.</returns>
        IIsmModel ImportIfcWithUI(string ifcPath);

        #endregion IFC method
        #region ProjectWise methods

        /// <summary>
        /// Sets current project id for ProjectWise.
        /// </summary>
        /// <param name="projectId">Project Id of current ProjectWise project.</param>
        void SetCurrentProjectWiseProject(string projectId);

        /// <summary>
        /// Retrieves the ProjectWise folder association with the specified ISM repository, or an empty string if none exists.
        /// </summary>
        /// <param name="repositoryPath">ISM repository file.</param>
        /// <returns>The ProjectWise folder path.</returns>
        string GetAssociatedProjectWiseProject(string repositoryPath);

        /// <summary>
        /// Sets the ProjectWise folder association with the specified ISM repository file.
        /// </summary>
        /// <param name="repositoryPath">ISM repository file.</param>
        /// <param name="projectId">ProjectWise folder path for specified repository.</param>
        void SetAssociatedProjectWiseProject(string repositoryPath, string projectId);
        #endregion ProjectWise methods
        #region Property / Type methods

        /// <summary>
        /// Gets all valid ISM api types (ObjectType and TableType)
        /// </summary>
        /// <returns>All valid ISM api types.</returns>
        IList<IsmObjectType> GetAllTypes();

        /// <summary>
        /// Gets an IIsmPropertyInfo for all properties of the specified ISM type.
        /// </summary>
        /// <param name="ismType">Type to get property info for.</param>
        /// <returns>Property info for all properties of the type.</returns>
        IList<IIsmPropertyInfo> GetPropertyInfoForType(IsmObjectType ismType);
        #endregion Property / Type methods

        #region Misc methods

        /// <summary>
        /// Used by Client applications such as GTStrudl to qcheck whether the idf and id values are consistent. Currently, SS4 uses short-ids, 
        /// and GTStrudl uses id, and so there is a need to publish the iModel such that the consistency of both the identifiers is preserverd
        /// </summary>
        /// <param name="id">The id to generate the short id string from</param>
        /// <returns>The short id string.</returns>
        string GenerateShortId(string id);
        #endregion Misc methods

        #region IsmCopyPasteApi method

        /// <summary>
        /// Copy operations
        /// </summary>
        /// <param name="command">COPY</param>
        /// <param name="parameters">The parameters for the operation</param>
        /// <returns>The result of the operation.</returns>
        object Command(string command, object[] parameters);

        /// <summary>
        /// Determines whether given operation is supported. It can take --COPY is any other operation is added in future.
        /// </summary>
        /// <param name="command">Operation to check.</param>
        /// <returns>True if the operation is supported; otherwise false.</returns>
        bool SupportsCommand(string command);
        #endregion IsmCopyPasteApi method

        #region PropertyComparisonApi method

        /// <summary>
        /// Gets the interface for PropertyComparisonApi.
        /// </summary>
        IIsmPropertyComparisonApi PropertyComparisonApi { get; }
        #endregion PropertyComparisonApi method

        #region IsmIModelHubApi method

        /// <summary>
        /// Gets the IsmIModelHub API. It provides an API that is used to syncronize with IModelhub and subscribe for status updates as users
        /// update models in the IModelHub common server.
        /// </summary>
        IIsmIModelHubApi IModelHubApi { get; }
        #endregion

        /// <summary>
        /// FilterModel - Interface to filter Model as per REX filtering rule ROI (Removal of identical objects). It can filter out very precise parameters as unset in REX. Compare method also uses the same.
        /// </summary>
        /// <param name="model">Model to filter.</param>
        /// <param name="dllPath">DLL path which contains filter.</param>
        /// <param name="filterClassName">Its class name "StrudlFilterApi.StrudlModelFilter"</param>
        /// <param name="filterInitializer">Arbitrary string to pass to model filter.</param>
        void Test_FilterModel(IIsmModel model, string dllPath, string filterClassName, string filterInitializer);

        /// <summary>
        /// Compare the actual response model against the expected one and returns the result.
        /// </summary>
        /// <param name="testName">Name of test.</param>
        /// <param name="expectedModel">expcted model.</param>
        /// <param name="actualModel">model obtained after REX operations.</param>
        /// <returns>The comparison result.</returns>
        IIsmTestResult Test_CompareModels(string testName, IIsmModel expectedModel, IIsmModel actualModel);
    }
}
