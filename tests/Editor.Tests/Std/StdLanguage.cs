using System;
using System.IO;
using System.Linq;
using ActiproSoftware.Text;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using Bentley.Staad.Editor.FileTypes.Std;
using Bentley.Staad.Editor.FileTypes.Std.Text.Lexing;
using Bentley.Staad.Editor.FileTypes.Std.Text.Outlining;
using Bentley.Staad.Editor.FileTypes.Std.Text.Parsing;

namespace Editor.Tests.Std
{
    /// <summary>
    /// The STD language as the module starts it (its data service on the program's folder, the
    /// language with its lexer, parser and outliner), on a Codes.ini and one code INI made here.
    /// The module itself names WPF types and can't be loaded under Mono.
    /// </summary>
    internal static class StdLanguage
    {
        private static readonly Lazy<StdFileLanguage> s_language = new Lazy<StdFileLanguage>(Create);

        public static string Folder { get; } = Path.Combine(Path.GetTempPath(), "Editor.Tests.Std");

        private static StdFileLanguage Create()
        {
            var designCodes = Directory.CreateDirectory(Path.Combine(Folder, "Config", "DesignCodes"));
            File.WriteAllText(Path.Combine(Folder, "Config", "Codes.ini"), "[SteelCodes]\nnCode=1\nCode01=AISC\nName01=AISC 360\nFilename01=aisc360\n");
            File.WriteAllText(Path.Combine(designCodes.FullName, "aisc360.ini"), "[PARAMS_AISC]\nnParam=1\nParam01=FYLD\nDescription01=Yield strength\n");
            Environment.SetEnvironmentVariable("ConfigDirectory", Path.Combine(Folder, "Config"));
            Environment.SetEnvironmentVariable("EditorAppData", Path.Combine(Folder, "UserData"));
            Environment.SetEnvironmentVariable("HelpDirectory", Path.Combine(Folder, "Help"));

            StdFileDataServiceManager.Initialize(typeof(StdLanguage).Assembly.Location, null);
            StdFileDataServiceManager.StartDataService();
            var dataManager = StdFileDataServiceManager.DataManager;
            var language = new StdFileLanguage(null);
            language.RegisterLexer(new StdFileLexicalParser { DataManager = dataManager, TokenIdProvider = language.TokenIdProvider });
            language.RegisterParser(new StdFileSemanticParser { DataManager = dataManager });
            language.RegisterOutliner(new StdFileOutliner { DataManager = dataManager });
            return language;
        }

        /// <summary>
        /// An editor on the text, parsed, with its lookup data prepared as the module's
        /// PrepareDataForParsing does.
        /// </summary>
        public static SyntaxEditor Open(params string[] lines)
        {
            var editor = new SyntaxEditor();
            editor.Document.Language = s_language.Value;
            editor.Document.SetText(string.Join("\n", lines));
            StdFileDataServiceManager.DataManager.LexicalData.PopulateLookupData(editor.Document.CurrentSnapshot);
            StdFileDataServiceManager.DataManager.LexicalData.WaitForPopulatingLookupData();
            return editor;
        }

        public static int OffsetAt(SyntaxEditor editor, int line, int character)
        {
            return editor.Document.CurrentSnapshot.PositionToOffset(new TextPosition(line, character));
        }
    }
}
