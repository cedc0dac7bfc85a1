/*
 * Keeps one process-wide count per omission kind. The keepers call Add each time they reject an
 * element, CleanOmissionLog resets all counts, and Save writes them out.
 */
using System.Collections.Generic;
using System.IO;

namespace Bentley.LorneRia.Services.ISM
{
    static class Omission
    {
        private static readonly Dictionary<EOmission, int> mLog = new Dictionary<EOmission, int>();
        public static void CleanOmissionLog()
        {
            mLog.Clear();
        }

        public static void Add(EOmission Omission)
        {
            if (mLog.ContainsKey(Omission))
            {
                mLog[Omission] = mLog[Omission] + 1;
            }
            else
            {
                mLog.Add(Omission, 1);
            }
        }

        /// <summary>
        /// Replaces any existing file and writes one Key=count line per recorded kind, for example
        /// SurfaceMemberNotPlanar=3, in dictionary enumeration order; kinds never added produce no
        /// line.
        /// </summary>
        public static void Save(string FileName)
        {
            if (File.Exists(FileName)) File.Delete(FileName);

            using (StreamWriter sr = File.CreateText(FileName))
            {
                foreach (KeyValuePair<EOmission, int> KeyValue in mLog)
                {
                    string text = KeyValue.Key.ToString() + "=" + KeyValue.Value.ToString();
                    sr.WriteLine(text);
                }
            }
        }
    }
}
