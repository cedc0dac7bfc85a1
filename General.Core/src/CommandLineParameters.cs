using System;
using System.Collections.Generic;

namespace General.Core
{
    /// <summary>
    /// Class to read parameters and switches given in the command line when a program is runned
    /// </summary>
	public class CommandLineParameters
	{
		private readonly Dictionary<string,string> m_arguments;

		public CommandLineParameters()
		{
			string[] args = Environment.GetCommandLineArgs();
            
            // Names are matched ignoring case, so "/File" and "-file" share one key, and giving
            // either twice makes Add throw ArgumentException.
            m_arguments = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);

			// Arguments are read in name/value pairs; a last switch with no value gets an empty
			// string. args[0] is the program path and is skipped.
			for (int i = 1; i < args.Length; i += 2)  // args[0] is the program name
            {
                // See if a string is of form /argument or -argument and throw ArgumentException if not
                m_arguments.Add(GetArgumentName(args[i]), i + 1 < args.Length ? args[i + 1].Trim() : string.Empty); 
			}
		}

		private string GetArgumentName(string p)
		{
			if (p.Length < 2) throw new ArgumentException(string.Format("Invalid parameter: \"{0}\")", p));

			if (p[0] != '/' && p[0] != '-') throw new ArgumentException(string.Format("Invalid parameter \"{0}\". Parameters should start with / or -", p));

			return p.Substring(1);
		}

		public bool Contains(string argumentName)
		{
			return m_arguments.ContainsKey(argumentName);
		}

		/// <summary>
		/// Returns an empty string, not null, when the switch was not given.
		/// </summary>
		public string Parameter(string argumentName)
		{
            if (!m_arguments.TryGetValue(argumentName, out string ret))
                return string.Empty;
            
            return ret;
        }
	}
}
