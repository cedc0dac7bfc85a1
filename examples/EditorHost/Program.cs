/*
 * Handles each file named on the command line, optionally followed by a one-based line and column.
 * It picks the module whose extension matches, prints the module's description, filter and
 * settings and the detected encoding, loads the text into a SyntaxEditor document in the module's
 * language, and prints the first line's words. LoadModules runs once before any file because it
 * sets the folder environment variables the modules read when initialized. Extra output for some
 * types comes from s_show, keyed by the module's extension. The exit code is 2 without arguments,
 * 1 if any file failed and 0 otherwise.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ActiproSoftware.Text;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining;
using Bentley.Staad.Editor.FileTypes.Anl;
using Bentley.Staad.Editor.FileTypes.Anl.Text.Lexing;
using Bentley.Staad.Editor.FileTypes.Err;
using Bentley.Staad.Editor.FileTypes.Log;
using Bentley.Staad.Editor.FileTypes.Std;
using Bentley.Staad.Editor.FileTypes.Txt;
using Bentley.Staad.Editor.Shared.FileTypes;
using Bentley.Staad.Editor.Shared.FileTypes.Data;
using Bentley.Staad.Editor.Shared.FileTypes.Text;
using Bentley.Staad.Editor.Shared.Helpers;

namespace EditorHost
{
    /// <summary>
    /// Does the desktop program's text editor's part for the files named on the command line: loads
    /// the file-type modules, picks the module by extension, detects the encoding, loads the text into
    /// a document in the module's language and prints what the editor takes from the module.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// What is printed for a file type beyond what every type gives.
        /// </summary>
        private static readonly Dictionary<string, Action<IFileTypeModule, SyntaxEditor, TextPosition?>> s_show = new Dictionary<string, Action<IFileTypeModule, SyntaxEditor, TextPosition?>>
        {
            { AnlFileTypeModule.ANL_FILE_EXT, ShowAnl },
            { StdFileTypeModule.STD_FILE_EXT, StdHost.Show },
        };

        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: EditorHost.exe file [line column]...");
                return 2;
            }

            var modules = LoadModules();
            int result = 0;
            for (int i = 0; i < args.Length; i++)
            {
                // A file may be followed by a caret position (line and column, from 1).
                int line, column;
                TextPosition? position = null;
                // Both following arguments must exist and be integers: "a.std 3 5" gives position
                // (2, 4), while in "a.std 10" the "10" is later opened as a file name and fails
                // for lack of a module.
                if (i + 2 < args.Length && int.TryParse(args[i + 1], out line) && int.TryParse(args[i + 2], out column))
                {
                    position = new TextPosition(line - 1, column - 1);
                }

                if (!Open(modules, args[i], position))
                {
                    // Once set, 1 stays the result, and later files are still opened.
                    result = 1;
                }

                // Skips the two numbers just used as the position so they are not opened as files.
                i += position.HasValue ? 2 : 0;
            }

            return result;
        }

        /// <summary>
        /// The file-type modules, created, initialized and with their language services loaded as the
        /// program does when it starts, on the program's folders: its configuration, section database,
        /// help and the user's editor data, beside the program unless the environment names others.
        /// </summary>
        private static List<IFileTypeModule> LoadModules()
        {
            string programFolder = AppDomain.CurrentDomain.BaseDirectory;
            // Each folder falls back to a subfolder beside the program only when the environment
            // leaves it empty or unset.
            SetFolder("ConfigDirectory", Path.Combine(programFolder, "Config"));
            SetFolder("StaadSectionDatabase", Path.Combine(programFolder, "SectionDatabase"));
            SetFolder("HelpDirectory", Path.Combine(programFolder, "Help"));
            SetFolder("EditorAppData", Path.Combine(programFolder, "UserData"));

            // Open takes the first match, so this order decides which module wins if two report
            // the same extension.
            var modules = new List<IFileTypeModule> { new ErrFileTypeModule(), new LogFileTypeModule(), new TxtFileTypeModule(), new AnlFileTypeModule(), new StdFileTypeModule() };
            foreach (var module in modules)
            {
                // EditorAppData is read after SetFolder, so it holds either the user's setting or
                // the UserData folder.
                module.InitializeModule(typeof(Program).Assembly.Location, Environment.GetEnvironmentVariable("EditorAppData"));
                module.LoadLanguageServices();
            }

            return modules;
        }

        private static void SetFolder(string name, string folder)
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable(name)))
            {
                Environment.SetEnvironmentVariable(name, folder);
            }
        }

        private static bool Open(List<IFileTypeModule> modules, string fileName, TextPosition? position)
        {
            // Path.GetExtension keeps the dot, so "a.std" gives ".STD", which must equal a
            // module's reported extension exactly; a name without an extension gives an empty
            // string.
            string extension = Path.GetExtension(fileName).ToUpperInvariant();
            var module = modules.FirstOrDefault(item => item.GetFileTypeExtension() == extension);
            if (module == null)
            {
                Console.WriteLine("{0}: no file type plug-in for '{1}'", fileName, extension);
                return false;
            }

            Console.WriteLine("{0}: {1} [{2}]", fileName, module.GetFileTypeDescription(), module.GetFileTypeFilter());
            Encoding encoding = EncodingDetectionHelper.DetectEncodingFromFile(fileName);
            Console.WriteLine("  encoding: {0} (code page {1})", encoding.WebName, encoding.CodePage);

            FileTypeSettings settings = module.GetFileTypeSettings();
            if (settings == null)
            {
                Console.WriteLine("  settings: none given by the plug-in");
            }
            else
            {
                Console.WriteLine("  settings: {0} {1}, background {2}, line highlight {3}", settings.FontSettings.FontFamily,
                                  settings.FontSettings.FontSize, settings.GeneralSettings.BackgroundColor, settings.GeneralSettings.LineHighlightColor);
            }

            // The existence check comes after the type details and encoding detection, so those
            // run even for a missing file.
            if (!File.Exists(fileName))
            {
                Console.WriteLine("  cannot open: the file does not exist");
                return false;
            }

            var editor = new SyntaxEditor();
            var document = editor.Document;
            document.FileName = fileName;
            document.Language = module.GetLanguage();
            // The text is decoded with the detected encoding rather than a fixed default.
            document.SetText(File.ReadAllText(fileName, encoding));
            var reader = document.CurrentSnapshot.GetReader(0);
            Console.WriteLine("  first line's words: {0}", string.Join(" | ", FileLineReaderHelper.GetListOfWordsInLine(reader)));
            Action<IFileTypeModule, SyntaxEditor, TextPosition?> show;
            // Modules whose extension is not a key of s_show print nothing further.
            if (s_show.TryGetValue(module.GetFileTypeExtension(), out show))
            {
                show(module, editor, position);
            }

            return true;
        }

        /// <summary>
        /// Counts the lines that start with a warning, error or note token, then prints the outline
        /// regions and document map; the module and the caret position are not used.
        /// </summary>
        private static void ShowAnl(IFileTypeModule module, SyntaxEditor editor, TextPosition? position)
        {
            var document = editor.Document;
            var snapshot = document.CurrentSnapshot;
            // Seeding each token id with zero makes every count print even when no line matches,
            // and lines starting with any other token are skipped.
            var lineCounts = new Dictionary<int, int> { { AnlFileTokenIdProvider.WarningText, 0 }, { AnlFileTokenIdProvider.ErrorText, 0 }, { AnlFileTokenIdProvider.NotesText, 0 } };
            foreach (var line in snapshot.Lines)
            {
                // Only a line's first token decides its kind, so a line that begins with a warning
                // token counts once as a warning, whatever follows.
                var token = snapshot.GetReader(line.StartOffset).Token;
                if (token != null && lineCounts.ContainsKey(token.Id))
                {
                    lineCounts[token.Id]++;
                }
            }

            Console.WriteLine("  lines: {0} warning, {1} error, {2} note", lineCounts[AnlFileTokenIdProvider.WarningText],
                              lineCounts[AnlFileTokenIdProvider.ErrorText], lineCounts[AnlFileTokenIdProvider.NotesText]);

            PrintRegionsAndMap(document);
        }

        /// <summary>
        /// The regions the language's outliner gives and the document map of its parse data.
        /// </summary>
        public static void PrintRegionsAndMap(IEditorDocument document)
        {
            var snapshot = document.CurrentSnapshot;
            var regions = document.Language.GetService<IOutliner>().GetOutliningSource(snapshot).GetNodeRanges();
            Console.WriteLine("  regions:{0}", regions.Any() ? string.Empty : " none");
            foreach (var region in regions)
            {
                Console.WriteLine("    lines {0}-{1}: {2}", snapshot.OffsetToPosition(region.TextRange.StartOffset).Line + 1,
                                  snapshot.OffsetToPosition(region.TextRange.EndOffset).Line + 1, region.Definition.DefaultCollapsedContent);
            }

            Console.WriteLine("  document map:");
            // The cast throws if the parse data does not implement IDocumentMap; the root itself
            // is not printed, only its descendants.
            PrintDocumentMap(((IDocumentMap)document.ParseData).DocumentMapTree.DocumentMapTreeRoot, "    ");
        }

        /// <summary>
        /// Walks the tree depth first, printing each node before its children and indenting two
        /// more spaces per level.
        /// </summary>
        private static void PrintDocumentMap(IDocumentMapTreeNode node, string indent)
        {
            foreach (var child in node.Children)
            {
                Console.WriteLine("{0}{1} (line {2})", indent, child.DocumentMapText, child.StartPosition.Line + 1);
                PrintDocumentMap(child, indent + "  ");
            }
        }
    }
}
