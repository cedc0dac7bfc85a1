/*
 * Console entry point. It reads F (input file), O (output file) and Pause from the command line
 * and can wait for a key. When the input file exists, it runs StdpReader and uses its result as
 * the process exit code. A missing file, or any exception raised inside the try block, sets the
 * exit code to -1. On every path through that block, finally disposes Singleton.Instance when it
 * is set.
 */
using System;
using IO = System.IO;
using General.Core;
using Bentley.LorneRia.Services.Database;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.SPPM.StdpConverter
{
	class Program
	{
		static void Main()
		{
			Console.WriteLine($"----------------------------------------------");
			Console.WriteLine($"  STDP Database Converter Application");
			Console.WriteLine($"----------------------------------------------");

			// The English base unit system is set before any conversion starts.
			BaseUnitSystem.Set("StdpConverter", UnitSystems.English);
			var cmdLine = new CommandLineParameters();
			string fileName = null;
			string outputFile = null;
			var pauseEnabled = false;
			if (cmdLine.Contains("F"))
				fileName = cmdLine.Parameter("F");
			if (cmdLine.Contains("O"))
				outputFile = cmdLine.Parameter("O");
			if (cmdLine.Contains("Pause"))
				pauseEnabled = bool.Parse(cmdLine.Parameter("Pause"));
			Console.WriteLine();
			Console.WriteLine($"Converting '{fileName}' -> '{outputFile}'");
			Console.WriteLine();

			if (pauseEnabled)
			{
				Console.Write($"Press any key to continue...");
				System.Console.ReadKey(true);
				System.Console.WriteLine();
			}

			try
			{
				// File.Exists returns false for a null name, so leaving out F leads to the
				// does-not-exist branch.
				if (IO.File.Exists(fileName))
				{
					var reader = new StdpReader(fileName, outputFile);
					Environment.ExitCode = reader.Run();
				}
				else
				{
					System.Console.WriteLine($"File '{fileName}' does not exist.");
					System.Console.WriteLine();
					Environment.ExitCode = -1;
				}

				System.Console.WriteLine();
				System.Console.Write($"Finished...");
			}
			catch (Exception e)
			{
				System.Console.WriteLine(e.Message);
				Environment.ExitCode = -1;
			}
			finally
			{
				Singleton.Instance?.Dispose();
			}
		}
	}
}
