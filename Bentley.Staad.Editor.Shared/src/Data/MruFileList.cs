using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Staad.Editor.Shared.Data
{
    /// <summary>
    /// A class to manage MRU (Most recently used file list.
    /// </summary>
    public sealed class MruFileList
    {
        /// <summary>
        /// Parameterless constructor to instantiate the default value for max file count
        /// </summary>
        public MruFileList()
        {
            FileList = new List<string>();
            // Five entries by default. SetMaximumFileCount can change this later.
            MaximumFileCount = 5;
        }

        /// <summary>
        /// Gets the maximum individual entries that the list can hold
        /// </summary>
        public int MaximumFileCount { get;private set; }

        /// <summary>
        /// Gets the actual file list.
        /// </summary>
        public List<string> FileList { get; private set; }

        /// <summary>
        /// Sets the maximum number of file entries that the list can hold.
        /// </summary>
        /// <param name="maxFileCount"></param>
        public void SetMaximumFileCount(int maxFileCount)
        {
            // The new limit is not applied to entries already in the list. It only takes effect on
            // the next AddFile.
            MaximumFileCount = maxFileCount;
        }

        /// <summary>
        /// Adds a file to the top of the list. If an entry is already existing, 
        /// that entry is removed and this new entry is moved to the top of the list.
        /// 
        /// If the new entry leads the file list to contain more than the maximum number of
        /// files that it can store, the last recent file is removed.
        /// </summary>
        /// <param name="filename">The complete file path name to be added.</param>
        public void AddFile(string filename)
        {
            // first remove the file if any file exist in the list.
            RemoveFileFromList(filename);

            // Insert the new entry at the top of the list
            FileList.Insert(0, filename);

            // If the list count exceedes the maximum count, remove the last one.
            if (FileList.Count > MaximumFileCount)
            {
                // Only the one entry at index MaximumFileCount is dropped. If the limit was
                // lowered, the list stays over it: with five entries and the limit cut to 3,
                // adding a file gives six, removes index 3 and leaves five. A limit of 0 removes
                // the file that was just inserted, and a negative limit makes RemoveAt throw.
                FileList.RemoveAt(MaximumFileCount);
            }
        }

        /// <summary>
        /// Removes a file from the existing MRU list.
        /// </summary>
        /// <param name="filename">The complete file path that needs to be removed.</param>
        public void RemoveFile(string filename)
        {
            RemoveFileFromList(filename);
        }

        #region Private methods

        /// <summary>
        /// Removes a file from the existing MRU list.
        /// </summary>
        /// <param name="filename">The complete file path that needs to be removed.</param>
        private void RemoveFileFromList(string filename)
        {
            // Repeat the pass until no further occurences of the filename are found in the list.
            bool retVal = false;
            // Each pass walks backwards so indexes stay valid after RemoveAt. The loop ends after
            // a pass that removes nothing.
            do
            {
                retVal = false;

                // Remove the file if its existing in the list.
                for (int fileIdx = FileList.Count - 1; fileIdx >= 0; fileIdx--)
                {
                    // Paths that differ only in letter case count as the same entry.
                    if (string.Equals(FileList[fileIdx], filename, StringComparison.OrdinalIgnoreCase))
                    {
                        FileList.RemoveAt(fileIdx);

                        // One or more removal happened. Modify the boolean so that the evaluation can happen
                        // once again.
                        retVal = true;
                    }
                }
            }
            while (retVal);
        }
        #endregion
    }
}
