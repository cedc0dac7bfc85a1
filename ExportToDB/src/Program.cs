/*
 * Command-line entry that converts Access files (.mdb, .accdb) to SQLite (.db) and SQLite back to
 * Access, choosing the mode from the number of arguments. With one argument it converts a single
 * file and writes the output beside it with the extension swapped. With two it takes a source and
 * a target file or directory, which CheckFiles validates. With three it takes a directory plus
 * source and target extensions and writes the results into that same directory. With four it takes
 * a source directory, a target directory and the two extensions. The directory modes put their
 * choices in static fields, which ProcessDirectory reads, so those fields must be set before it
 * runs.
 */
using Bentley.Staad.CrashReporting.Managed;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ExportToDB
{
    class Program
    {
        //For directory path
        static string comp = "", compt = "", typecheck = "", TargetDir = "";

        //For file path
        static string sourceExt = "", targetExt = "";
        /// <summary>
        /// Direction for directory mode: 0 means none was chosen, 1 means Access to SQLite through
        /// GenerateSQLite, and 2 means SQLite to Access through GenerateMDB. In both cases
        /// typecheck carries the Access format.
        /// </summary>
        static int Export = 0;
        /// <summary>
        /// srcFilePath comes from the arguments and CheckFiles rewrites it as an absolute path.
        /// srcFileName is filled only when the target is a directory.
        /// </summary>
        static string  srcFilePath = "", srcFileName = "";
        /// <summary>
        /// CheckFiles may rewrite this into a full file path inside the target or source directory.
        /// </summary>
        static string targetFilePath = "";

        //Error messages
        static string extErrorMsg = "Kindly Provide the Correct File extensions as ('mdb','db','accdb') ";
        static string srcErrorMsg = "Provided Source File does not exists. Kindly Provide Correct Source File Path ('mdb','db','accdb') ";
        static string mdbaccdbErrorMsg = "Can't Convert mdb to accdb or accdb to mdb";

        /// <summary>
        /// These are the accepted extensions, without the dot. Every check against them ignores
        /// case.
        /// </summary>
        static string[] extensions = { "mdb", "accdb", "db" };
        /// <summary>
        /// Prints an error and converts nothing when an argument count other than one to four is
        /// given or a check fails. In every case it ends by waiting on Console.Read.
        /// </summary>
        static void Main(string[] args)
        {
            // The handler is registered before any work starts, so an unhandled exception anywhere
            // below reaches the crash report.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_OnUnhandledException;
            if (args.Length == 1)
            {
                srcFilePath = args[0];

                // With 1, CheckFiles validates only the source and sets sourceExt.
                if (CheckFiles(1))
                {
                    //Export from Accdb, Mdb to Sqlite
                    if (sourceExt.Equals("mdb", StringComparison.OrdinalIgnoreCase) || sourceExt.Equals("accdb", StringComparison.OrdinalIgnoreCase))
                    {
                        targetExt = "db";
                        // For example, C:\data\a.mdb becomes C:\data\a.db.
                        targetFilePath = Path.ChangeExtension(srcFilePath, targetExt);
                        GenerateSQLite sql = new GenerateSQLite();
                        sql.Export(srcFilePath, targetFilePath, sourceExt);
                    }
                    //Export from Sqlite to Mdb
                    else if (sourceExt.Equals("db", StringComparison.OrdinalIgnoreCase))
                    {
                        // In one-argument mode a .db source always becomes an .mdb file; the other
                        // target format needs the two-argument form.
                        targetExt = "mdb";
                        targetFilePath = Path.ChangeExtension(srcFilePath, targetExt);
                        GenerateMDB mdb = new GenerateMDB();
                        mdb.Export(srcFilePath, targetFilePath, targetExt);
                    }
                }
            }
            else if (args.Length == 2)
            {
                srcFilePath = args[0];
                targetFilePath = args[1];

                // With 2, CheckFiles also resolves targetFilePath and sets targetExt, which is
                // passed on below as the Access format.
                if (CheckFiles(2))
                {
                    //Export from Accdb, Mdb to Sqlite
                    if (sourceExt.Equals("mdb", StringComparison.OrdinalIgnoreCase) || sourceExt.Equals("accdb", StringComparison.OrdinalIgnoreCase))
                    {
                        GenerateSQLite sql = new GenerateSQLite();
                        sql.Export(srcFilePath, targetFilePath, sourceExt);
                    }
                    //Export from Sqlite to Mdb 
                    else if (sourceExt.Equals("db", StringComparison.OrdinalIgnoreCase))
                    {
                        GenerateMDB mdb = new GenerateMDB();
                        mdb.Export(srcFilePath, targetFilePath, targetExt);
                    }
                }
            }
            else if (args.Length == 3)
            {
                if (Directory.Exists(args[0]))
                {
                    // This comparison is case-sensitive, unlike the extension checks that follow.
                    if (args[1] == args[2])
                    {
                        Console.WriteLine("Error cannot export " + args[1] + " to " + args[2]);
                    }
                    else if ((args[1].Equals("mdb", StringComparison.OrdinalIgnoreCase) && args[2].Equals("accdb", StringComparison.OrdinalIgnoreCase))
                        || (args[2].Equals("mdb", StringComparison.OrdinalIgnoreCase) && args[1].Equals("accdb", StringComparison.OrdinalIgnoreCase)))
                    {
                        Console.WriteLine(mdbaccdbErrorMsg);
                    }
                    else if (args[1].Equals("mdb", StringComparison.OrdinalIgnoreCase) || args[1].Equals("db", StringComparison.OrdinalIgnoreCase) || args[1].Equals("accdb", StringComparison.OrdinalIgnoreCase))
                    {
                        if (args[2].Equals("mdb", StringComparison.OrdinalIgnoreCase) || args[2].Equals("db", StringComparison.OrdinalIgnoreCase) || args[2].Equals("accdb", StringComparison.OrdinalIgnoreCase))
                        {

                            // Only these four source and target pairs set a direction. mdb to
                            // accdb in either order was already refused above.
                            if (args[1].Equals("mdb", StringComparison.OrdinalIgnoreCase) && args[2].Equals("db", StringComparison.OrdinalIgnoreCase))
                            {
                                typecheck = "mdb";
                                Export = 1;
                            }
                            else if (args[1].Equals("accdb", StringComparison.OrdinalIgnoreCase) && args[2].Equals("db", StringComparison.OrdinalIgnoreCase))
                            {
                                typecheck = "accdb";
                                Export = 1;
                            }
                            else if (args[1].Equals("db", StringComparison.OrdinalIgnoreCase) && args[2].Equals("mdb", StringComparison.OrdinalIgnoreCase))
                            {
                                typecheck = "mdb";
                                Export = 2;
                            }
                            else if (args[1].Equals("db", StringComparison.OrdinalIgnoreCase) && args[2].Equals("accdb", StringComparison.OrdinalIgnoreCase))
                            {
                                typecheck = "accdb";
                                Export = 2;
                            }
                            comp = args[1].ToString();
                            compt = args[2].ToString();
                            // In three-argument mode the outputs go into the source directory
                            // itself.
                            TargetDir = args[0];
                            ProcessDirectory(args[0]);
                        }
                        else
                        {
                            Console.WriteLine(extErrorMsg);
                        }
                    }
                    else
                    {
                        Console.WriteLine(extErrorMsg);
                    }
                }
                else
                {
                    Console.WriteLine("Kindly Provide a Correct Directory Path");
                }
            }
            else if (args.Length == 4)
            {
                if (Directory.Exists(args[0]))
                {
                    // A missing target directory is created. In both branches TargetDir becomes
                    // args[1].
                    if (!Directory.Exists(args[1]))
                    {
                        Directory.CreateDirectory(args[1]);
                        TargetDir = args[1];
                    }
                    else
                    {
                        TargetDir = args[1];
                    }
                    if (args[2] == args[3])
                    {
                        Console.WriteLine("Error cannot export " + args[2] + " to " + args[3]);
                    }
                    else if ((args[2].Equals("mdb", StringComparison.OrdinalIgnoreCase) && args[3].Equals("accdb", StringComparison.OrdinalIgnoreCase))
                        || (args[3].Equals("mdb", StringComparison.OrdinalIgnoreCase) && args[2].Equals("accdb", StringComparison.OrdinalIgnoreCase)))
                    {
                        Console.WriteLine(mdbaccdbErrorMsg);
                    }
                    else if (args[2].Equals("mdb", StringComparison.OrdinalIgnoreCase) || args[2].Equals("db", StringComparison.OrdinalIgnoreCase) || args[2].Equals("accdb", StringComparison.OrdinalIgnoreCase))
                    {
                        if (args[3].Equals("mdb", StringComparison.OrdinalIgnoreCase) || args[3].Equals("db", StringComparison.OrdinalIgnoreCase) || args[3].Equals("accdb", StringComparison.OrdinalIgnoreCase))
                        {
                            if (args[2].Equals("mdb", StringComparison.OrdinalIgnoreCase) && args[3].Equals("db", StringComparison.OrdinalIgnoreCase))
                            {
                                typecheck = "mdb";
                                Export = 1;
                            }
                            else if (args[2].Equals("accdb", StringComparison.OrdinalIgnoreCase) && args[3].Equals("db", StringComparison.OrdinalIgnoreCase))
                            {
                                typecheck = "accdb";
                                Export = 1;
                            }
                            else if (args[2].Equals("db", StringComparison.OrdinalIgnoreCase) && args[3].Equals("mdb", StringComparison.OrdinalIgnoreCase))
                            {
                                typecheck = "mdb";
                                Export = 2;
                            }
                            else if (args[2].Equals("db", StringComparison.OrdinalIgnoreCase) && args[3].Equals("accdb", StringComparison.OrdinalIgnoreCase))
                            {
                                typecheck = "accdb";
                                Export = 2;
                            }
                            comp = args[2].ToString();
                            compt = args[3].ToString();
                            ProcessDirectory(args[0]);
                        }
                        else
                        {
                            Console.WriteLine(extErrorMsg);
                        }
                    }
                    else
                    {
                        Console.WriteLine(extErrorMsg);
                    }
                }
                else
                {
                    Console.WriteLine("Kindly Provide a Correct Directory Path");
                }
            }
            else
            {
                Console.WriteLine("Kindly Provide Correct number of arguments");
            }

            // Waits for input so the console output stays visible before the program exits.
            Console.Read();
        }

        /// <summary>
        /// Passes any unhandled exception object to CrashReport.Create.
        /// </summary>
        private static void CurrentDomain_OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
             CrashReport.Create((Exception)e.ExceptionObject);
        }

        /// <summary>
        /// Converts each file directly in sourceDirectory whose extension matches comp, ignoring
        /// case; subdirectories are not searched. The output name keeps the text before the first
        /// dot and adds compt. For example, beam.v2.mdb with compt "db" becomes TargetDir\beam.db.
        /// </summary>
        public static void ProcessDirectory(string sourceDirectory)
        {
            int matchingFiles = 0;
            foreach (String f in Directory.GetFiles(sourceDirectory))
            {
                if (Path.GetExtension(f).Equals("." + comp, StringComparison.OrdinalIgnoreCase))
                {
                    matchingFiles++;
                    string strname, outputPath;
                    string componentname = Path.GetFileName(f);
                    int firstDot = componentname.IndexOf('.');
                    strname = componentname.Substring(0, firstDot);
                    // A backslash is added only when missing. Because TargetDir is static, later
                    // files see it already present.
                    if (TargetDir[TargetDir.Length - 1] != '\\')
                    {
                        TargetDir += "\\";
                    }
                    outputPath = TargetDir + strname + "." + compt;
                    if (Export == 1)
                    {
                        GenerateSQLite sql = new GenerateSQLite();
                        sql.Export(f, outputPath, typecheck);
                    }
                    else if (Export == 2)
                    {
                        GenerateMDB mdb = new GenerateMDB();
                        mdb.Export(f, outputPath, typecheck);
                    }
                }

            }
            // Only files that match are counted, so the message also appears when the folder
            // holds files of other types.
            if (matchingFiles == 0)
            {
                Console.WriteLine("No matching file found to convert");
            }
        }

        /// <summary>
        /// Validates srcFilePath and, for two arguments, targetFilePath, and sets sourceExt and
        /// targetExt along the way. It returns false after printing a message for the first failed
        /// check. Any exception, such as one from an invalid path, is printed and also gives false.
        /// </summary>
        public static bool CheckFiles(int numOfArgs)
        {
            try
            {
                srcFilePath = Path.GetFullPath(srcFilePath);
                if (File.Exists(srcFilePath))
                {
                    // Remove(0, 1) strips the leading dot, so ".mdb" becomes "mdb". A source with
                    // no extension makes Remove throw, and the catch returns false.
                    sourceExt = Path.GetExtension(srcFilePath).Remove(0, 1);
                    if (extensions.Contains(sourceExt, StringComparer.OrdinalIgnoreCase))
                    {
                        if (numOfArgs == 2)
                        {
                            if (Directory.Exists(targetFilePath))
                            {
                                srcFileName = Path.GetFileNameWithoutExtension(srcFilePath);
                                // When the target is an existing directory, the output takes the
                                // source's name and the opposite format: "db" gives "mdb", and any
                                // other source gives "db".
                                targetExt = (sourceExt == "db" ? "mdb" : "db");
                                targetFilePath = Path.Combine(targetFilePath, srcFileName + "." + targetExt);
                            }
                            else
                            {
                                var targetDirectory = Path.GetDirectoryName(targetFilePath);
                                if (string.IsNullOrWhiteSpace(targetDirectory))
                                {
                                    targetDirectory = Path.GetDirectoryName(srcFilePath);
                                    // A bare file name is placed beside the source. For example,
                                    // "out.db" with source C:\data\a.mdb becomes C:\data\out.db.
                                    targetFilePath = Path.Combine(targetDirectory, targetFilePath);
                                }

                                if (Directory.Exists(targetDirectory))
                                {
                                    targetExt = Path.GetExtension(targetFilePath);
                                    if (string.IsNullOrWhiteSpace(targetExt))
                                    {
                                        Console.WriteLine("Kindly Provide Correct Target File Path ('mdb','db','accdb') ");
                                        return false;
                                    }
                                    // The dot is stripped here too, so the extension can be
                                    // compared with the extensions list and with sourceExt.
                                    targetExt = targetExt.Remove(0, 1);
                                    if (!extensions.Contains(targetExt, StringComparer.OrdinalIgnoreCase))
                                    {
                                        Console.WriteLine("Kindly Provide Correct Target File Extension ('mdb','db','accdb') ");
                                        return false;
                                    }
                                    if (sourceExt.Equals(targetExt, StringComparison.OrdinalIgnoreCase))
                                    {
                                        Console.WriteLine("Provided Source and Target Database types are same!");
                                        return false;
                                    }
                                    if ((sourceExt.Equals("mdb", StringComparison.OrdinalIgnoreCase) && targetExt.Equals("accdb", StringComparison.OrdinalIgnoreCase))
                                        || (targetExt.Equals("mdb", StringComparison.OrdinalIgnoreCase) && sourceExt.Equals("accdb", StringComparison.OrdinalIgnoreCase)))
                                    {
                                        Console.WriteLine(mdbaccdbErrorMsg);
                                        return false;
                                    }
                                }
                                else
                                {
                                    Console.WriteLine("Incorrect Target File Path as provided Target Directory does not exists.");
                                    return false;
                                }
                            }
                        }
                    }
                    else
                    {
                        Console.WriteLine(extErrorMsg);
                        return false;
                    }
                }
                else
                {
                    Console.WriteLine(srcErrorMsg);
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return false;
            }
        }
    }
}
