/*
 * Turns command-line arguments into an ImportExportConfiguration. Parse hands the arguments to the
 * CommandLine parser, then checks each option with a TryGet helper and throws an
 * InvalidOperationException with a resource message as soon as a required check returns false.
 * GetMode then picks an OperationMode from the file extensions, the UI culture of the current
 * thread is set from the language option, and GenerateOption decides which file plays which role
 * in that mode and adds a log path. Integer flags count as true only when they equal 1.
 */
using CommandLine;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Resources = Bentley.LorneRia.Resources.Import;

namespace Bentley.LorneRia.StaadImportExport
{
    class CommandLineHandler
    {
        /// <summary>
        /// Parse the argument and generate configuration.
        /// </summary>
        /// <param name="args"> Arguments passed in command line</param>
        /// <returns> ImportExportConfiguration </returns>
        public ImportExportConfiguration Parse(string[] args)
        {
            var option = new CommandLineOption();
            var result = true;
            // WithParsed swaps in the parsed option object, while WithNotParsed only clears
            // result, so a parse failure is caught by the check below and not by an exception from
            // the parser.
            Parser.Default.ParseArguments<CommandLineOption>(args)
                .WithParsed(parsed => option = parsed)
                .WithNotParsed(errors => result = false);
            if (!result)
            {
                // ThrowException always throws, so nothing after a failed check runs.
                ThrowException();
            }
            // The primary input must name a file that exists; a null or missing path gives false
            // and stops the run here.
            if (!TryGetPrimaryInputFile(option.PrimaryInput, out string primaryfile))
            {
                ThrowException();
            }
            // The secondary input is taken as given, null included, and this check never fails.
            if (!TryGetSecondaryInputFile(option.SecondaryInput, out string secondaryfile))
            {
                ThrowException();
            }
            // The return value is not used; a null output becomes an empty string, which GetMode
            // and GenerateOption read as "no output file given".
            TryGetOutputFile(option.OutputFile, out string outputfile);
            
            if (!TryGetLog(option.EnableLog, out bool enableLog))
            {
                ThrowException();
            }
            // A catalog value is required; null or whitespace-only input stops the run.
            if (!TryGetCatalog(option.Catalog, out string catalog))
            {
                ThrowException();
            }
            if (!TryGetIpcEnableFlag(option.EnableIpc, out bool enableIpc))
            {
                ThrowException();
            }
            if (!TryGetHealingEnableFlag(option.EnableHealing, out bool enableHealing))
            {
                ThrowException();
            }
            if (!TryGetAxisVerticality(option.VerticalAxis, out bool verticalaxis))
            {
                ThrowException();
            }
            if (!TryGetUnitSystem(option.UnitSystem, out bool unitSystem))
            {
                ThrowException();
            }
            // A language is required. Any messages thrown before AssignLanguage runs still use the
            // culture that was active before.
            if(!TryGetLanguage(option.Language, out string language))
            {
                ThrowException();
            }
            if (!TryGetBoolean(option.SProDatabase, out bool useSProDB))
            {
                ThrowException();
            }
            // The config path is optional; a blank value becomes an empty string and the false
            // result is not checked.
            TryGetConfigFilePath(option.ConfigFilePath, out string configFilePath);
            // GetMode throws NotSupportedException when the extensions match no known mode, before
            // the language is applied.
            var mode = GetMode(primaryfile, secondaryfile, outputfile);
            AssignLanguage(language);
            // The flags become enum values through the casts: true gives 1 and false gives 0, so
            // unitSystem passed as 1 gives (BaseUnit)1.
            return GenerateOption(mode, primaryfile, secondaryfile, outputfile, catalog, enableLog, enableIpc, enableHealing, (VerticalAxis)(verticalaxis == true ? 1 : 0), (BaseUnit)(unitSystem == true ? 1 : 0),  configFilePath, useSProDB);
        }

        /// <summary>
        /// Sets only CurrentUICulture, which picks the language of resource lookups, and only on
        /// the current thread; number and date formatting still follow CurrentCulture. The
        /// CultureInfo constructor throws CultureNotFoundException when the name is not a known
        /// culture.
        /// </summary>
        private void AssignLanguage(string language)
        {
            var culture = new CultureInfo(language);
            Thread.CurrentThread.CurrentUICulture = culture;
        }

