/*
 * Builds the STD syntax language and registers its editor services. The constructor wires the
 * lexer, semantic parser, outliner and token-ID provider to the one data manager from
 * StdFileDataServiceManager. Registration happens later, in LoadExampleTextProvider and
 * LoadLanguageServices, which the owning module calls separately. ApplySyntaxColorSettings has an
 * effect only once LoadLanguageServices has created the classification providers.
 */
using ActiproSoftware.Text;
using ActiproSoftware.Text.Implementation;
using ActiproSoftware.Text.Tagging.Implementation;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting;
using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining;
using Bentley.Staad.Editor.FileTypes.Std.Data;
using Bentley.Staad.Editor.FileTypes.Std.Text;
using Bentley.Staad.Editor.FileTypes.Std.Text.Lexing;
using Bentley.Staad.Editor.FileTypes.Std.Text.Outlining;
using Bentley.Staad.Editor.FileTypes.Std.Text.Parsing;
using Bentley.Staad.Editor.FileTypes.Std.Text.Tagging;
using Bentley.Staad.Editor.Shared.FileTypes.Data;
using Bentley.Staad.Editor.FileTypes.Std.Intellisense;
using Bentley.Staad.Editor.Shared.FileTypes.Helpers;

namespace Bentley.Staad.Editor.FileTypes.Std
{
    /// <summary>
    /// Represents the SyntaxLanguage object that contains STD language specific services.
    /// </summary>
    public class StdFileLanguage : SyntaxLanguage
    {
        #region Constructor

        /// <summary>
        /// The language key passed to the base is STD_FILE_LANG, which
        /// StdFileTypeModule.GetLanguageName returns. TokenIdProvider is built first because the
        /// lexer receives it.
        /// </summary>
        public StdFileLanguage(StdFileTypeModule ownerModule)
            : base(StdFileTypeModule.STD_FILE_LANG)
        {
            OwnerModule = ownerModule;
            DataManager = StdFileDataServiceManager.DataManager;

            TokenIdProvider = new StdFileTokenIdProvider{DataManager = DataManager};
            LexicalParser = new StdFileLexicalParser() { OwnerModule = ownerModule, DataManager = DataManager, TokenIdProvider = TokenIdProvider };
            SemanticParser = new StdFileSemanticParser() { OwnerModule = ownerModule, DataManager = DataManager };
            OutLiner = new StdFileOutliner() { OwnerModule = ownerModule, DataManager = DataManager };

            // This is a static property, so every language instance built assigns the same
            // helper-wide data manager, and all of them point at the shared one.
            StdFileLineReaderHelper.DataManager = DataManager;
        }

        #endregion

        #region Properties

        private StdFileTypeModule OwnerModule { get; set; }

        private StdFileDataManager DataManager { get; set; }

        private StdFileLexicalParser LexicalParser { get; set; }

        private StdFileSemanticParser SemanticParser { get; set; }

        private StdFileOutliner OutLiner { get; set; }

        public StdFileTokenIdProvider TokenIdProvider { get; set; }

        public StdFileClassificationTypeProvider ClassificationTypeProvider { get; set; }

        private DisplayItemClassificationTypeProvider DisplayItemClassificationProvider { get; set; }

        #endregion

        #region Methods

        public void LoadLanguageServices()
        {
            RegisterAllService();
        }

        public void LoadExampleTextProvider()
        {
            this.RegisterService<IExampleTextProvider>(new StdFileExampleTextProvider());
        }

        private void RegisterAllService()
        {
            this.RegisterLexer(LexicalParser);
            // Lines are commented and uncommented by prefixing '*'.
            this.RegisterLineCommenter(new LineBasedLineCommenter() { StartDelimiter = "*" });
            this.RegisterParser(SemanticParser);
            // CreateClassificationTypeProvider also stores the provider in
            // ClassificationTypeProvider, which ApplySyntaxColorSettings later recolors in place.
            this.RegisterService<StdFileTokenTaggerProvider>(new StdFileTokenTaggerProvider(CreateClassificationTypeProvider()));
            this.RegisterService<CodeDocumentTaggerProvider<StdFileOutOfScopeTagger>>(new CodeDocumentTaggerProvider<StdFileOutOfScopeTagger>());
            this.RegisterService<CodeDocumentTaggerProvider<StdFileReadOnlyRegionTagger>>(new CodeDocumentTaggerProvider<StdFileReadOnlyRegionTagger>(typeof(StdFileReadOnlyRegionTagger)));
            RegisterDisplayItemClassificationTypes();

            // The snippet provider is registered only when the data manager returns a snippet
            // folder; otherwise the language has no snippet service.
            ICodeSnippetFolder folder = DataManager.GetAllCodeSnippetFolders();
            if (folder != null)
            {
                this.RegisterService<StdFileCommandSnippetProvider>(new StdFileCommandSnippetProvider("Snippets") { RootFolder = folder });
            }

            RegisterOutlining();
        }

        private void RegisterOutlining()
        {
            this.RegisterOutliner(OutLiner);
        }

        private void RegisterDisplayItemClassificationTypes()
        {
            DisplayItemClassificationProvider = new DisplayItemClassificationTypeProvider();
            DisplayItemClassificationProvider.RegisterAll();
        }

        private StdFileClassificationTypeProvider CreateClassificationTypeProvider()
        {
            ClassificationTypeProvider = new StdFileClassificationTypeProvider();
            // Initial colors come from the static module settings, not from settings passed in by
            // the host.
            ClassificationTypeProvider.ApplySyntaxColorSettings(StdFileTypeModule.FileTypeSettings.SyntaxColorSettings);

            return ClassificationTypeProvider;
        }

        public void ApplySyntaxColorSettings(FileTypeSettings fileTypeSettings)
        {
            // RegisterAllService sets DisplayItemClassificationProvider after the classification
            // provider, so once this check passes both providers exist. Before
            // LoadLanguageServices the call does nothing.
            if (DisplayItemClassificationProvider == null) return;

            var hightlightingStyle = AmbientHighlightingStyleRegistry.Instance[DisplayItemClassificationProvider.CurrentLine];
            var lineHighlightTypeBrush = (System.Windows.Media.SolidColorBrush)ColorConverterHelper.GetBrush(fileTypeSettings.GeneralSettings.LineHighlightColor);
            // When the configured color yields no brush, the current-line highlight falls back to
            // slate gray.
            hightlightingStyle.Background = lineHighlightTypeBrush?.Color ?? System.Windows.Media.Brushes.SlateGray.Color;

            ClassificationTypeProvider.ApplySyntaxColorSettings(fileTypeSettings.SyntaxColorSettings);
        }

        #endregion
    }
}
