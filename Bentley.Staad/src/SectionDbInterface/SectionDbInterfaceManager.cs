using System;
using System.Collections.Generic;

using System.Data.SQLite;
using System.IO;
using Bentley.Staad.SectionDbInterface.Data;

namespace Bentley.Staad.SectionDbInterface
{
    /// <summary>
    /// Keeps one dataset per file name. Keys are compared as exact, case-sensitive strings, so two
    /// spellings of the same path give two datasets.
    /// </summary>
    public class SectionDbInterfaceManager
    {
        //to store alldataset objects created using that dbinterfacemanager
        private readonly Dictionary<string, SectionDataset> m_sectionDatasets = new Dictionary<string, SectionDataset>();

        /// <summary>
        /// Only creates the file. It is neither registered nor opened here.
        /// </summary>
        public void CreateDBFile(string fileName)
        {
            SQLiteConnection.CreateFile(fileName);
        }

        /**
        * <summary>Opens an existing DB file. Throws an exception if the file does not exist</summary>
        * <param name="fileName">The full path of the file to open.</param>
        */
        public void OpenDataset(string fileName)
        {
            SectionDataset sectionDataset = null;

            // Checked first, so a missing file never adds an entry.
            if (!File.Exists(fileName))
            {
                throw new SectionDbInterfaceException("The DB file does not exist. Check the file name");
            }

            //create a new
            if (m_sectionDatasets.ContainsKey(fileName) == false)
            {
                //add the new dataset object to the dictionary
                sectionDataset = new SectionDataset();
                try
                {
                    m_sectionDatasets.Add(fileName, sectionDataset);
                }
                catch (Exception e)
                {
                    throw new SectionDbInterfaceException(e.Message + " Cannot add the dataset object to the collection");
                }
            }
            else
            {
                sectionDataset = m_sectionDatasets[fileName];
            }

            // An existing entry is reused and reopened if it was closed.
            if (!sectionDataset.IsOpen())
            {
                sectionDataset.Open(fileName);
            }
        }

        /**
        * <summary>Closes a DB file</summary>
        * <param name="fileName">The full path of the file to close.</param>
        */
        public void CloseDataset(string fileName)
        {
            if (m_sectionDatasets.ContainsKey(fileName))
            {
                // The entry stays registered, so OpenDataset can reopen it and the transaction
                // methods still visit it.
                m_sectionDatasets[fileName].Close();
            }
            else
            {
                throw new SectionDbInterfaceException("The default workspace cannot find the database fileName to close");
            }
        }

        /// <summary>
        /// 
        /// This method removes the dataset from the collection.
        /// </summary> 
        ///            <param name="fileName">File to be removed</param>
        public void RemoveDataset(string fileName)
        {
            if (m_sectionDatasets.ContainsKey(fileName))
            {
                // Only removes the entry. The dataset is not closed here.
                m_sectionDatasets.Remove(fileName);
            }
            else
            {
                throw new SectionDbInterfaceException("DbInterfaceManager cannot find the database fileName to remove");
            }
        }

        /**
        *<summary>Gets a boolean value to indicate whether given file is in open state or not</summary>
        *<param name="fileName">The full path of the file to query.</param>
        *<returns>A bool value. True if the file is open; otherwise false</returns>
        */
        public bool IsDatasetOpen(string fileName)
        {
            return m_sectionDatasets.ContainsKey(fileName) && m_sectionDatasets[fileName].IsOpen();
        }

        /// 
        /// <summary>
        /// 
        /// This method gets SectionDataset object based on its fileName.
        /// 
        /// Throws an exception if there is no such named dataset.
        /// </summary>
        ///           <param name="fileName">FileName to be looked for in dataset collection</param>
        ///            <returns>Returns the object based on its filename</returns>
        public SectionDataset GetDataset(string fileName)
        {
            if (m_sectionDatasets.ContainsKey(fileName))
            {
                return m_sectionDatasets[fileName];
            }
            else
            {
                throw new SectionDbInterfaceException("Cannot retrieve the dataset object, there is no such dataset name");
            }
        }

        /**
        * <summary>Begins a transaction</summary>
        */
        public void BeginTrans()
        {

            try
            {
                // Starts one transaction per connection on every registered dataset that is open;
                // closed ones are skipped.
                // The first failure stops the loop, and datasets already passed keep their new
                // transaction.
                foreach (SectionDataset sectionDataset in m_sectionDatasets.Values)
                {
                    if (sectionDataset.IsOpen())
                    {
                        sectionDataset.m_dbTransObj = sectionDataset.m_dbConnObj.BeginTransaction();
                    }
                }
            }
            catch (Exception e)
            {
                throw new SectionDbInterfaceException(e.Message + " Cannot begin a new transaction");
            }
        }

        /**
        * <summary>Commits a transaction</summary>
        */
        public void CommitTrans()
        {
            try
            {
                foreach (SectionDataset sectionDataset in m_sectionDatasets.Values)
                {
                    // Connection reads null once a transaction has been committed or rolled back,
                    // so finished ones are skipped. Each file commits on its own, so a failure
                    // stops the loop with the earlier files already committed.
                    if (sectionDataset.m_dbTransObj != null && sectionDataset.m_dbTransObj.Connection != null)
                    {
                        sectionDataset.m_dbTransObj.Commit();
                    }
                }
            }
            catch (Exception e)
            {
                throw new SectionDbInterfaceException(e.Message + " Cannot commit a transaction");
            }
        }

        /**
        * <summary>Rolls back a transaction</summary>
        */
        public void Rollback()
        {
            try
            {
                foreach (SectionDataset sectionDataset in m_sectionDatasets.Values)
                {
                    if (sectionDataset.m_dbTransObj != null && sectionDataset.m_dbTransObj.Connection != null)
                    {
                        sectionDataset.m_dbTransObj.Rollback();
                    }
                }
            }
            catch (Exception e)
            {
                throw new SectionDbInterfaceException(e.Message + " Cannot rollback a transaction");
            }
        }

        /**
        * <summary>Closes the WorkSpace. Once the closed, nothing will be able to
        *  interact with the WorkSpace, and all the DBTables and QueryTables
        *  will be disconnected from the underlying Database connections</summary>
        */
        public void CloseWS()
        {
            // Every dataset is closed and disposed, then the collection is emptied. None of them
            // can be used afterwards.
            foreach (SectionDataset sectionDataset in m_sectionDatasets.Values)
            {
                sectionDataset.Close();
                sectionDataset.Dispose();

            }
            m_sectionDatasets.Clear();
        }

        public void Close()
        {

        }
    }
}