        /// <summary>
        /// Generate configuration from the parsed arguments.
        /// </summary>
        /// <returns> ImportExportConfiguration </returns>
        private ImportExportConfiguration GenerateOption(OperationMode mode, string primaryfile, string secondaryfile, string outputfile, string catalog, bool enableLog, bool enableIpc, bool enableHealing, VerticalAxis verticalaxis, BaseUnit unitSystem, string configFilePath, bool useSProDB)
        {
            // All three paths start empty, so a mode that does not set one passes an empty string.
            var stxfile = string.Empty;
            var xmlPath = string.Empty;
            var stdfile = string.Empty;
            switch (mode)
            {
                // For create and update, the .stdp and .stxa files can come in either order.
                // ToUpperInvariant makes the extension test ignore case, so Frame.StDp counts as
                // well.
                case OperationMode.CreateNewStd:
                case OperationMode.UpdateStdp:
                    var primaryFileExtension = Path.GetExtension(primaryfile);
                    var secondaryFileExtension = Path.GetExtension(secondaryfile);
                    if(primaryFileExtension.ToUpperInvariant().Equals(".STDP"))
                    {
                        stxfile = primaryfile;
                    }
                    else if(secondaryFileExtension.ToUpperInvariant().Equals(".STDP"))
                    {
                        stxfile = secondaryfile;
                    }

                    if (primaryFileExtension.ToUpperInvariant().Equals(".STXA"))
                    {
                        xmlPath = primaryfile;
                    }
                    else if (secondaryFileExtension.ToUpperInvariant().Equals(".STXA"))
                    {
                        xmlPath = secondaryfile;
                    }
                    
                    // With no output given, the .std file goes next to the .stdp file:
                    // work\frame.stdp gives work\frame.std. The variable outputfile is reused here
                    // to hold that directory.
                    if (string.IsNullOrEmpty(outputfile) || string.IsNullOrWhiteSpace(outputfile))
                    {
                        outputfile = Path.GetDirectoryName(stxfile);
                        var stdFileName = Path.GetFileNameWithoutExtension(stxfile) + ".std";
                        stdfile = Path.Combine(outputfile, stdFileName);
                    }
                    else
                    {
                        stdfile = outputfile;
                    }
                    break;
                // The primary input is the .std file. By default the .stxm file sits beside it, so
                // work\frame.std gives work\frame.stxm; an output path given by the user replaces
                // that default.
                case OperationMode.ReadStd:
                    {
                        stdfile = primaryfile;
                        var directory = Path.GetDirectoryName(stdfile);
                        var stxmFileName = Path.GetFileNameWithoutExtension(stdfile) + ".stxm";
                        stxfile = Path.Combine(directory, stxmFileName);
                        stxfile = string.IsNullOrEmpty(outputfile) || string.IsNullOrWhiteSpace(outputfile) ? stxfile : outputfile;
                    }
                    break;
                // The output path becomes stxfile as it is, with no default path worked out.
                case OperationMode.ReadStdp:
                    stdfile = primaryfile;
                    stxfile = outputfile;
                    break;
            }
            // The log path is always based on the primary input, whatever the mode.
            string logfile = GetLogPath(primaryfile);
            return new ImportExportConfiguration(mode, stxfile, xmlPath, stdfile, logfile, catalog, enableIpc, enableHealing, verticalaxis, unitSystem, configFilePath, useSProDB);
        }

        /// <summary>
        /// Get the log path
        /// </summary>
        /// <param name="primaryFile"></param>
        /// <returns></returns>
        private string GetLogPath(string primaryFile)
        {
            string fileDir = Path.GetDirectoryName(primaryFile);
            string filename = Path.GetFileNameWithoutExtension(primaryFile);
            // Path.Combine joins them, e.g. work\frame.stdp gives work\frame.log, and a bare
            // frame.stdp gives frame.log in the current directory.
            return Path.Combine(fileDir, filename + ".log");
        }

