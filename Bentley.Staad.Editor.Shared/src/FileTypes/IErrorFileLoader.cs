using Bentley.Staad.Editor.Shared.Data;
using System.Collections.Generic;

namespace Bentley.Staad.Editor.Shared.FileTypes
{
    /// <summary>
    /// This interface defines the contract expected out of the error loader implementer.
    /// The error loaders will employ the Join Records MDI in the backend to receive the 
    /// edit locations translated by the EXE.
    /// 
    /// Since different file versions may exist with their own error versions, the error
    /// file analyzer checks the underlying data model and caters to the right function.
    /// </summary>
    public interface IErrorFileLoader
    {
        /// <summary>
        /// Method to load the error file and furnish the results to the caller.
        /// </summary>
        /// <param name="errorFilename">The complete path to the error file.</param>
        /// <returns></returns>
        List<ErrorMessage> LoadErrorFile(string errorFilename);
    }
}
