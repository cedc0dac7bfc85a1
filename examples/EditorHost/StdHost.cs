/*
 * Prints to the console what the .STD file module derives from the editor's document and, for a
 * given position, from the editor itself. It first has the module prepare the current snapshot and
 * waits for that to finish, since the command tree it prints next is read from the document's
 * ParseData. It then prints the command tree, the lines classified as unknown, the job details,
 * the regions, the snippets, IntelliSense items and help at the position, the messages of the
 * matching .err file and the syntax checker's state. PrintCommands recurses through the tree,
 * adding two spaces of indent per level.
 */
using System;
using System.IO;
using System.Linq;
using ActiproSoftware.Text;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;
using Bentley.Staad.Editor.FileTypes.Std;
using Bentley.Staad.Editor.FileTypes.Std.Intellisense;
using Bentley.Staad.Editor.FileTypes.Std.Text;
using Bentley.Staad.Editor.FileTypes.Std.Text.Parsing;
using Bentley.Staad.Editor.Shared.FileTypes;

namespace EditorHost
{
    /// <summary>
    /// What the editor shows of a .STD input file, taken from its module (StdFileTypeModule).
    /// </summary>
    public static class StdHost
    {
        public static void Show(IFileTypeModule module, SyntaxEditor editor, TextPosition? position)
        {
            var document = editor.Document;
            var snapshot = document.CurrentSnapshot;
            module.PrepareDataForParsing(snapshot);
            ((StdFileTypeModule)module).WaitForPrepareDataForParsing();

            // This cast only holds once preparation has stored StdFileData as the parse data.
            var fileData = (StdFileData)document.ParseData;
            Console.WriteLine("  commands:");
            PrintCommands(fileData.CommandTree.Root, snapshot, "    ");

            // One reader is reused for every line: it is moved to each line's start before the
            // line type is read from there.
            var reader = snapshot.GetReader(0);
            foreach (var line in snapshot.Lines)
            {
                reader.Offset = line.StartOffset;
                if (StdFileLineReaderHelper.DetermineLineType(reader) == StdFileLineTypes.UnknownLine)
                {
                    // Line.Index counts from zero, so the first line prints as 1.
                    Console.WriteLine("  unknown line {0}: {1}", line.Index + 1, line.Text.Trim());
                }
            }

            var job = module.GetJobInformation(document);
            // A null result, such as no job details, prints nothing here.
            if (job != null)
            {
                Console.WriteLine("  job: title '{0}', client '{1}', engineer '{2}'", job.JobTitle, job.ClientName, job.Engineername);
            }

            Program.PrintRegionsAndMap(document);

            // GetService yields null when the language has no such provider, which prints "none".
            var snippets = document.Language.GetService<StdFileCommandSnippetProvider>();
            // Each item prints as "folder/title", taking only items held directly by the root's
            // subfolders.
            Console.WriteLine("  snippets: {0}", snippets == null ? "none" : string.Join(", ", snippets.RootFolder.Folders.SelectMany(folder => folder.Items.Select(item => folder.Name + "/" + item.Title))));

            if (position.HasValue)
            {
                int offset = snapshot.PositionToOffset(position.Value);
                // An empty selection at the offset places the caret there, where
                // DisplayIntellisense then works.
                editor.ActiveView.Selection.SelectRange(offset, 0);
                module.GetIntellisenseProvider().DisplayIntellisense(editor);
                // Items are gathered from every open completion session, so the count is 0 when
                // none was opened.
                var items = editor.IntelliPrompt.Sessions.OfType<ICompletionSession>().SelectMany(session => session.Items).Select(item => item.Text).ToList();
                Console.WriteLine("  at line {0}, column {1}: {2} IntelliSense item(s): {3}", position.Value.Line + 1, position.Value.Character + 1, items.Count, string.Join(", ", items));

                string helpFile, helpUrl;
                if (module.GetContextSensitiveHelpUrlDetail(snapshot.GetReader(offset), editor.ActiveView, out helpFile, out helpUrl))
                {
                    Console.WriteLine("  help: {0} ({1})", helpFile, helpUrl);
                }
                else
                {
                    Console.WriteLine("  help: none at this line");
                }
            }

            // The error file sits beside the input under the same name, e.g. frame.std gives
            // frame.err.
            string errorFile = Path.ChangeExtension(document.FileName, ".err");
            var messages = module.GetErrorFileLoader().LoadErrorFile(errorFile);
            Console.WriteLine("  {0}: {1}", Path.GetFileName(errorFile), messages == null ? "no messages" : messages.Count + " message(s)");
            // A null list loops over nothing, matching the "no messages" line above.
            foreach (var message in messages ?? Enumerable.Empty<Bentley.Staad.Editor.Shared.Data.ErrorMessage>())
            {
                Console.WriteLine("    {0} line {1}: {2} / {3}", message.MessageType, message.LineNumber, message.Statement, message.Description);
            }

            var checker = module.GetSyntaxChecker();
            // CheckSyntax runs whether or not the checker reports it can run.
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
    }
}
