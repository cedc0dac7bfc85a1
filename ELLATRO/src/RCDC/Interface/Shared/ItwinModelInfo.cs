/*
 * Keeps model and project identifiers, plus a model offset, in static fields shared by the whole
 * process, and exchanges them as semicolon-separated strings. Setting ModelInfo overwrites all
 * eight fields at once, and reading it joins them back in the same order.
 */
using Microsoft.VisualBasic;
using System;
using System.Runtime.CompilerServices;

namespace ELLATRO.RCDC.Interface.Shared
{
    public class ItwinModelInfo
    {
        internal static string m_repositoryPath;
        internal static string m_projectId;
        internal static string m_projectName;
        internal static string m_iModelId;
        internal static string m_iModelName;
        internal static string m_modelId;
        internal static string m_modelName;
        internal static string m_modelDescription;
        internal static double[] m_modelOffset;

        public static string ModelInfo
        {
            get
            {
                // Null fields concatenate as empty text, so "a;b" stored and read back gives
                // "a;b;;;;;;".
                return m_repositoryPath + ";" + m_projectId + ";" + m_projectName + ";" + m_iModelId + ";" + m_iModelName + ";" + m_modelId + ";" + m_modelName + ";" + m_modelDescription;
            }
            set
            {              
                string[] split = value.Split(';');
                // Input with fewer than eight parts is padded with nulls so indexes 0 to 7 exist.
                // Any parts beyond the eighth are ignored.
                if (split.Length <= 8)
                {
                    Array.Resize(ref split, 8);
                }
                m_repositoryPath = split[0];
                m_projectId = split[1];
                m_projectName = split[2];
                m_iModelId = split[3];
                m_iModelName = split[4];
                m_modelId = split[5];
                m_modelName = split[6];
                m_modelDescription = split[7];
            }
        }
        /// <summary>
        /// Write-only: it fills m_modelOffset, and nothing here reads it back.
        /// </summary>
        public static string ModelOffset
        {
            set
            {
                string[] split = value.Split(';');
                if (split.Length <= 4)
                {
                    Array.Resize(ref split, 4);
                }
                // Always makes the array exactly four long, creating it on first use.
                Array.Resize(ref m_modelOffset, 4);
                for (int i = 0; i < m_modelOffset.Length; i++)
                {
                    // Conversion.Val reads the leading numeric part, so "1.5;2;0;3" gives 1.5, 2,
                    // 0, 3.
                    m_modelOffset[i] = Conversion.Val(split[i]);
                }
            }
        }
    }
}
