using System;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// Boxes the property sets of a model's general data; getProperties gives, for a set's
    /// identifier, the template of the properties it holds (none when null).
    /// </summary>
    public class ModelPropertiesConversor : PropertySetConversor
    {
        public ModelPropertiesConversor(Func<object, IPropertySet> getProperties)
            : base(getProperties, null, typeof(string), ConversorFor.All)
        {
        }
    }
}
