using System;
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
    /// <summary>
    /// Filter that only keeps objects if they are assigned or reachable from one of the subStructure
    /// given to the AddSubStructureToKeep or AddSubStructureToKeepByName methods.
    /// </summary>
    public abstract class IsmModelFilterBySubStructures : IIsmModelFilter
    {
        #region Class internals

        /// <summary>
        /// Keyed by substructure Id. Adding the same Id again replaces the entry, and a null Id
        /// throws from the dictionary.
        /// </summary>
        private Dictionary<string, IIsmSubStructure> m_subStructuresToKeep;
        /// <summary>
        /// Values equal their keys; the dictionary is only used as a set of names.
        /// </summary>
        private Dictionary<string, string> m_subStructureNamesToKeep;
        /// <summary>
        /// Values equal their keys; the dictionary is only used as a set of Ids.
        /// </summary>
        private Dictionary<string, string> m_subStructureIdsToKeep;
        private IIsmApi m_ismApi;

        #endregion Class internals

        /// <summary>
        /// Constructor.
        /// </summary>
        protected IsmModelFilterBySubStructures()
        {
            m_subStructuresToKeep = new Dictionary<string, IIsmSubStructure>();
            m_subStructureNamesToKeep = new Dictionary<string, string>();
            m_subStructureIdsToKeep = new Dictionary<string, string>();
        }

        /// <summary>
        /// Called before the filter is actually applied to the model.
        /// </summary>
        public virtual void Initialize(String initializer)
        { }

        /// <summary>
        /// Add a IIsmSubStructure object to keep during filtering. All of the object it relates to will also be keeped.
        /// </summary>
        /// <param name="subStructure">The object to be kept during filtering.</param>
        /// <exception cref="System.ArgumentNullException">
        /// subStructure cannot be null
        /// </exception>
        public void AddSubStructureToKeep(IIsmSubStructure subStructure)
        {
            if (subStructure == null)
            {
                throw new System.ArgumentNullException("subStructure", "subStructure cannot be null");
            }

            // Uses the indexer, so adding a substructure that is already present is allowed.
            m_subStructuresToKeep[subStructure.Id] = subStructure;
        }

        /// <summary>
        /// Add an IIsmSubStructure object to keep during filtering by providing its IsmName. All of the object it relates to will also be keeped.
        /// </summary>
        /// <param name="subStructureName">The name of the object to be kept.</param>
        /// <exception cref="System.ArgumentNullException">
        /// subStructureName cannot be null or empty string
        /// </exception>
        public void AddSubStructureToKeepByName(string subStructureName)
        {
            // An empty name is rejected with ArgumentNullException, not ArgumentException.
            if (String.IsNullOrEmpty(subStructureName))
            {
                throw new System.ArgumentNullException("subStructureName", "subStructureName cannot be null or empty string");
            }

            m_subStructureNamesToKeep[subStructureName] = subStructureName;
        }

        /// <summary>
        /// Add an IIsmSubStructure object to keep during filtering by providing its Id. All of the object it relates to will also be keeped.
        /// </summary>
        /// <param name="subStructureId">The Id of the object to be kept.</param>
        /// <exception cref="System.ArgumentNullException">
        /// subStructureId cannot be null or empty string
        /// </exception>
        public void AddSubStructureToKeepById(string subStructureId)
        {
            // An empty Id is rejected with ArgumentNullException, not ArgumentException.
            if (String.IsNullOrEmpty(subStructureId))
            {
                throw new System.ArgumentNullException("subStructureId", "subStructureId cannot be null or empty string");
            }

            m_subStructureIdsToKeep[subStructureId] = subStructureId;
        }

        /// <summary>
        /// Get the ISM Api instance.
        /// </summary>
        public IIsmApi IsmApi { get { return m_ismApi; } }


        /// <summary>
        /// Called from IIsmApi.FilterModel which is called from IIsmApi.ExportModel
        /// </summary>
        /// <param name="ismApi">The ISM Api instance.</param>
        /// <param name="ismModel">The ISM model for export that should be filtered.</param>
        public void FilterModel(IIsmApi ismApi, IIsmModel ismModel)
        {
            m_ismApi = ismApi;
            // This must run before filtering so names and Ids resolve against this model's
            // substructures. The resolved entries join the same map as direct additions and are
            // never cleared, so they remain for later calls.
            InitializeSubStructureMap(ismModel);
            FilterModel(ismModel);
        }

        /// <summary>
        /// Filter the entire model. The default implementation removes any that do not have a 
        /// data path to an IIsmSubStructure object that was provided.
        /// </summary>
        /// <param name="ismModel">The ISM model for export that should be filtered.</param>
        public virtual void FilterModel(IIsmModel ismModel)
        {
            // Objects with a null Model are never removed here.
            foreach (IIsmObject ismObject in ismModel.GetObjects())
            {
                // Special case for persistent proxies
                if (ismObject.Model != null)
                {
                    if (!KeepObject(ismObject))
                    {
                        ismModel.RemoveObject(ismObject);
                    }
                }
            }
        }

        /// <summary>
        /// This member determines if a  given object should be kept
        /// </summary>
        /// <param name="ismObject">The IIsmObject to be tested.</param>
        /// <returns>True if the IIsmObject should be kept.</returns>
        public virtual bool KeepObject(IIsmObject ismObject)
        {
            // A substructure is kept by its own Id, regardless of whether IsObjectAssigned reports
            // it.
            if (m_subStructuresToKeep.ContainsKey(ismObject.Id))
            {
                // Keep it if it is directly a SubStructure that we want to keep
                return true;
            }
            // Each object is tested against every kept substructure, so the cost grows with
            // objects times substructures.
            foreach (IIsmSubStructure subStructure in m_subStructuresToKeep.Values)
            {
                if (subStructure.IsObjectAssigned(ismObject, true))
                {
                    return true;
                }
            }
            // If no substructure was added or resolved, every object with a Model is removed.
            return false;
        }

        /// <summary>
        /// This method is called to build a list of object types to export.  Only object of these types will be exported.
        /// </summary>
        /// <returns>object types to keep</returns>
        public IList<IsmObjectType> GetPreFilterTypeList()
        {
            // This always returns null, and the method is not virtual, so a subclass cannot change
            // the pre-filter list by overriding it.
            return null;
        }

        /// <summary>
        /// Turns the Ids and names recorded earlier into substructure objects from the given model.
        /// An Id or name with no match is ignored.
        /// </summary>
        protected void InitializeSubStructureMap(IIsmModel ismModel)
        {
            foreach (IIsmSubStructure subStructure in ismModel.GetSubStructures())
            {
                // Check by Id
                if (m_subStructureIdsToKeep.ContainsKey(subStructure.Id))
                {
                    AddSubStructureToKeep(subStructure);
                }
                else
                {
                    // Check by name
                    string name = subStructure.Name;
                    // Unnamed substructures never match by name. Every substructure that shares a
                    // matching name is kept.
                    if (!String.IsNullOrEmpty(name) && m_subStructureNamesToKeep.ContainsKey(name))
                    {
                        AddSubStructureToKeep(subStructure);
                    }
                }
            }
        }


    }
}
