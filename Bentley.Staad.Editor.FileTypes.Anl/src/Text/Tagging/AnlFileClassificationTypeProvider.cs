/*
 * Creates the five ANL classification types (Warning, Error, Note, Text and Symbol) and registers
 * a highlighting style for each in a style registry, which defaults to the ambient registry.
 * ApplySyntaxColorSettings builds a fresh style for each type from the color settings,
 * re-registers it and caches it in a dictionary by key. GetHighlightingStyleFromClassificationType
 * then returns the latest cached style. The Symbol type takes its color from the Text setting and
 * uses a font family named Symbol.
 */
namespace Bentley.Staad.Editor.FileTypes.Anl.Text.Tagging
{
    using System;
    using System.Collections.Generic;
    using Bentley.Staad.Editor.Shared.FileTypes.Data;
    using Bentley.Staad.Editor.Shared.FileTypes.Helpers;

    using ActiproSoftware.Text;
    using ActiproSoftware.Text.Implementation;
    using ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting;
    using ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation;

    /// <summary>
    /// ANL File Classification Type Provider
    /// </summary>
    public class AnlFileClassificationTypeProvider
    {
        #region Properties

        /// <summary>
        /// Highlighting Style Registry.
        /// </summary>
        public IHighlightingStyleRegistry HighlightingStyleRegistry { get; set; }

        /// <summary>
        /// DocumentEnd.
        /// </summary>
        public IClassificationType DocumentEnd { get; private set; }

        /// <summary>
        /// LineTerminator.
        /// </summary>
        public IClassificationType LineTerminator { get; private set; }

        /// <summary>
        /// WhiteSpace.
        /// </summary>
        public IClassificationType WhiteSpace { get; private set; }

        /// <summary>
        /// Warning.
        /// </summary>
        public IClassificationType Warning { get; private set; }

        /// <summary>
        /// Error.
        /// </summary>
        public IClassificationType Error { get; private set; }

        /// <summary>
        /// Note.
        /// </summary>
        public IClassificationType Note { get; private set; }

        /// <summary>
        /// Text.
        /// </summary>
        public IClassificationType Text { get; private set; }

        /// <summary>
        /// Symbol.
        /// </summary>
        public IClassificationType Symbol { get; private set; }

        #endregion

        #region Fields

        /// <summary>
        /// Highlighting styles.
        /// </summary>
        private readonly Dictionary<string, HighlightingStyle> _mHighlightingStyles = new Dictionary<string, HighlightingStyle>();

        #endregion

        #region Constructors

        /// <summary>
        /// ANL File Classification Type Provider constructor
        /// </summary>
        public AnlFileClassificationTypeProvider() : this(null)
        {
        }

