using System;
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
    /// <summary>
    /// Implementation base class for filtering an IIsmModel before it is sent to the server by the export control.
    /// </summary>
    /// This class `IsmModelFilterImp` is provided as a convenience. To use it, subclass it, override the
    /// methods you wish to customize and pass an instance to the `ExportModel` method of `IIsmApi`.
    public abstract class IsmModelFilterImp : IIsmModelFilter
    {
        /// <summary>
        /// Null until the two-argument FilterModel runs, so IsmApi cannot be used from a
        /// constructor or from Initialize.
        /// </summary>
        private IIsmApi m_ismApi;

        /// <summary>
        /// Gets the ISM Api instance.
        /// </summary>
        public IIsmApi IsmApi { get { return m_ismApi; } }

        /// <summary>
        /// Called before the filter is actually applied to the model.
        /// </summary>
        public virtual void Initialize(String initializer)
        { }

        /// <summary>
        /// Called from IIsmApi.FilterModel which is called from IIsmApi.ExportModel
        /// </summary>
        /// <param name="ismApi">The ISM Api instance.</param>
        /// <param name="ismModel">The ISM model for export that should be filtered.</param>
        public void FilterModel(IIsmApi ismApi, IIsmModel ismModel)
        {
            // Set before delegating so that overrides of FilterModel(IIsmModel) and the Keep
            // methods can use IsmApi.
            m_ismApi = ismApi;
            FilterModel(ismModel);
        }

        /// <summary>
        /// Filter the entire model. The default implementation deletes objects and prunes
        /// properties based on the keep object methods.
        /// </summary>
        public virtual void FilterModel(IIsmModel ismModel)
        {
            // Objects with a null Model are neither removed nor pruned. Each remaining object is
            // either removed or has its properties pruned, never both.
            foreach (IIsmObject ismObject in ismModel.GetObjects())
            {
                // persistent proxies must belong to a model
                if (ismObject.Model == null)
                    continue;

                if (!KeepObject(ismObject))
                {
                    ismModel.RemoveObject(ismObject);
                    continue;
                }

                // loop over all defined property and clear any that we don't want to keep
                foreach (string propName in ismObject.DefinedProperties())
                {
                    var metaProp = ismObject.GetPropertyInfo(propName);
                    // Non-clearable properties are always left in place, whatever
                    // KeepObjectProperty would say.
                    if (!metaProp.IsClearable)
                        continue;

                    if (!KeepObjectProperty(ismObject, propName))
                        ismObject.ClearProperty(propName);
                }
            }
        }

        /// <summary>
        /// This method is a convenience method that calls the member KeepObjectType with the type of the given object.
        /// </summary>
        public virtual bool KeepObject(IIsmObject ismObject)
        {
            if (ismObject == null)
                throw new ArgumentNullException("ismObject");

            // By default the decision depends only on the object's type, so overriding
            // KeepObjectType is enough for type-based filtering.
            return KeepObjectType(ismObject.IsmType);
        }

        /// <summary>
        /// The default keeps every type, so with no overrides FilterModel removes nothing.
        /// </summary>
        public virtual bool KeepObjectType(IsmObjectType ismObjectType)
        {
            return true;
        }

        /// <summary>
        /// This method is a convenience method that calls the member KeepObjectTypeProperty with the type of the given object.
        /// </summary>
        public virtual bool KeepObjectProperty(IIsmObject ismObject, string ismPropertyName)
        {
            if (ismObject == null)
                throw new ArgumentNullException("ismObject");

            // By default the decision depends only on the type and the property name, not on the
            // object's values.
            return KeepObjectTypeProperty(ismObject.IsmType, ismPropertyName);
        }

        /// <summary>
        /// Overriden by descendants to indicate if the named property for the given type should be kept or cleared.
        /// </summary>
        /// <returns>Returns true to keep the property, false to clear it.</returns>
        public virtual bool KeepObjectTypeProperty(IsmObjectType ismType, string ismPropertyName)
        {
            // The default keeps every property, so with no overrides FilterModel clears nothing.
            return true;
        }

        /// <summary>
        /// The export looks at the list returned by this method and may use it to prefilter the mode of the analytical entities
        /// before sending them the plugin. This method allows the application to customize which types the export keeps. Returning
        /// null (the default) lets the export determine which types to send. Returning a list results in the export sending only
        /// those types to the plugin.
        /// </summary>
        /// The default implementation of this method returns null requesting that the export send everything.
        public virtual System.Collections.Generic.IList<IsmObjectType> GetPreFilterTypeList()
        {
            // This returns null, not an empty list. Under the contract above, any list, even an
            // empty one, limits the export to the listed types.
            return null;
        }
    }
}
