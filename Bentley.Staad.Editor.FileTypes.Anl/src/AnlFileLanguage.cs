/*
 * Defines the ANL syntax language for the editor. The constructor builds a token id provider,
 * lexer, parser and outliner. LoadLanguageServices later registers them with the base language,
 * along with a token tagger provider, a classification type provider and display item
 * classification types. The classification type provider is created during registration and kept
 * in a public property, so the same instance both colors tokens through the tagger and is
 * recolored by ApplySyntaxColorSettings. ApplySyntaxColorSettings changes nothing until
 * LoadLanguageServices has run, because it depends on the display item provider created there.
 */
namespace Bentley.Staad.Editor.FileTypes.Anl
{
    using Bentley.Staad.Editor.FileTypes.Anl.Text.Lexing;
    using Bentley.Staad.Editor.FileTypes.Anl.Text.Outlining;
    using Bentley.Staad.Editor.FileTypes.Anl.Text.Parsing;
    using Bentley.Staad.Editor.FileTypes.Anl.Text.Tagging;
    using Bentley.Staad.Editor.Shared.FileTypes.Data;
    using Bentley.Staad.Editor.Shared.FileTypes.Helpers;

    using System.Windows.Media;

    using ActiproSoftware.Text;
    using ActiproSoftware.Text.Implementation;
    using ActiproSoftware.Windows.Controls.SyntaxEditor;
    using ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting;
    using ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining;

    /// <summary>
    /// ANL File Language
    /// </summary>
    public class AnlFileLanguage : SyntaxLanguage
    {
        #region Public Properties

        /// <summary>
        /// Token Id Provider
        /// </summary>
        public AnlFileTokenIdProvider TokenIdProvider { get; set; }

        /// <summary>
        /// Classification Type Provider
        /// </summary>
        public AnlFileClassificationTypeProvider ClassificationTypeProvider { get; set; }

        #endregion

        #region Properties

        /// <summary>
        /// Owner Module
        /// </summary>
        private AnlFileTypeModule OwnerModule { get; set; }

        /// <summary>
        /// Lexical Parser
        /// </summary>
        private AnlFileLexicalParser LexicalParser { get; set; }

        /// <summary>
        /// Semantic Parser
        /// </summary>
        private AnlFileSemanticParser SemanticParser { get; set; }

        /// <summary>
        /// Display Item Classification Type Provider
        /// </summary>
        private DisplayItemClassificationTypeProvider DisplayItemClassificationProvider { get; set; }

        /// <summary>
        /// OutLiner
        /// </summary>
        private AnlFileOutliner OutLiner { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// ANL File Language constructor
        /// </summary>
        /// <param name="ownerModule"></param>
        public AnlFileLanguage(AnlFileTypeModule ownerModule) : base("ANL")
        {
            // The lexer is handed this same TokenIdProvider instance, so the token ids it emits
            // match the ids exposed through the public property; the lexer and the parser both
            // receive the owner module.
            this.OwnerModule = ownerModule;
            this.TokenIdProvider = new AnlFileTokenIdProvider();
            this.LexicalParser = new AnlFileLexicalParser() { OwnerModule = ownerModule, TokenIdProvider = this.TokenIdProvider };
            this.SemanticParser = new AnlFileSemanticParser() { OwnerModule = ownerModule };
            this.OutLiner = new AnlFileOutliner();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Load language services
        /// </summary>
        public void LoadLanguageServices()
        {
            // Nothing is registered in the constructor; until this runs, ApplySyntaxColorSettings
            // returns early because DisplayItemClassificationProvider is still null.
            this.RegisterAllService();
        }

        /// <summary>
        /// Register all service
        /// </summary>
        private void RegisterAllService()
        {
            this.RegisterLexer(this.LexicalParser);
            this.RegisterParser(this.SemanticParser);
            // CreateClassificationTypeProvider runs here, so ClassificationTypeProvider is only
            // populated once registration happens, and the same instance is handed to the tagger
            // provider that builds each document's tagger.
            this.RegisterService<AnlFileTokenTaggerProvider>(new AnlFileTokenTaggerProvider(this.CreateClassificationTypeProvider()));
            this.RegisterDisplayItemClassificationTypes();
            // Outlining is registered last, after the lexer, parser and tagger provider.
            this.RegisterOutlining();
        }

        /// <summary>
        /// Register all out lining
        /// </summary>
        private void RegisterOutlining()
        {
            this.RegisterOutliner(this.OutLiner);
        }

        /// <summary>
        /// Register all display item classification types
        /// </summary>
        private void RegisterDisplayItemClassificationTypes()
        {
            // ApplySyntaxColorSettings later reads the current-line style through this provider;
            // this assignment is what lets that method proceed past its null check.
            this.DisplayItemClassificationProvider = new DisplayItemClassificationTypeProvider();
            this.DisplayItemClassificationProvider.RegisterAll();
        }

        /// <summary>
        /// Create classification type provider
        /// </summary>
        /// <returns></returns>
        private AnlFileClassificationTypeProvider CreateClassificationTypeProvider()
        {
            this.ClassificationTypeProvider = new AnlFileClassificationTypeProvider();
            // The initial colors come from the static AnlFileTypeModule.FileTypeSettings, which
            // the module's static constructor creates, not from any settings passed in by a
            // caller.
            this.ClassificationTypeProvider.ApplySyntaxColorSettings(AnlFileTypeModule.FileTypeSettings.SyntaxColorSettings);
            return this.ClassificationTypeProvider;
        }

        /// <summary>
        /// Apply syntax color settings
        /// </summary>
        /// <param name="fileTypeSettings">File Type Settings</param>
        public void ApplySyntaxColorSettings(FileTypeSettings fileTypeSettings)
        {
            // A null settings object leaves both the current-line style and the token colors
            // unchanged.
            if (fileTypeSettings == null)
            {
                return;
            }

            // This is null until RegisterDisplayItemClassificationTypes has run, so calls made
            // before LoadLanguageServices return without any effect.
            if (this.DisplayItemClassificationProvider == null)
            {
                return;
            }

            // Looks up the ambient style registered for the current line and changes its
            // background in place rather than registering a new style.
            IHighlightingStyle l_current_line_style = AmbientHighlightingStyleRegistry.Instance[this.DisplayItemClassificationProvider.CurrentLine];
            SolidColorBrush l_brush = (SolidColorBrush)ColorConverterHelper.GetBrush(fileTypeSettings.GeneralSettings.LineHighlightColor);
            // When the configured line highlight color yields no brush, slate gray is used
            // instead.
            l_current_line_style.Background = l_brush == null ? Brushes.SlateGray.Color : l_brush.Color;
            // Recolors the same provider instance the token tagger uses, so token highlighting
            // follows the new settings.
            this.ClassificationTypeProvider.ApplySyntaxColorSettings(fileTypeSettings.SyntaxColorSettings);
        }

        #endregion
    }
}