        /// <summary>
        /// ANL File Classification Type Provider constructor two parameters
        /// </summary>
        /// <param name="targetRegistry">Highlighting Style Registry</param>
        public AnlFileClassificationTypeProvider(IHighlightingStyleRegistry targetRegistry)
        {
            // Passing null, as the parameterless constructor does, selects the shared ambient
            // registry, so styles registered here reach every view that uses that registry.
            this.HighlightingStyleRegistry = targetRegistry ?? AmbientHighlightingStyleRegistry.Instance;
            // The classification types must exist before any style is registered, because
            // SetSyntaxColorSettings registers styles against these instances.
            this.Initialize();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Registers all the classification types and highlighting.
        /// </summary>
        /// <returns>Returns classification types.</returns>
        public IEnumerable<IClassificationType> RegisterAll()
        {
            // Returns the five types created in Initialize without registering any style; styles
            // are registered only in SetSyntaxColorSettings.
            return new[] {this.Warning, this.Error, this.Text, this.Note, this.Symbol};
        }

        /// <summary>
        /// Initialize classification type and highlighting styles.
        /// </summary>
        private void Initialize()
        {
            // Each type is keyed by its AnlFileClassificationTypes constant, the same strings used
            // as keys in the syntax color settings.
            this.Warning = new ClassificationType(AnlFileClassificationTypes.Warning);
            this.Error = new ClassificationType(AnlFileClassificationTypes.Error);
            this.Note = new ClassificationType(AnlFileClassificationTypes.Note);
            this.Text = new ClassificationType(AnlFileClassificationTypes.Text);
            this.Symbol = new ClassificationType(AnlFileClassificationTypes.Symbol);
        }

        /// <summary>
        /// Applies syntax color settings.
        /// </summary>
        /// <param name="syntaxColorSettings">Syntax color settings.</param>
        public void ApplySyntaxColorSettings(FileTypeSyntaxColorSettings syntaxColorSettings)
        {
            // Each call replaces the style for one type only, so the keys are handled
            // independently and the order of the calls does not change the result.
            this.SetSyntaxColorSettings(AnlFileClassificationTypes.Warning, syntaxColorSettings);
            this.SetSyntaxColorSettings(AnlFileClassificationTypes.Error, syntaxColorSettings);
            this.SetSyntaxColorSettings(AnlFileClassificationTypes.Note, syntaxColorSettings);
            this.SetSyntaxColorSettings(AnlFileClassificationTypes.Text, syntaxColorSettings);
            this.SetSyntaxColorSettings(AnlFileClassificationTypes.Symbol, syntaxColorSettings);
        }

        /// <summary>
        /// Set syntax color settings.
        /// </summary>
        /// <param name="classificationTypeKey">Classification Type key.</param>
        /// <param name="syntaxColorSettings">SyntaxColor settings.</param>
        private void SetSyntaxColorSettings(string classificationTypeKey, FileTypeSyntaxColorSettings syntaxColorSettings)
        {
            // A new style object is built on every call, taking the color from the brush produced
            // for this key's color setting.
            var style = new HighlightingStyle(((System.Windows.Media.SolidColorBrush)GetBrushFromSyntaxColorSettings(classificationTypeKey, syntaxColorSettings)).Color);
            switch (classificationTypeKey)
            {
                case AnlFileClassificationTypes.Warning:
                    // The true argument lets the new style replace one already registered for this
                    // type, which is what allows repeated calls to recolor it.
                    this.HighlightingStyleRegistry.Register(this.Warning, style, true);
                    break;

                case AnlFileClassificationTypes.Text:
                    this.HighlightingStyleRegistry.Register(this.Text, style, true);
                    break;

                case AnlFileClassificationTypes.Symbol:
                    // The style's font family name is set to the literal Symbol, so Symbol tokens
                    // render in a font of that name, while their color is the Text color chosen by
                    // GetBrushFromSyntaxColorSettings.
                    style.FontFamilyName = AnlFileClassificationTypes.Symbol;
                    this.HighlightingStyleRegistry.Register(this.Symbol, style, true);
                    break;

                case AnlFileClassificationTypes.Error:
                    this.HighlightingStyleRegistry.Register(this.Error, style, true);
                    break;

                case AnlFileClassificationTypes.Note:
                    this.HighlightingStyleRegistry.Register(this.Note, style, true);
                    break;
            }

            // Keeps only the latest style per key: a key seen before is overwritten, so the
            // dictionary never holds more than one style per type.
            if (this._mHighlightingStyles.ContainsKey(classificationTypeKey))
            {
                this._mHighlightingStyles[classificationTypeKey] = style;
            }
            else
            {
                this._mHighlightingStyles.Add(classificationTypeKey, style);
            }
        }

        /// <summary>
        /// Get Highlighting Style from classification Type.
        /// </summary>
        /// <param name="classificationTypeKey">Classification type key.</param>
        /// <returns>Return Highlighting Style.</returns>
        public HighlightingStyle GetHighlightingStyleFromClassificationType(string classificationTypeKey)
        {
            // Returns null for a key whose colors have not been applied yet, for example before
            // ApplySyntaxColorSettings is first called.
            return !this._mHighlightingStyles.ContainsKey(classificationTypeKey) ? null : this._mHighlightingStyles[classificationTypeKey];
        }

        /// <summary>
        /// Get brush from syntax color settings
        /// </summary>
        /// <param name="classificationTypeKey">Classification type key.</param>
        /// <param name="syntaxColorSettings">Syntax color settings.</param>
        /// <returns>Returns color brush.</returns>
        private static System.Windows.Media.Brush GetBrushFromSyntaxColorSettings(string classificationTypeKey, FileTypeSyntaxColorSettings syntaxColorSettings)
        {
            // Symbol has no color of its own here. For the Symbol key the Text item's ColorValue
            // is used, so with the default settings both render Black; every other key uses its
            // own item.
            return ColorConverterHelper.GetBrush((string.CompareOrdinal(classificationTypeKey, AnlFileClassificationTypes.Symbol) == 0) ? syntaxColorSettings.GetSyntaxColorItem(AnlFileClassificationTypes.Text).ColorValue : syntaxColorSettings.GetSyntaxColorItem(classificationTypeKey).ColorValue);
        }

        #endregion
    }
}
