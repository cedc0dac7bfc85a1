/*
 * Drives the command-file editor end to end, mostly on the sample Frame lines opened with
 * StdLanguage.Open. It covers the language data loaded from its database and codes file, token ids
 * from the lexer, the parsed command tree, completion lists, context help, error-file loading,
 * keyword-pattern matching and the syntax checker. Positions are given as zero-based line and
 * character numbers and turned into document offsets by StdLanguage.OffsetAt.
 * StdFileDataServiceManager.DataManager and StdLanguage.Module are shared between tests, so a test
 * that changes command data restores it in a finally block.
 */
using System.IO;
using System.Linq;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;
using Bentley.Staad.Editor.FileTypes.Std;
using Bentley.Staad.Editor.FileTypes.Std.Data;
using Bentley.Staad.Editor.FileTypes.Std.Text;
using Bentley.Staad.Editor.FileTypes.Std.Text.Lexing;
using Bentley.Staad.Editor.FileTypes.Std.Text.Parsing;
using Bentley.Staad.Editor.Shared.Data;
using Xunit;

namespace Editor.Tests.Std
{
    public class StdFileTests
    {
        /// <summary>
        /// Zero-based line indices used below: 2 is the job name, 5 UNIT, 6 JOINT COORDINATES, 7 a
        /// data line with two joints, 8 a comment starting with '*', 9 a misspelt command, 11 the
        /// design code, 12 FINISH and 13 text after FINISH.
        /// </summary>
        private static readonly string[] Frame =
        {
            "STAAD SPACE FRAME",
            "START JOB INFORMATION",
            "JOB NAME Two bay frame",
            "ENGINEER NAME A. Rao",
            "END JOB INFORMATION",
            "UNIT FEET KIP",
            "JOINT COORDINATES",
            "1 0 0 0; 2 1.5 10 0",
            "* supports follow",
            "JIONT LOAD",
            "PARAMETER",
            "CODE AISC",
            "FINISH",
            "after the end",
        };

        [Fact]
        public void LanguageDataLoadsFromTheDatabaseAndCodesIni()
        {
            // Opening a document makes the data manager load, which the assertions below rely on;
            // the editor itself is not used again.
            var editor = StdLanguage.Open(Frame);
            var data = StdFileDataServiceManager.DataManager;

            Assert.True(data.IsLoaded);
            Assert.True(data.CommandCollection.GetCommand(StdFileCommandNames.StartJobInformationCommand).HasDefinedEndCommand);
            var code = data.CommandCollection.GetCommand(StdFileCommandNames.ParameterCommand).SubCommandList["CodeAisc360Command"];
            Assert.Equal("CODE AISC", code.CompletionText);
            Assert.True(code.IsSubCommand("ParamFYLDCommand"));
            // UNIT offers seven completion items, listed in order by
            // CompletionOffersCommandsAtLineStartAndUnitsAfterUnit.
            Assert.Equal(7, data.IntellisenseInfoHolder.GetIntellisenseInfo("UNIT")[0].IntellisenseList[0].CompletionListItems.Count);
            Assert.Equal("AMERICAN", data.SectionDbDetailHolder.GetSectionDbDetail("AMERICAN").CountryCodeName);
        }

