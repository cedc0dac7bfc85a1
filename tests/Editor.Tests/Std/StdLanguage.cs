using System;
using System.IO;
using ActiproSoftware.Text;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using Bentley.Staad.Editor.FileTypes.Std;

namespace Editor.Tests.Std
{
    /// <summary>
    /// The STD module as the program loads it (initialized on the program's folder, its language
    /// services loaded), on a Codes.ini and one code INI made here.
    /// </summary>
    internal static class StdLanguage
    {
        private static readonly Lazy<StdFileTypeModule> s_module = new Lazy<StdFileTypeModule>(Create);

        public static string Folder { get; } = Path.Combine(Path.GetTempPath(), "Editor.Tests.Std");

        public static StdFileTypeModule Module => s_module.Value;

        private static StdFileTypeModule Create()
        {
            var designCodes = Directory.CreateDirectory(Path.Combine(Folder, "Config", "DesignCodes"));
            File.WriteAllText(Path.Combine(Folder, "Config", "Codes.ini"), "[SteelCodes]\nnCode=1\nCode01=AISC\nName01=AISC 360\nFilename01=aisc360\n");
            File.WriteAllText(Path.Combine(designCodes.FullName, "aisc360.ini"), "[PARAMS_AISC]\nnParam=1\nParam01=FYLD\nDescription01=Yield strength\n");
            Environment.SetEnvironmentVariable("ConfigDirectory", Path.Combine(Folder, "Config"));
            Environment.SetEnvironmentVariable("EditorAppData", Path.Combine(Folder, "UserData"));
            Environment.SetEnvironmentVariable("HelpDirectory", Path.Combine(Folder, "Help"));

            var module = new StdFileTypeModule();
            module.InitializeModule(typeof(StdLanguage).Assembly.Location, null);
            module.LoadLanguageServices();
            return module;
        }

        /// <summary>
        /// An editor on the text, parsed, with its lookup data prepared by the module.
        /// </summary>
        public static SyntaxEditor Open(params string[] lines)
        {
            var editor = new SyntaxEditor();
            editor.Document.Language = Module.GetLanguage();
            editor.Document.SetText(string.Join("\n", lines));
            Module.PrepareDataForParsing(editor.Document.CurrentSnapshot);
            Module.WaitForPrepareDataForParsing();
            return editor;
        }

        public static int OffsetAt(SyntaxEditor editor, int line, int character)
        {
            return editor.Document.CurrentSnapshot.PositionToOffset(new TextPosition(line, character));
        }
    }
}
