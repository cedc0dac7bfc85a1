/*
 * Carries identifiers and display names for a project, an iModel and a model, plus a model
 * description, all as plain strings. Each value lives only in its public auto-property, and the
 * explicit IModelInfo members forward to it. The object can therefore be filled with property
 * initializers and then handed out as the interface. No value is checked, so any of them may be
 * null or empty.
 */
namespace Bentley.iTwinServicesAddIn.DataModels
{
    public class ModelInfo : Api_2_0.IModelInfo
    {
        /// <summary>
        /// Ids and names are independent values, so setting an id does not look up or change the
        /// matching name.
        /// </summary>
        public string ProjectId { get; set; }

        public string IModelId { get; set; }

        public string ModelId { get; set; }

        public string ProjectName { get; set; }

        public string IModelName { get; set; }

        public string ModelName { get; set; }

        public string ModelDescription { get; set; }

        #region IModelInfo
        /// <summary>
        /// The interface members appear in a different order from the declarations above, but each
        /// one maps to its property by name, not by position.
        /// </summary>
        string Api_2_0.IModelInfo.IModelId
        {
            get
            {
                return IModelId;
            }

            set
            {
                IModelId = value;
            }
        }

        string Api_2_0.IModelInfo.ModelId
        {
            get
            {
                return ModelId;
            }

            set
            {
                ModelId = value;
            }
        }

        string Api_2_0.IModelInfo.ProjectId
        {
            get
            {
                return ProjectId;
            }

            set
            {
                ProjectId = value;
            }
        }

        string Api_2_0.IModelInfo.IModelName
        {
            get
            {
                return IModelName;
            }

            set
            {
                IModelName = value;
            }
        }

        string Api_2_0.IModelInfo.ModelName
        {
            get
            {
                return ModelName;
            }

            set
            {
                ModelName = value;
            }
        }

        string Api_2_0.IModelInfo.ProjectName
        {
            get
            {
                return ProjectName;
            }

            set
            {
                ProjectName = value;
            }
        }

        string Api_2_0.IModelInfo.ModelDescription
        {
            get
            {
                return ModelDescription;
            }

            set
            {
                ModelDescription = value;
            }
        }
        #endregion
    }
}