        [Fact]
        public void SetCommandDescriptionIsReadFromAndWrittenToTheLanguageDatabase()
        {
            // The language database is copied to a temp file, so the insert and update below leave
            // the copy beside the test assembly unchanged.
            var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".s3db");
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(StdFileTests).Assembly.Location), "Data", "StdFileLanguageDb.s3db"), file);
            using (var connection = new System.Data.SQLite.SQLiteConnection("Data Source=" + file))
            {
                connection.Open();
                // Adds one set-command row, with its values filling the table's columns in order
                // and the description third.
                using (var command = new System.Data.SQLite.SQLiteCommand("INSERT INTO SetCommandTable VALUES (1, 'SET NL', 'Number of load cases', 0)", connection))
                {
                    command.ExecuteNonQuery();
                }
                var table = new Bentley.Staad.Editor.FileTypes.Std.DbData.StdFileSetCommandTable();
                using (var adapter = Bentley.Staad.Editor.FileTypes.Std.DbData.StdFileSetCommandTable.GetDataAdapter(connection))
                {
                    // Fill reads the row through the adapter. Its SetCommandDesc property maps to
                    // the SetCommandCommandDesc column that the raw query reads afterwards.
                    adapter.Fill(table);
                    var row = table.Rows.OfType<Bentley.Staad.Editor.FileTypes.Std.DbData.StdFileSetCommandTableRow>().Single();
                    Assert.Equal("Number of load cases", row.SetCommandDesc);

                    row.SetCommandDesc = "Largest load case count";
                    // Update writes the changed row back through the adapter, and the SELECT below
                    // confirms that it reached the file.
                    adapter.Update(table);
                }
                using (var command = new System.Data.SQLite.SQLiteCommand("SELECT SetCommandCommandDesc FROM SetCommandTable", connection))
                {
                    Assert.Equal("Largest load case count", command.ExecuteScalar());
                }
            }
        }

        [Fact]
        public void DataLinesCommentsAndTextAfterFinishGetTheirTokenIds()
        {
            var editor = StdLanguage.Open(Frame);
            // One reader is reused for all checks; each IdAt call moves it to an offset and reads
            // the token there.
            var reader = editor.Document.CurrentSnapshot.GetReader(0);

            int IdAt(int line, int character)
            {
                reader.Offset = StdLanguage.OffsetAt(editor, line, character);
                return reader.Token.Id;
            }

            Assert.Equal(StdFileTokenIdProvider.CommandKeyword, IdAt(6, 0));
            Assert.Equal(StdFileTokenIdProvider.IntegerNumber, IdAt(7, 0));
            // In "1 0 0 0; 2 1.5 10 0", character 1 is the space after the joint number, 7 is the
            // semicolon and 11 starts 1.5.
            Assert.Equal(StdFileTokenIdProvider.Whitespace, IdAt(7, 1));
            Assert.Equal(StdFileTokenIdProvider.SemiColon, IdAt(7, 7));
            Assert.Equal(StdFileTokenIdProvider.RealNumber, IdAt(7, 11));
            Assert.Equal(StdFileTokenIdProvider.CommentText, IdAt(8, 0));
            Assert.Equal(StdFileTokenIdProvider.FinishCommandKeyword, IdAt(12, 0));
            Assert.Equal(StdFileTokenIdProvider.OutOfScopeText, IdAt(13, 0));
            // A reader at the snapshot's length, just past the last character, yields the
            // document-end token.
            Assert.Equal(StdFileTokenIdProvider.DocumentEnd, editor.Document.CurrentSnapshot.GetReader(editor.Document.CurrentSnapshot.Length).Token.Id);
        }

        [Fact]
        public void CommandTreeHoldsTheJobInformationAndTheUnknownLine()
        {
            var editor = StdLanguage.Open(Frame);
            // ParseData is cast to StdFileData to reach the command tree the parser built.
            var tree = ((StdFileData)editor.Document.ParseData).CommandTree;

            var job = tree.GetAllCommandDataTreeNodesByName("StartJobInformationCommand").Single();
            // The block's children are its sub-commands in file order, ending with its own end
            // command.
            Assert.Equal(new[] { "JobNameCommand", "EngineerNameCommand", "EndJobInformationCommand" }, job.Children.Select(node => node.CommandName));
            Assert.Equal("JOB NAME Two bay frame", job.Children[0].GetDataLineText(2));
            Assert.Equal(4, editor.Document.CurrentSnapshot.OffsetToPosition(job.EndOffset.Value).Line);

            // A misspelt command is an unknown line, kept as data of the command before it.
            var reader = editor.Document.CurrentSnapshot.GetReader(StdLanguage.OffsetAt(editor, 9, 0));
            Assert.Equal(StdFileLineTypes.UnknownLine, StdFileLineReaderHelper.DetermineLineType(reader));
            Assert.True(tree.GetCommandDataTreeNodeForLine(9).ContainsDataLine(9));
            Assert.Equal("JointCoordinatesCommand", tree.GetCommandDataTreeNodeForLine(9).CommandName);
        }

        private static string[] CompletionAt(SyntaxEditor editor, int line, int character)
        {
            // Places a zero-length selection at the position and has the module's provider open
            // completion. It returns the item texts of the one completion session; Single throws
            // if there is no session or more than one.
            editor.ActiveView.Selection.SelectRange(StdLanguage.OffsetAt(editor, line, character), 0);
            StdLanguage.Module.GetIntellisenseProvider().DisplayIntellisense(editor);
            return editor.IntelliPrompt.Sessions.OfType<ICompletionSession>().Single().Items.Select(item => item.Text).ToArray();
        }

        [Fact]
        public void CompletionOffersCommandsAtLineStartAndUnitsAfterUnit()
        {
            // Each call opens a new editor, so each finds exactly one completion session.
            var atLineStart = CompletionAt(StdLanguage.Open(Frame), 6, 0);
            Assert.Contains("JOINT COORDINATES", atLineStart);
            Assert.Contains("FINISH", atLineStart);
            // JOB NAME belongs inside the job information block and is not offered at the top
            // level.
            Assert.DoesNotContain("JOB NAME", atLineStart);

            // Inside the job information block its own commands are offered first.
            Assert.Equal("END JOB INFORMATION", CompletionAt(StdLanguage.Open(Frame), 3, 0).First());

            // Character 5 is where FEET starts, after "UNIT ". All seven unit choices are offered,
            // in this order.
            Assert.Equal(new[] { "FEET", "INCHES", "METER", "MMS", "KIP", "KN", "METER KN" }, CompletionAt(StdLanguage.Open(Frame), 5, 5));
        }

        [Fact]
        public void HelpIsTheCommandsPageOrItsParentsPage()
        {
            var editor = StdLanguage.Open(Frame);
            var help = StdLanguage.Module;

            string helpFile, helpUrl;
            Assert.True(help.GetContextSensitiveHelpUrlDetail(editor.Document.CurrentSnapshot.GetReader(StdLanguage.OffsetAt(editor, 7, 3)), editor.ActiveView, out helpFile, out helpUrl));
            Assert.Equal(Path.Combine(StdLanguage.Folder, "Help", "joint_coordinates.htm"), helpUrl);
            Assert.Equal(Path.Combine(StdLanguage.Folder, "Help", "technical_reference.html"), helpFile);

            Assert.True(help.GetContextSensitiveHelpUrlDetail(editor.Document.CurrentSnapshot.GetReader(StdLanguage.OffsetAt(editor, 2, 0)), editor.ActiveView, out helpFile, out helpUrl));
            Assert.Equal(Path.Combine(StdLanguage.Folder, "Help", "job_information.htm"), helpUrl);
            Assert.Equal(Path.Combine(StdLanguage.Folder, "Help", "technical_reference.html"), helpFile);

            // FYLD's parent, the design code, has a page but no help file of its own: the index.
            var parameters = StdLanguage.Open("STAAD SPACE", "PARAMETER", "CODE AISC", "FYLD 50 ALL", "FINISH");
            Assert.True(help.GetContextSensitiveHelpUrlDetail(parameters.Document.CurrentSnapshot.GetReader(StdLanguage.OffsetAt(parameters, 3, 0)), parameters.ActiveView, out helpFile, out helpUrl));
            Assert.Equal(Path.Combine(StdLanguage.Folder, "Help", "aisc_360.htm"), helpUrl);
            Assert.Equal(Path.Combine(StdLanguage.Folder, "Help", "INDEX_TECHNICAL_REFERENCE.html"), helpFile);

            Assert.False(help.GetContextSensitiveHelpUrlDetail(editor.Document.CurrentSnapshot.GetReader(StdLanguage.OffsetAt(editor, 5, 0)), editor.ActiveView, out helpFile, out helpUrl));
        }

        [Fact]
        public void NoPageOnTheCommandOrItsParentsGivesNoHelp()
        {
            var help = StdLanguage.Module;
            // Command definitions are shared by every test, so the original pages are kept here
            // and put back in finally.
            var parameter = StdFileDataServiceManager.DataManager.CommandCollection.GetCommand(StdFileCommandNames.ParameterCommand);
            var code = parameter.SubCommandList["CodeAisc360Command"];
            string parameterPage = parameter.HelpUri, codePage = code.HelpUri;
            // Both pages are blanked, so neither PARAMETER nor its design-code sub-command can
            // supply one.
            parameter.HelpUri = code.HelpUri = string.Empty;
            try
            {
                var editor = StdLanguage.Open("STAAD SPACE", "PARAMETER", "CODE AISC", "FYLD 50 ALL", "FINISH");
                string helpFile, helpUrl;
                // PARAMETER's page is empty; FYLD's is null, as are its parents' here.
                Assert.False(help.GetContextSensitiveHelpUrlDetail(editor.Document.CurrentSnapshot.GetReader(StdLanguage.OffsetAt(editor, 1, 0)), editor.ActiveView, out helpFile, out helpUrl));
                Assert.False(help.GetContextSensitiveHelpUrlDetail(editor.Document.CurrentSnapshot.GetReader(StdLanguage.OffsetAt(editor, 3, 0)), editor.ActiveView, out helpFile, out helpUrl));
            }
            finally
            {
                parameter.HelpUri = parameterPage;
                code.HelpUri = codePage;
            }
        }

        [Fact]
        public void ErrorFileGivesErrorsWarningsAndInlineDescriptions()
        {
            string errorFile = Path.GetTempFileName();
            try
            {
                // Lines start with E>, W> or C>. Errors and warnings then give a line number, a
                // colon and the statement, with "*=>" starting the description on the next line or
                // the same one. The C> line makes no message, so two are expected.
                File.WriteAllText(errorFile, "E> 12: 1 1 2; 2 2 9\n*=> JOINT 9 IS NOT DEFINED.\nW> 16: 1 4 FIXED *=> JOINT 4 IS ALSO LOADED.\nC> CHECK DONE.\n");
                var messages = new StdFileErrorFileLoader().LoadErrorFile(errorFile);

                Assert.Equal(2, messages.Count);
                Assert.Equal(ErrorMessageTypes.Error, messages[0].MessageType);
                Assert.Equal(12, messages[0].GetLineNumber());
                Assert.Equal("1 1 2; 2 2 9", messages[0].Statement);
                Assert.Equal("JOINT 9 IS NOT DEFINED.", messages[0].Description);
                Assert.Equal(ErrorMessageTypes.Warning, messages[1].MessageType);
                Assert.Equal("1 4 FIXED", messages[1].Statement);
                Assert.Equal("JOINT 4 IS ALSO LOADED.", messages[1].Description);

                // An empty file yields null, not an empty list.
                File.WriteAllText(errorFile, string.Empty);
                Assert.Null(new StdFileErrorFileLoader().LoadErrorFile(errorFile));
            }
            finally
            {
                File.Delete(errorFile);
            }
        }

        [Fact]
        public void AFormatWordWithNoNewKeywordTakesNoPosition()
        {
            var table = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<StdFileCommand.Keyword>>();
            // Words in the pattern are separated by spaces and alternatives by '|'. The second
            // word repeats the first word's choices with no new keyword, so the table keeps a
            // single position.
            StdFileCommand.BuildKeywordListFromText("GX|GY|GZ GX|GY|GZ", table);

            int wordsMatched;
            bool isExactMatch;
            Assert.Single(table);
            // A line of two words taken from those alternatives is still accepted by the
            // one-position table.
            Assert.True(StdFileCommand.DoesLineMatchesKeywordTable("GY GX", table, out wordsMatched, out isExactMatch));
        }

        [Fact]
        public void SyntaxCheckIsRefusedWithoutTheAnalysisProgram()
        {
            // With no analysis program present, the checker refuses to run, and CheckSyntax
            // returns -1.
            var checker = new StdFileSyntaxChecker();

            Assert.False(checker.CanExecuteSyntaxCheck());
            Assert.Equal(-1, checker.CheckSyntax("frame.std"));
        }
    }
}
