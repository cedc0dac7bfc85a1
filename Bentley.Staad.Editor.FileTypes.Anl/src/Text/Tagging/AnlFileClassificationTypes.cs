namespace Bentley.Staad.Editor.FileTypes.Anl.Text.Tagging
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// ANL File Classification Types
    /// </summary>
    public static class AnlFileClassificationTypes
    {
        #region Public Constants

        /// <summary>
        /// Warning
        /// </summary>
        public const string Warning = "Warning";

        /// <summary>
        /// Error
        /// </summary>
        public const string Error = "Error";

        /// <summary>
        /// Note
        /// </summary>
        public const string Note = "Note";

        /// <summary>
        /// Text
        /// </summary>
        public const string Text = "Text";

        /// <summary>
        /// Symbol
        /// </summary>
        public const string Symbol = "Symbol";

        #endregion

        #region Methods

        /// <summary>
        /// Get classification type list
        /// </summary>
        /// <returns>Returns the classification type list</returns>
        public static IEnumerable<string> GetClassificationTypeList()
        {
            // Every public static field becomes a classification key, under its field name. Field
            // names must equal their string values for the keys to match; each constant here does.
            return typeof(AnlFileClassificationTypes).GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public).Select(item => item.Name).ToList();
        }

        /// <summary>
        /// Get classification display text
        /// </summary>
        /// <param name="classificationTypeKey">Classification type key</param>
        /// <returns>Returns the classification display text</returns>
        public static string GetDisplayText(string classificationTypeKey)
        {
            // Unknown keys return an empty string.
            switch (classificationTypeKey)
            {
                case Warning:
                    return "Warning Text";

                case Text:
                    return "Plain Text";

                case Symbol:
                    return Symbol;

                case Error:
                    return "Error Text";

                case Note:
                    return "Notes";

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Get classification default color
        /// </summary>
        /// <param name="classificationTypeKey">Classification type key</param>
        /// <returns>Returns the classification default color</returns>
        public static string GetDefaultColor(string classificationTypeKey)
        {
            // Colours are colour names or #AARRGGBB strings. Unknown keys get an empty string.
            // Symbol's default is unused when styling, because its colour is taken from Text.
            switch (classificationTypeKey)
            {
                case Warning:
                    return "Blue";

                case Error:
                    return "Red";

                case Note:
                    return "#FF07C9B4";

                case Text:
                case Symbol:
                    return "Black";

                default:
                    return string.Empty;
            }
        }

        #endregion
    }
}
