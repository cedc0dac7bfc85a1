using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ActiproSoftware.Text.Implementation;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using Bentley.Staad.Editor.FileTypes.Err;
using Bentley.Staad.Editor.FileTypes.Log;
using Bentley.Staad.Editor.FileTypes.Txt;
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
        }

        private static readonly Dictionary<string, FileType> s_fileTypes = new Dictionary<string, FileType>
        {
            { ErrFileTypeModule.ERR_FILE_EXT, new FileType { Description = ErrFileTypeModule.ERR_FILE_DESC, Filter = ErrFileTypeModule.ERR_FILE_FILTER, Settings = () => new ErrFileTypeSettings() } },
            { LogFileTypeModule.LOG_FILE_EXT, new FileType { Description = LogFileTypeModule.LOG_FILE_DESC, Filter = LogFileTypeModule.LOG_FILE_FILTER, Settings = () => new LogFileTypeSettings() } },
            { TxtFileTypeModule.TXT_FILE_EXT, new FileType { Description = TxtFileTypeModule.TXT_FILE_DESC, Filter = TxtFileTypeModule.TXT_FILE_FILTER, Settings = () => null } },
        };

        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: EditorHost.exe file...");
                return 2;
            }

            int result = 0;
            foreach (string fileName in args)
            {
                if (!Open(fileName))
                {
                    result = 1;
                }
            }

            return result;
        }

        private static bool Open(string fileName)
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

            var document = new EditorDocument { FileName = fileName, Language = SyntaxLanguage.PlainText };
            document.SetText(File.ReadAllText(fileName, encoding));
            var reader = document.CurrentSnapshot.GetReader(0);
            Console.WriteLine("  first line's words: {0}", string.Join(" | ", FileLineReaderHelper.GetListOfWordsInLine(reader)));
            return true;
        }
    }
}
