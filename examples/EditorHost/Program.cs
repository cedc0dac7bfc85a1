using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ActiproSoftware.Text;
using ActiproSoftware.Text.Implementation;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining;
using Bentley.Staad.Editor.FileTypes.Anl;
using Bentley.Staad.Editor.FileTypes.Anl.Text.Lexing;
using Bentley.Staad.Editor.FileTypes.Anl.Text.Outlining;
using Bentley.Staad.Editor.FileTypes.Anl.Text.Parsing;
using Bentley.Staad.Editor.FileTypes.Err;
using Bentley.Staad.Editor.FileTypes.Log;
using Bentley.Staad.Editor.FileTypes.Std;
using Bentley.Staad.Editor.FileTypes.Txt;
using Bentley.Staad.Editor.Localization;
using Bentley.Staad.Editor.Shared.FileTypes;
using Bentley.Staad.Editor.Shared.FileTypes.Data;
using Bentley.Staad.Editor.Shared.FileTypes.Text;
using Bentley.Staad.Editor.Shared.Helpers;

namespace EditorHost
{
    /// <summary>
    /// Does the desktop program's text editor's part for the files named on the command line: picks
    /// the file-type plug-in by extension, detects the encoding, loads the text into a document and
    /// prints what the editor takes from the plug-in.
    /// Mono has no PresentationFramework, so the module classes themselves (whose printing methods
    /// name FixedDocument) can't be loaded here: the host reads the modules' constants and creates
    /// their settings classes, as the modules' GetFileType... methods hand them on.
    /// </summary>
    public static class Program
    {
        private class FileType
        {
            public string Description;
            public string Filter;
            public Func<FileTypeSettings> Settings;
            public Func<ISyntaxLanguage> Language = () => SyntaxLanguage.PlainText;
            public Action<SyntaxEditor, TextPosition?> Show = (editor, position) => { };
        }

        private static readonly Dictionary<string, FileType> s_fileTypes = new Dictionary<string, FileType>
        {
            { ErrFileTypeModule.ERR_FILE_EXT, new FileType { Description = ErrFileTypeModule.ERR_FILE_DESC, Filter = ErrFileTypeModule.ERR_FILE_FILTER, Settings = () => new ErrFileTypeSettings() } },
            { LogFileTypeModule.LOG_FILE_EXT, new FileType { Description = LogFileTypeModule.LOG_FILE_DESC, Filter = LogFileTypeModule.LOG_FILE_FILTER, Settings = () => new LogFileTypeSettings() } },
            { AnlFileTypeModule.ANL_FILE_EXT, new FileType { Description = StringResources.Text_StaadAnalysisOutputFile, Filter = StringResources.Text_StaadAnalysisOutputFile_Filter,
                                                             Settings = () => new AnlFileTypeSettings(), Language = CreateAnlLanguage, Show = ShowAnl } },
            { StdFileTypeModule.STD_FILE_EXT, new FileType { Description = StringResources.Text_StaadInputFile, Filter = StringResources.Text_StaadInputFile_Filter,
                                                             Settings = () => new StdFileTypeSettings(), Language = StdHost.CreateLanguage, Show = StdHost.Show } },
            { TxtFileTypeModule.TXT_FILE_EXT, new FileType { Description = TxtFileTypeModule.TXT_FILE_DESC, Filter = TxtFileTypeModule.TXT_FILE_FILTER, Settings = () => null } },
        };

        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: EditorHost.exe file [line column]...");
                return 2;
            }

            int result = 0;
            for (int i = 0; i < args.Length; i++)
            {
                // A file may be followed by a caret position (line and column, from 1).
                int line, column;
                TextPosition? position = null;
                if (i + 2 < args.Length && int.TryParse(args[i + 1], out line) && int.TryParse(args[i + 2], out column))
                {
                    position = new TextPosition(line - 1, column - 1);
                }

                if (!Open(args[i], position))
                {
                    result = 1;
                }

                i += position.HasValue ? 2 : 0;
            }

            return result;
        }

        private static bool Open(string fileName, TextPosition? position)
        {
            string extension = Path.GetExtension(fileName).ToUpperInvariant();
            FileType fileType;
            if (!s_fileTypes.TryGetValue(extension, out fileType))
            {
                Console.WriteLine("{0}: no file type plug-in for '{1}'", fileName, extension);
                return false;
            }

            Console.WriteLine("{0}: {1} [{2}]", fileName, fileType.Description, fileType.Filter);
            Encoding encoding = EncodingDetectionHelper.DetectEncodingFromFile(fileName);
            Console.WriteLine("  encoding: {0} (code page {1})", encoding.WebName, encoding.CodePage);

            FileTypeSettings settings = fileType.Settings();
            if (settings == null)
            {
                Console.WriteLine("  settings: none given by the plug-in");
            }
            else
            {
                Console.WriteLine("  settings: {0} {1}, background {2}, line highlight {3}", settings.FontSettings.FontFamily,
                                  settings.FontSettings.FontSize, settings.GeneralSettings.BackgroundColor, settings.GeneralSettings.LineHighlightColor);
            }

            if (!File.Exists(fileName))
            {
                Console.WriteLine("  cannot open: the file does not exist");
                return false;
            }

            var editor = new SyntaxEditor();
            var document = editor.Document;
            document.FileName = fileName;
            document.Language = fileType.Language();
            document.SetText(File.ReadAllText(fileName, encoding));
            var reader = document.CurrentSnapshot.GetReader(0);
            Console.WriteLine("  first line's words: {0}", string.Join(" | ", FileLineReaderHelper.GetListOfWordsInLine(reader)));
            fileType.Show(editor, position);
            return true;
        }

        /// <summary>
        /// The services AnlFileLanguage.LoadLanguageServices registers before its token tagger,
        /// whose colours are WPF brushes.
        /// </summary>
        private static ISyntaxLanguage CreateAnlLanguage()
        {
            var language = new SyntaxLanguage(AnlFileTypeModule.ANL_FILE_LANG);
            language.RegisterLexer(new AnlFileLexicalParser { TokenIdProvider = new AnlFileTokenIdProvider() });
            language.RegisterParser(new AnlFileSemanticParser());
            language.RegisterOutliner(new AnlFileOutliner());
            return language;
        }

        private static void ShowAnl(SyntaxEditor editor, TextPosition? position)
        {
            var document = editor.Document;
            var snapshot = document.CurrentSnapshot;
            var lineCounts = new Dictionary<int, int> { { AnlFileTokenIdProvider.WarningText, 0 }, { AnlFileTokenIdProvider.ErrorText, 0 }, { AnlFileTokenIdProvider.NotesText, 0 } };
            foreach (var line in snapshot.Lines)
            {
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
            PrintDocumentMap(((IDocumentMap)document.ParseData).DocumentMapTree.DocumentMapTreeRoot, "    ");
        }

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
