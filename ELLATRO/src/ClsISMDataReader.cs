/*
 * Loads an ISM model from the repository at the given path through the supplied API, choosing the
 * interactive or the non-interactive read from the flag; branch, branch description and version
 * description go in as empty strings, and a null read comes back as null.
 */
using System.Data.OleDb;
using ELLATRO.RCDC.Interface.DataHelper;
using Bentley.Structural.Ism.Api_9_0;

namespace ELLATRO
{
 public   class ClsISMDataReader
 {
  #region Public methods
  // Reading the model from ISM repository
	    public IIsmModel ReadModel(string ismRepository ,IIsmApi ismApi,bool UseChangeManagementUi)
		 {
			 string BranchName = string.Empty;
			 string BranchDescription = string.Empty;
			 string VersionDescription = string.Empty;
			 IIsmModel ismModel = null;
			 if(UseChangeManagementUi)
			 {
					ismModel= ismApi.ReadRepositoryWithUi(ismRepository,BranchName,BranchDescription,VersionDescription);
			 }
			 else
			 {
					ismModel = ismApi.ReadRepositoryWithoutUi(ismRepository,BranchName,BranchDescription,VersionDescription);
			 }
			 if(ismModel != null)
			 {
					return ismModel;
			 }
			 return null;
		 }

  #endregion
 }
}
