/*
 * Adapts the STD error-file reader to the editor's IErrorFileLoader interface by handing the file
 * name to StdFileErrorFileReader.Read and returning its error list.
 */
using System.Collections.Generic;
using Bentley.Staad.Editor.FileTypes.Std.IO;
using Bentley.Staad.Editor.Shared.Data;
using Bentley.Staad.Editor.Shared.FileTypes;

namespace Bentley.Staad.Editor.FileTypes.Std
{
    public class StdFileErrorFileLoader : IErrorFileLoader
    {
        #region IErrorFileLoader Members

        public List<ErrorMessage> LoadErrorFile(string errorFilename)
        {
            return StdFileErrorFileReader.Read(errorFilename);
        }

        #endregion
    }
}
