using System.Collections.Generic;

namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// The conversors every project table uses, and the callbacks that tell PropertySetConversor
    /// what the analysis options of a model hold.
    /// </summary>
    public static class ConversorFor
    {
        public static IReadOnlyList<IConversor> All { get; } = new IConversor[] { new QuantityConversor(), new EnumConversor() };

        /// <summary>
        /// The template of a model's analysis options: none is fixed here, so each option keeps the
        /// type written beside its value.
        /// </summary>
        public static IPropertySet GetPropertiesForAnalysisOptions(object identifier)
        {
            return null;
        }

        /// <summary>
        /// The identifier of a model's analysis options: the text stored for it.
        /// </summary>
        public static object GetIdentifierForAnalysisOptions(string identifier)
        {
            return identifier;
        }
    }
}
