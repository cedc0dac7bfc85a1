/*
 * Declares the contract for working with model repositories stored on a hub: a login callback,
 * progress and warning events, and calls to list, create, read, rename, update and delete
 * repositories. Listing calls go from project to iModel to repository. Each step takes the Guid or
 * String ids carried by the info interfaces the step before returns. Every call takes an optional
 * CancellationToken.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading;

namespace Bentley.Structural.Ism.Api_9_0.IModelHub
{
  public delegate String OnLogin();
  public delegate void OnProgressChanged(IIsmIModelProgress progress);
  public delegate void OnWarning(String message);

  public interface IIsmIModelHubApi
  {
    event OnProgressChanged ProgressChanged;
    event OnWarning Warning;

    /// <summary>
    /// Initialize takes the login callback; OnLogin returns a String rather than void.
    /// </summary>
    void Initialize(OnLogin onLogin);

    IList<IIsmIModelProjectInfo> GetActiveUserProjects(CancellationToken cancellationToken = default(CancellationToken));

    IList<IIsmIModelInfo> GetProjectIModels(Guid projectId, CancellationToken cancellationToken = default(CancellationToken));

    IList<IIsmIModelRepositoryInfo> GetIModelRepositories(Guid projectId, Guid iModelId, CancellationToken cancellationToken = default(CancellationToken));


    void DeleteRepository(Guid projectId, Guid iModelId, String repositoryId, CancellationToken cancellationToken = default(CancellationToken));

    void RenameRepository(Guid projectId, Guid iModelId, String repositoryId, String newName, String newDescription, CancellationToken cancellationToken = default(CancellationToken));

    /// <summary>
    /// The returned info carries the String repository Id that the repository-level calls take.
    /// showUi defaults to false here but to true on both update calls.
    /// </summary>
    IIsmIModelRepositoryInfo CreateRepository(Guid projectId, Guid iModelId, String name, String description,
      IIsmModel model, String historyLogMessage, bool showUi = false, CancellationToken cancellationToken = default(CancellationToken));

    IIsmModel ReadRepository(Guid projectId, Guid iModelId, String repositoryId,
      String filterDllPath, String filterClassName, String filterInitializer, bool showUi = false, CancellationToken cancellationToken = default(CancellationToken));

    /// <summary>
    /// historyLogMessage defaults to null here, while CreateRepository requires one.
    /// </summary>
    void UpdateRepository(Guid projectId, Guid iModelId, String repositoryId, IIsmModel applicationModel,
      String filterDllPath, String filterClassName, String filterInitializer, // server side filter DLL
      String historyLogMessage = null, bool showUi = true, CancellationToken cancellationToken = default(CancellationToken));

    /// <summary>
    /// The result pairs the original and updated models with lists of added, removed and modified
    /// objects.
    /// </summary>
    IIsmUpdateApplicationInfo UpdateApplication(Guid projectId, Guid iModelId, String repositoryId, // null is ok 
      IIsmModel applicationModel,
      String filterDllPath, String filterClassName, String filterInitializer, // client side filter DLL
      bool showUi = true, CancellationToken cancellationToken = default(CancellationToken));
  }

  public interface IIsmIModelInfo
  {
    Guid Id { get; }
    Guid ProjectId { get; }
    String Name { get; }
    String ProjectName { get; }
  }

  public interface IIsmIModelProjectInfo
  {
    Guid Id { get; }
    String Name { get; }
  }

  public interface IIsmIModelRepositoryInfo
  {
    String Id { get; }
    String Name { get; }
    String Description { get; }
    Guid IModelId { get; }
    String IModelName { get; }
    Guid ProjectId { get; }
    String ProjectName { get; }
  }

  public enum IsmIModelProgressUnit
  {
    /// <summary>
    /// Only Tasks has an explicit value, so the rest number on from it: Kilobytes 1, Elements 2,
    /// Percentage 3, Unknown 4. Inserting a member renumbers those after it.
    /// </summary>
    Tasks = 0,
    Kilobytes,
    Elements,
    Percentage,
    Unknown,
  }

  /// <summary>
  /// Through ISerializable, implementers must supply GetObjectData.
  /// </summary>
  public interface IIsmIModelProgress : ISerializable
  {
    Int32 Total { get; }
    Int32 Completed { get; }
    IsmIModelProgressUnit Unit { get; }
    String CurrentTask { get; }
    Boolean IsCancelable { get; }
  }
}
