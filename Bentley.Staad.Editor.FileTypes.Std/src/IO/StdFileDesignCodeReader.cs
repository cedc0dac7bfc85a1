/*
 * Builds editor commands for design codes from INI files and attaches them to existing parent
 * commands in the data manager's command collection. Read calls one pass per material group in a
 * fixed order, and each pass uses a fresh reader. A pass reads a section of the codes INI file
 * listing numbered codes, updates the matching design code detail and creates a hidden code
 * command for it. A per-code INI file then supplies numbered parameters, each stored as a
 * parameter detail on the code and created as a sub-command of the code command. An empty path or
 * an unparseable count ends a pass early without throwing, and a missing per-code file only skips
 * that code's parameters.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Bentley.Staad.Editor.FileTypes.Std.Data;
using Bentley.Staad.SharedUtilities.Managed;
using Bentley.Staad.Utils.Helpers;

namespace Bentley.Staad.Editor.FileTypes.Std.IO
{
    public class StdFileDesignCodeReader
    {
        /// <summary>
        /// Supplies the command collection that new commands are added to and looked up in, and the
        /// holder whose design code details are updated.
        /// </summary>
        private readonly StdFileDataManager m_dataManager;

        /// <summary>
        /// Private: instances are only created by the per-material static methods below, one
        /// instance for each pass.
        /// </summary>
        private StdFileDesignCodeReader(StdFileDataManager dataManager)
        {
            this.m_dataManager = dataManager;
            this.DesignCodeCommandList = new Dictionary<string, string>();
        }

        /// <summary>
        /// Maps a command name read from an INI file to the name of a command in the collection;
        /// AddDesignCodeGenericParameterCommands looks names up here to attach existing commands as
        /// sub-commands.
        /// </summary>
        private Dictionary<String, String> DesignCodeCommandList { get; set; }

        /// <summary>
        /// Reads the list of codes in one section of the codes INI file and creates a command for
        /// each code that already has a detail of the given type; the new code commands become
        /// sub-commands of the command named by parentCommandName.
        /// </summary>
        private void ReadCodesIniFile(StdFileDesignCodes.CodeTypes designCodeType, String codesIniSection,
            StdFileCommandNames parentCommandName)
        {
            var codesIniFile = IniConfig.StaadPro.CodesIniPath;
            if (StringHelper.IsNullOrEmpty(codesIniFile))
            {
                return;
            }

            var designCodeDirectory = IniConfig.StaadPro.DesignCodesIniDir;
            if (StringHelper.IsNullOrEmpty(designCodeDirectory))
            {
                return;
            }

            var codesIniFileHelper = new INIFileHelper(codesIniFile);
            var numberOfCodes = 0;
            // With the "0" default, a missing nCode key gives zero iterations; a value that is not
            // an integer ends the pass, and a negative count runs no iterations.
            if (!int.TryParse(codesIniFileHelper.GetString(codesIniSection, "nCode", "0"), out numberOfCodes))
            {
                return;
            }
            
            // Looked up once before the loop, so every code in this section is attached under the
            // same parent command.
            var parentCommand = this.m_dataManager.CommandCollection.GetCommand(parentCommandName);            
            for (var i = 1; i <= numberOfCodes; i++)
            {
                // Keys are numbered from 1 with at least two digits: i = 3 reads Code03, Name03,
                // Filename03 and EnumValue03, while i = 12 reads Code12 and so on.
                var codeNumberString = StdFileDesignCodeReader.BuildCodeNumberString(i);
                var code = codesIniFileHelper.GetString(codesIniSection, "Code" + codeNumberString, String.Empty);
                var name = codesIniFileHelper.GetString(codesIniSection, "Name" + codeNumberString, String.Empty);
                var fileName = codesIniFileHelper.GetString(codesIniSection, "Filename" + codeNumberString,
                    String.Empty);
                var enumValue = codesIniFileHelper.GetString(codesIniSection, "EnumValue" + codeNumberString, String.Empty);
                // An entry needs a code, a name and a file name; EnumValue may be empty and is
                // stored as read.
                if (StringHelper.IsNullOrEmpty(code) || StringHelper.IsNullOrEmpty(name) ||
                    StringHelper.IsNullOrEmpty(fileName))
                {
                    continue;
                }
                
                // Details are matched by code and by the enum name of the type, e.g. "Steel"; a
                // code with no existing detail gets no command, so the INI list only adds to codes
                // the holder already has.
                var codeDetail = this.m_dataManager.DesignCodeDetailHolder.GetDesignCodeDetail(code, designCodeType.ToString());
                if (codeDetail != null)
                {
                    // The upper-cased name is what CreateDesignCodeCommandHelper later turns into
                    // the command name.
                    codeDetail.Name = name.ToUpper();
                    codeDetail.FileName = fileName;
                    codeDetail.EnumValue = enumValue;
                    this.CreateDesignCodeCommand(codeDetail, parentCommand, designCodeDirectory);
                }
            }
        }

        private void CreateDesignCodeCommand(StdFileDesignCodeDetail codeDetail, StdFileCommand parentCommand,
            String designCodeDirectory)
        {
            this.CreateDesignCodeCommandHelper(parentCommand, codeDetail, designCodeDirectory);
        }

        /// <summary>
        /// Builds the code's command, registers it, builds its parameter commands beneath it, then
        /// attaches it to the parent.
        /// </summary>
        private void CreateDesignCodeCommandHelper(StdFileCommand parentCmd, StdFileDesignCodeDetail codeDetail,
            String designCodeDirectory)
        {
            // The trimmed name is passed through StringHelper.ConvertToCamelCase and wrapped as
            // "Code...Command".
            String cmdName = String.Format("Code{0}Command",
                StringHelper.ConvertToCamelCase(codeDetail.Name.Trim()));

            var stdFileCommand = new StdFileCommand
            {
                Name = cmdName,
                Description = codeDetail.Description,
                IsHiddenCommand = true,
                Category = "Design",
                HelpUri = codeDetail.HelpUri
            };
            // The command matches lines starting with "CODE " followed by the detail's StartsWith
            // text.
            stdFileCommand.SetStartsWithFormat(String.Format("CODE {0}", codeDetail.StartsWith));
            stdFileCommand.SetLineType(1);
            stdFileCommand.SetInstanceType(0); // Instance type of All Line is 0
            // The detail keeps the command's completion text with a leading "CODE " removed, e.g.
            // "CODE XYZ" is stored as "XYZ".
            codeDetail.CompletionText = RemoveCodePrefix(stdFileCommand.CompletionText);
            // Registered in the collection before its parameter commands are created, and attached
            // to the parent only after all of them are in place.
            this.m_dataManager.CommandCollection.AddCommand(stdFileCommand);
            this.CreateDesignCodeParameterCommands(stdFileCommand, codeDetail, designCodeDirectory);
            parentCmd.AddSubCommand(stdFileCommand);
        }

        private void CreateDesignCodeParameterCommands(StdFileCommand parentCmd,
            StdFileDesignCodeDetail codeDetail, String designCodeDirectory)
        {
            // Directory and file name are joined with no separator, so the directory value must
            // already end with one; e.g. directory "Codes\" and file name "X " give "Codes\X.ini".
            var codeIniFile = String.Format("{0}{1}.ini", designCodeDirectory, codeDetail.FileName.Trim());
            if (!File.Exists(codeIniFile))
            {
                return;
            }

            var codeIniFileHelper = new INIFileHelper(codeIniFile);
            // Each code's parameters sit in a section named after its code, e.g. PARAMS_X; the
            // count comes from nParam with the same zero-or-return rules as nCode.
            var paramSection = String.Format("PARAMS_{0}", codeDetail.Code);

            var numberOfParams = 0;
            if (!int.TryParse(codeIniFileHelper.GetString(paramSection, "nParam", "0"), out numberOfParams))
            {
                return;
            }

            for (var i = 1; i <= numberOfParams; i++)
            {
                // Uses the same two-digit numbering as codes: i = 7 reads Param07, CommandNo07,
                // Units07 and so on.
                var paramNumberString = StdFileDesignCodeReader.BuildParamNumberString(i);

                var paramName = String.Format("Param{0}", paramNumberString);
                var paramValue = codeIniFileHelper.GetString(paramSection, paramName, String.Empty);

                paramName = String.Format("CommandNo{0}", paramNumberString);
                var commandNumber = codeIniFileHelper.GetString(paramSection, paramName, String.Empty);

                paramName = String.Format("Units{0}", paramNumberString);
                var units = codeIniFileHelper.GetString(paramSection, paramName, String.Empty);

                paramName = String.Format("Dialog{0}", paramNumberString);
                var dialog = codeIniFileHelper.GetString(paramSection, paramName, String.Empty);

                paramName = String.Format("Description{0}", paramNumberString);
                var description = codeIniFileHelper.GetString(paramSection, paramName, String.Empty);

                paramName = String.Format("Choices{0}", paramNumberString);
                var choices = codeIniFileHelper.GetString(paramSection, paramName, String.Empty);

                paramName = String.Format("Note{0}", paramNumberString);
                var note = codeIniFileHelper.GetString(paramSection, paramName, String.Empty);

                paramName = String.Format("Default{0}", paramNumberString);
                var defaultValue = codeIniFileHelper.GetString(paramSection, paramName, String.Empty);

                paramName = String.Format("MDefault{0}", paramNumberString);
                var mDefault = codeIniFileHelper.GetString(paramSection, paramName, String.Empty);

                // All nine values are read before this check; an entry with an empty Param value,
                // or a null parent command, is skipped without creating a detail or a command.
                if (parentCmd == null || StringHelper.IsNullOrEmpty(paramValue))
                {
                    continue;
                }

                var designCodeParamDetail = new DesignCodeParamDetail
                {
                    ParamName = paramValue,
                    CommandNo = commandNumber,
                    Units = units,
                    Dialog = dialog,
                    Description = description,
                    Choices = choices,
                    Note = note,
                    Default = defaultValue,
                    MDefault = mDefault
                };

                // The detail is kept on the code detail as well as being turned into a sub-command
                // of the code's command.
                codeDetail.AddDesignCodeParamDetail(designCodeParamDetail);
                CreateDesignCodeParameterCommandHelper(parentCmd, designCodeParamDetail);
            }
        }

        private void CreateDesignCodeParameterCommandHelper(StdFileCommand parentCommand,
                                                            DesignCodeParamDetail designCodeParamDetail)
        {
            // The trimmed parameter name is passed through StringHelper.FirstCharToUpper and
            // wrapped as "Param...Command".
            String cmdName = String.Format("Param{0}Command",
                StringHelper.FirstCharToUpper(designCodeParamDetail.ParamName.Trim()));
            var stdFileCommand = new StdFileCommand
            {
                Name = cmdName,
                Description = designCodeParamDetail.Description,
                Category = "Design"
            };
            // Unlike code commands, parameter commands are not marked hidden and use line type 0;
            // they match lines starting with the upper-cased parameter name.
            stdFileCommand.SetStartsWithFormat(designCodeParamDetail.ParamName.ToUpper());
            stdFileCommand.SetLineType(0);
            stdFileCommand.SetInstanceType(0); //All Line
            this.m_dataManager.CommandCollection.AddCommand(stdFileCommand);
            parentCommand.AddSubCommand(stdFileCommand);
        }

        /// <summary>
        /// Attaches already registered commands to parentCommand by name, reading the
        /// COMMANDS_&lt;code&gt; section of the given INI file: nCommand gives the count and
        /// Command01, Command02 and so on give the names.
        /// </summary>
        private void AddDesignCodeGenericParameterCommands(INIFileHelper iniHelper, StdFileDesignCodeDetail codeItem,
                                                           StdFileCommand parentCommand)
        {
            var commandSection = string.Format("COMMANDS_{0}", codeItem.Code);
            var numberOfCommands = 0;
            if (!int.TryParse(iniHelper.GetString(commandSection, "nCommand", "0"), out numberOfCommands))
            {
                return;
            }

            for (var i = 1; i <= numberOfCommands; i++)
            {
                var numberString = BuildParamNumberString(i);
                var valueName = string.Format("Command{0}", numberString);
                var commandName = iniHelper.GetString(commandSection, valueName, String.Empty);
                if (StringHelper.IsNullOrEmpty(commandName))
                {
                    continue;
                }

                // Names not found in DesignCodeCommandList are skipped without error.
                if (this.DesignCodeCommandList.ContainsKey(commandName))
                {
                    parentCommand.AddSubCommand(this.m_dataManager.CommandCollection.GetCommand(
                        this.DesignCodeCommandList[commandName]));
                }
            }
        }

        /// <summary>
        /// The anchored pattern removes one leading upper-case "CODE " with its space; text with
        /// "CODE" elsewhere or in another case comes back unchanged.
        /// </summary>
        private static String RemoveCodePrefix(string strIn)
        {
            var regex = new Regex("^CODE ");
            return regex.Replace(strIn, "");
        }

        //
        // Steel Methods
        //

        private static void ReadSteelDesignCodeDetails(StdFileDataManager dataManager)
        {
            // Steel codes come from the SteelCodes section and are attached under the parameter
            // command.
            var designCodeReader = new StdFileDesignCodeReader(dataManager);
            designCodeReader.ReadCodesIniFile(StdFileDesignCodes.CodeTypes.Steel,
                "SteelCodes", StdFileCommandNames.ParameterCommand);
        }

        //
        // Concrete Methods
        //

        private static void ReadConcreteDesignCodeDetails(StdFileDataManager dataManager)
        {
            var designCodeReader = new StdFileDesignCodeReader(dataManager);
            // Concrete codes are attached under the start-concrete-design command rather than the
            // parameter command used by steel, aluminum and timber.
            designCodeReader.ReadCodesIniFile(StdFileDesignCodes.CodeTypes.Concrete,
                "ConcreteCodes", StdFileCommandNames.StartConcreteDesignCommand);
        }

        //
        // Aluminum Methods
        //

        private static void ReadAluminumDesignCodeDetails(StdFileDataManager dataManager)
        {
            var designCodeReader = new StdFileDesignCodeReader(dataManager);
            // Aluminum codes come from the AluminumCodes section and are attached under the
            // parameter command.
            designCodeReader.ReadCodesIniFile(StdFileDesignCodes.CodeTypes.Aluminum,
                "AluminumCodes", StdFileCommandNames.ParameterCommand);
        }

        //
        // Timber Methods
        //

        private static void ReadTimberDesignCodeDetails(StdFileDataManager dataManager)
        {
            var designCodeReader = new StdFileDesignCodeReader(dataManager);
            // Timber codes come from the TimberCodes section and are attached under the parameter
            // command.
            designCodeReader.ReadCodesIniFile(StdFileDesignCodes.CodeTypes.Timber,
                "TimberCodes", StdFileCommandNames.ParameterCommand);
        }

        //
        // ShearWall Methods
        //

        private static void ReadShearWallDesignCodeDetails(StdFileDataManager dataManager)
        {
        }

        //
        // Common Methods 
        //

        private static string BuildCodeNumberString(int codeNumber)
        {
            // e.g. 5 gives "05" and 10 gives "10"; numbers of 10 or more are returned as plain
            // digits.
            if (codeNumber >= 10)
                return codeNumber.ToString(CultureInfo.InvariantCulture);
            return codeNumber.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0');
        }

        /// <summary>
        /// Same numbering as BuildCodeNumberString, used for the parameter and command keys.
        /// </summary>
        private static string BuildParamNumberString(int paramNumber)
        {
            if (paramNumber >= 10)
                return paramNumber.ToString(CultureInfo.InvariantCulture);
            return paramNumber.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0');
        }

        /// <summary>
        /// Entry point: calls the steel, concrete, aluminum, timber and shear wall methods in that
        /// order on the same data manager, so commands from every pass end up in one shared
        /// collection.
        /// </summary>
        public static void Read(StdFileDataManager dataManager)
        {
            StdFileDesignCodeReader.ReadSteelDesignCodeDetails(dataManager);
            StdFileDesignCodeReader.ReadConcreteDesignCodeDetails(dataManager);
            StdFileDesignCodeReader.ReadAluminumDesignCodeDetails(dataManager);
            StdFileDesignCodeReader.ReadTimberDesignCodeDetails(dataManager);
            StdFileDesignCodeReader.ReadShearWallDesignCodeDetails(dataManager);
        }
    }
}