        /// <summary>
        /// Returns false and an empty string when the argument is null or no file exists at that
        /// path. File.Exists returns false rather than throwing for a malformed path.
        /// </summary>
        private bool TryGetPrimaryInputFile(string arg, out string primaryfile)
        {
            try
            {
                primaryfile = arg;
                if (primaryfile == null || !File.Exists(primaryfile))
                {
                    primaryfile = string.Empty;
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                primaryfile = string.Empty;
                return true;
            }
        }
        /// <summary>
        /// Passes the argument through unchanged, null included, and returns true.
        /// </summary>
        private bool TryGetSecondaryInputFile(string arg, out string secondaryfile)
        {
            try
            {
                secondaryfile = arg;
                return true;
            }
            catch (Exception)
            {
                secondaryfile = string.Empty;
                return true;
            }
        }
        /// <summary>
        /// A null argument becomes an empty string and gives false; any other value passes through
        /// unchanged.
        /// </summary>
        private bool TryGetOutputFile(string arg, out string outputfile)
        {
            try
            {
                outputfile = arg;
                if (outputfile == null)
                {
                    outputfile = string.Empty;
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                outputfile = string.Empty;
                return true;
            }
        }

        /// <summary>
        /// Rejects null or whitespace-only input with an empty string and false; any other value is
        /// kept exactly as passed, without trimming.
        /// </summary>
        private bool TryGetLanguage(string arg, out string language)
        {
            try
            {
                if (arg == null || arg.Trim().Equals(string.Empty))
                {
                    language = string.Empty;
                    return false;
                }
                language = arg;
                return true;
            }
            catch (Exception)
            {
                language = string.Empty;
                return true;
            }
        }

        /// <summary>
        /// Follows the same rule as TryGetLanguage: blank input gives false, and any other value is
        /// kept as passed.
        /// </summary>
        private bool TryGetCatalog(string arg, out string catalog)
        {
            try
            {
                if (arg == null || arg.Trim().Equals(string.Empty))
                {
                    catalog = string.Empty;
                    return false;
                }
                catalog = arg;
                return true;
            }
            catch (Exception)
            {
                catalog = string.Empty;
                return true;
            }
        }

        /// <summary>
        /// This helper and the flag helpers below all forward to TryGetBoolean, so they share its
        /// rule that only 1 counts as true.
        /// </summary>
        private bool TryGetLog(int arg, out bool enableLog)
        {
            return TryGetBoolean(arg, out enableLog);
        }

        private bool TryGetIpcEnableFlag(int arg, out bool enableIpc)
        {
            return TryGetBoolean(arg, out enableIpc);
        }

        private bool TryGetHealingEnableFlag(int arg, out bool enableHealing)
        {
            return TryGetBoolean(arg, out enableHealing);
        }

        private bool TryGetAppMode(int arg, out bool appmode)
        {
            return TryGetBoolean(arg, out appmode);
        }

        private bool TryGetAxisVerticality(int arg, out bool verticality)
        {
            return TryGetBoolean(arg, out verticality);
        }

        private bool TryGetUnitSystem(int arg, out bool unitSystem)
        {
            return TryGetBoolean(arg, out unitSystem);
        }

        /// <summary>
        /// Only 1 maps to true; 0, 2 and -1 all map to false. The comparison cannot throw, so the
        /// method returns true for every input.
        /// </summary>
        private bool TryGetBoolean(int arg, out bool flag)
        {
            try
            {
                 if (arg == 1)
                    flag = true;
                else 
                    flag = false;
                return true;
            }
            catch (Exception)
            {
                flag = true;
                return false;
            }
        }

        /// <summary>
        /// A blank argument gives an empty path and false; any other value is kept as passed.
        /// </summary>
        private bool TryGetConfigFilePath(string arg, out string configFilePath)
        {
            try
            {
                if (arg == null || arg.Trim().Equals(string.Empty))
                {
                    configFilePath = string.Empty;
                    return false;
                }
                configFilePath = arg;
                return true;
            }
            catch (Exception)
            {
                configFilePath = string.Empty;
                return true;
            }
        }

        /// <summary>
        /// Chooses the mode from the extensions of the three paths. Path.GetExtension keeps the
        /// leading dot, so the comparisons use values such as ".STDP".
        /// </summary>
        private OperationMode GetMode(string primaryfile, string secondaryfile, string outputfile)
        {
            var primaryExtention = string.Empty;
            var secondaryExtention = string.Empty;
            var outputExtention = string.Empty;
            // A blank path keeps an empty extension, so the comparisons below never run on null.
            if (!string.IsNullOrEmpty(primaryfile) && !string.IsNullOrWhiteSpace(primaryfile))
            {
                primaryExtention = Path.GetExtension(primaryfile);
            }
            if (!string.IsNullOrEmpty(secondaryfile) && !string.IsNullOrWhiteSpace(secondaryfile))
            {
                secondaryExtention = Path.GetExtension(secondaryfile);
            }
            if (!string.IsNullOrEmpty(outputfile) && !string.IsNullOrWhiteSpace(outputfile))
            {
                outputExtention = Path.GetExtension(outputfile);
            }
            // A .stxa and a .stdp file, in either order, mean a create or an update.
            if ((primaryExtention.ToUpperInvariant().Equals(".STXA") && secondaryExtention.ToUpperInvariant().Equals(".STDP")) || (primaryExtention.ToUpperInvariant().Equals(".STDP") && secondaryExtention.ToUpperInvariant().Equals(".STXA")))
            {
                // An output with no extension is treated like no output at all, so "out" with no
                // dot still gives CreateNewStd.
                if (outputfile.Trim().Equals(string.Empty) || outputExtention.Trim().Equals(string.Empty))
                {
                    return OperationMode.CreateNewStd;
                }
                else
                {
                    // An output file that already exists gives UpdateStdp; otherwise CreateNewStd.
                    // For example, an existing result.std leads to an update.
                    FileInfo outputFileInfo = new FileInfo(outputfile);
                    //File already exist
                    if (outputFileInfo.Exists)
                    {
                        return OperationMode.UpdateStdp;
                    }
                    else
                    {
                        return OperationMode.CreateNewStd;
                    }
                }

            }
            else if (primaryExtention.ToUpperInvariant().Equals(".STD") && secondaryExtention.Equals(string.Empty))
            {
                if (outputExtention.ToUpperInvariant().Equals(".STXM"))
                {
                    return OperationMode.ReadStd;
                }
                else if (outputExtention.ToUpperInvariant().Equals(".STXA"))
                {
                    return OperationMode.ReadStdp;
                }
                throw new NotSupportedException();
            }
            // Any other combination throws, for example two .stdp inputs or a .stxa file on its
            // own.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Always throws, with the resource message for bad command arguments.
        /// </summary>
        private void ThrowException()
        {
            throw new InvalidOperationException(Resources.Import.ERROR_ImproperCommandArguments);
        }
    }
}
