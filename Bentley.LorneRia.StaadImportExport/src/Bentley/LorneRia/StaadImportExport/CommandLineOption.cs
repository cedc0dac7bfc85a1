using System.Linq;
using System.Windows.Forms;
using CommandLine;

namespace Bentley.LorneRia.StaadImportExport
{
    ///
    /// <summary>
    /// This class contains various parameter that will optionally passed while running Staad Importer
    /// </summary>
    ///
	public class CommandLineOption
	{
        ///
        /// <summary>
        /// This is the primary staad input file that need to passed compulsorily while running the exe 
        /// A message will be displayed if it is not passed along the exe call
        /// </summary>
        ///
        [Option('p', "primaryinputfile", Required = true, HelpText = "Primary Input file")]
		public string PrimaryInput { get; set; }

        ///
        /// <summary>
        /// The secondary staad input file is a optional file which can be a null value
        /// </summary>
        ///
        [Option('s', "secondaryinputfile", Required = false, HelpText = "Secondary Input file")]
		public string SecondaryInput { get; set; }

        ///
        /// <summary>
        /// Out put std file name. Default will be equal to Primary Input file only with std extension
        /// </summary>
        ///
        [Option('o', "outputfile", Required = false, HelpText = "Output file")]
        public string OutputFile { get; set; }

        ///
        /// <summary>
        /// This is the Structural Property Catalog file name which to be used to 
        /// import all the input BEAM properties into the System Input standard file(std)
        /// </summary>
        ///
        [Option('c', "spc", Required = true, HelpText = "Structural Property Catalog")]
		public string Catalog {get;set;}

        ///
        /// <summary>
        /// Import process will generate a Log file if it is 1 else nothing. Default value is 1
        /// </summary>
        ///
        [Option('l', "exportlog", Default = 1, HelpText = "Log File to be generated, after STD file creation")]
        public int EnableLog { get; set; }

        ///
        /// <summary>
        /// This interface indicates whether the communication can be established between ST-API calls or direct
        /// calls can be made to ST-API. This will be true while launching from our product. When exe is launched 
        /// independently, the value will be false and the subsequent process will be done independenly. The default 
        /// value is false.
        /// </summary>
        ///
        [Option('i', "ipc", Default = 0, HelpText = "Inter process communication can be happened while importing")]
        public int EnableIpc { get; set; }
        ///
        /// <summary>
        /// This is an optional field which indicates the vertical axis system of generated model.
        /// If the value is 0 generated model will have Y axis at vertical and if the value is 1 
        /// the model will have Z axis at vertical. Default value is 0.
        /// </summary>
        ///
        [Option('a', "axis", Default = 0, HelpText = "vertical Axis System of generated model")]
        public int VerticalAxis { get; set; }

        ///
        /// <summary>
        /// While importing Staad Analytical model this option specifies whether heal the Analytical model
        /// or not to generate Physical model. The default value will be zero which will indicate heal the model.
        /// </summary>
        ///
        [Option('h', "healing", Default = 0, HelpText = "Heal Staad Analytical model to generate Physical model")]
        public int EnableHealing { get; set; }
        ///
        /// <summary>
        /// While importing Staad Analytical model this option specifies whether the standard will be in SI or Engineering
        /// Default will be English
        /// </summary>
        ///
        [Option('u', "unit", Default = 0, HelpText = "Unit System")]
        public int UnitSystem { get; set; }
        ///
        /// <summary>
        /// This is an optional value. At present it has been used to provide the message strings while creating log file.
        /// </summary>
        ///
        [Option('n',"LNG",Default ="en",HelpText = "Language")]
        public string Language
        {
            // When no language is passed, "en" is used to pick the message strings for the log
            // file.
            get; set;
        }
        /// <summary>
        /// No default is given, so this stays null when the option is omitted.
        /// </summary>
        [Option('x', "CNXTAG", HelpText = "Config file path")]
        public string ConfigFilePath
        {
            get; set;
        }
        ///
        /// <summary>
        /// This interface indicates what database to use, 0 for SPC - Prismatic, 1 for STAAD Pro Section DB.
        /// </summary>
        ///
        [Option('d', "SProDB", HelpText = "STAAD.Pro Section DB")]
        public int SProDatabase
        {
            // No default is given, so omitting the option leaves the int at 0, the SPC catalog.
            // The catalog option is still required by the parser even when 1 selects the STAAD.Pro
            // section database.
            get; set;
        }
    }
}
