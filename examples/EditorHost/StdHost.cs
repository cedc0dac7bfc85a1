using System;
using System.IO;
using System.Linq;
using ActiproSoftware.Text;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;
using Bentley.Staad.Editor.FileTypes.Std;
using Bentley.Staad.Editor.FileTypes.Std.Data;
using Bentley.Staad.Editor.FileTypes.Std.Intellisense;
using Bentley.Staad.Editor.FileTypes.Std.Text;
using Bentley.Staad.Editor.FileTypes.Std.Text.Lexing;
using Bentley.Staad.Editor.FileTypes.Std.Text.Outlining;
using Bentley.Staad.Editor.FileTypes.Std.Text.Parsing;

namespace EditorHost
{
    /// <summary>
    /// The editor's part for .STD input files. The module (StdFileTypeModule) names WPF types and
    /// can't be loaded here, so the host does what its InitializeModule and LoadLanguageServices
    /// do short of the WPF colours: it starts the data service on the program's own folder, makes
    /// the language and registers its lexer, parser and outliner.
    /// </summary>
    public static class StdHost
    {
        public static ISyntaxLanguage CreateLanguage()
        {
            // The program's folders: its configuration, section database, help and the user's
            // editor data, beside the program unless the environment names others.
            string programFolder = AppDomain.CurrentDomain.BaseDirectory;
            SetFolder("ConfigDirectory", Path.Combine(programFolder, "Config"));
            SetFolder("StaadSectionDatabase", Path.Combine(programFolder, "SectionDatabase"));
            SetFolder("HelpDirectory", Path.Combine(programFolder, "Help"));
            SetFolder("EditorAppData", Path.Combine(programFolder, "UserData"));

            if (!StdFileDataServiceManager.ServiceStarted)
            {
                StdFileDataServiceManager.Initialize(typeof(StdHost).Assembly.Location, null);
                StdFileDataServiceManager.StartDataService();
            }

            var dataManager = StdFileDataServiceManager.DataManager;
            var language = new StdFileLanguage(null);
            language.RegisterLexer(new StdFileLexicalParser { DataManager = dataManager, TokenIdProvider = language.TokenIdProvider });
            language.RegisterParser(new StdFileSemanticParser { DataManager = dataManager });
            language.RegisterOutliner(new StdFileOutliner { DataManager = dataManager });
            return language;
        }

        private static void SetFolder(string name, string folder)
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable(name)))
            {
                Environment.SetEnvironmentVariable(name, folder);
            }
        }

        public static void Show(SyntaxEditor editor, TextPosition? position)
        {
            var document = editor.Document;
            var snapshot = document.CurrentSnapshot;
            var dataManager = StdFileDataServiceManager.DataManager;

            // What the module's PrepareDataForParsing and WaitForPrepareDataForParsing do.
            dataManager.LexicalData.PopulateLookupData(snapshot);
            dataManager.LexicalData.WaitForPopulatingLookupData();

            var fileData = (StdFileData)document.ParseData;
            Console.WriteLine("  commands:");
            PrintCommands(fileData.CommandTree.Root, snapshot, "    ");

            var reader = snapshot.GetReader(0);
            foreach (var line in snapshot.Lines)
            {
                reader.Offset = line.StartOffset;
                if (StdFileLineReaderHelper.DetermineLineType(reader) == StdFileLineTypes.UnknownLine)
                {
                    Console.WriteLine("  unknown line {0}: {1}", line.Index + 1, line.Text.Trim());
                }
            }

            // The lines the module's GetJobInformation reads.
            var jobInformation = fileData.CommandTree.GetAllCommandDataTreeNodesByName(StdFileCommandNames.StartJobInformationCommand.ToString()).FirstOrDefault();
            if (jobInformation != null)
            {
                Console.WriteLine("  job: title '{0}', client '{1}', engineer '{2}'", JobText(jobInformation, StdFileCommandNames.JobNameCommand),
                                  JobText(jobInformation, StdFileCommandNames.JobClientCommand), JobText(jobInformation, StdFileCommandNames.EngineerNameCommand));
            }

            Program.PrintRegionsAndMap(document);

            var snippets = dataManager.GetAllCodeSnippetFolders();
            Console.WriteLine("  snippets: {0}", snippets == null ? "none" : string.Join(", ", snippets.Folders.SelectMany(folder => folder.Items.Select(item => folder.Name + "/" + item.Title))));

            if (position.HasValue)
            {
                int offset = snapshot.PositionToOffset(position.Value);
                editor.ActiveView.Selection.SelectRange(offset, 0);
                new StdFileIntellisenseProvider(null).DisplayIntellisense(editor);
                var items = editor.IntelliPrompt.Sessions.OfType<ICompletionSession>().SelectMany(session => session.Items).Select(item => item.Text).ToList();
                Console.WriteLine("  at line {0}, column {1}: {2} IntelliSense item(s): {3}", position.Value.Line + 1, position.Value.Character + 1, items.Count, string.Join(", ", items));

                string helpFile, helpUrl;
                if (new StdFileContextHelpProvider().GetContextSensitiveHelpUrlDetail(snapshot.GetReader(offset), editor.ActiveView, out helpFile, out helpUrl))
                {
                    Console.WriteLine("  help: {0} ({1})", helpFile, helpUrl);
                }
                else
                {
                    Console.WriteLine("  help: none at this line");
                }
            }

            string errorFile = Path.ChangeExtension(document.FileName, ".err");
            var messages = new StdFileErrorFileLoader().LoadErrorFile(errorFile);
            Console.WriteLine("  {0}: {1}", Path.GetFileName(errorFile), messages == null ? "no messages" : messages.Count + " message(s)");
            foreach (var message in messages ?? Enumerable.Empty<Bentley.Staad.Editor.Shared.Data.ErrorMessage>())
            {
                Console.WriteLine("    {0} line {1}: {2} / {3}", message.MessageType, message.LineNumber, message.Statement, message.Description);
            }

            var checker = new StdFileSyntaxChecker();
            Console.WriteLine("  syntax check: {0} (CheckSyntax gives {1})", checker.CanExecuteSyntaxCheck() ? "available" : "not available", checker.CheckSyntax(document.FileName));
        }

        private static void PrintCommands(StdFileDataTreeNode node, ITextSnapshot snapshot, string indent)
        {
            foreach (var child in node.Children)
            {
                int lastLine = child.EndOffset.HasValue && child.EndOffset.Value >= 0 ? snapshot.OffsetToPosition(child.EndOffset.Value).Line + 1 : snapshot.Lines.Count;
                Console.WriteLine("{0}lines {1}-{2} {3}", indent, child.StartPosition.Line + 1, lastLine, child.CommandName);
                PrintCommands(child, snapshot, indent + "  ");
            }
        }

        private static string JobText(StdFileDataTreeNode jobInformation, StdFileCommandNames command)
        {
            var node = jobInformation.Children.FirstOrDefault(item => string.Equals(item.CommandName, command.ToString(), StringComparison.OrdinalIgnoreCase));
            return node == null ? string.Empty : string.Join(" ", node.GetDataLineText(node.StartPosition.Line).Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Skip(2));
        }
    }
}
