using System;
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
    /// <summary>
    /// A filter that the API loads by file and class name and runs over a model it reads or exports.
    /// </summary>
    public interface IIsmModelFilter
    {
        /// <summary>
        /// Called with the initializer string before the filter is applied.
        /// </summary>
        void Initialize(String initializer);

        void FilterModel(IIsmApi ismApi, IIsmModel ismModel);

        /// <summary>
        /// The types to send to the filter, or null for all.
        /// </summary>
        IList<IsmObjectType> GetPreFilterTypeList();
    }
}
