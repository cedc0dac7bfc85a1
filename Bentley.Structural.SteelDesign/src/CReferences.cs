/*
 * Ordered list of reference items collected during one calculation. Items are added only while
 * building. After FinishedBuilding the list is read by index or turned into text through an
 * IReferenceConverter, which maps each reference number to a string. HigherReferenceItem picks one
 * representative item by priority.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Bentley.Structural.Threading;

namespace Bentley.Structural.SteelDesign
{
    public class CReferences : ImmutableAfterBuiltObject
    {
        readonly List<CReference> m_references;

        /// <summary>
        /// Set by AllowDuplicateReferences, which is only allowed while still building.
        /// </summary>
        bool mAllowDuplicateReferences;

        /// <summary>
        /// CResultCalculator creates one for each tracked calculation.
        /// </summary>
        internal CReferences()
        {
            m_references = new List<CReference>();
            mAllowDuplicateReferences = false;
        }

        public CReference this[int index]
        {
            get
            {
                CheckFullyBuilt();
                return m_references[index];
            }
        }

        public int Count
        {
            get
            {
                CheckFullyBuilt();
                return m_references.Count;
            }
        }

        public void AllowDuplicateReferences()
        {
            CheckStillBuilding();
            mAllowDuplicateReferences = true;
        }

        public string ToText(int index, IReferenceConverter referenceConverter)
        {
            CheckFullyBuilt();
            return referenceConverter.ToString(m_references[index].Value);
        }

        public string ToTextSeparatedByComma(IReferenceConverter referenceConverter)
        {
            CheckFullyBuilt();
            var b = new StringBuilder();
            // Example: references that convert to "a", "b" and "c" give "a, b, c"; an empty list
            // gives an empty string.
            for (int i = 0; i < Count; i++)
            {
                if (i > 0)
                {
                    b.Append(", ");
                }
                b.Append(ToText(i, referenceConverter));
            }

            return b.ToString();
        }

        public string HigherReferenceToText(IReferenceConverter referenceConverter)
        {
            CheckFullyBuilt();

            CReference mainRef = HigherReferenceItem();
            if (mainRef == null)
            {
                // With no item of High, Medium or Low priority, the result is an empty string.
                return "";
            }
            else
            {
                return referenceConverter.ToString(mainRef.Value);
            }

        }

        public CReference HigherReferenceItem()
        {
            CheckFullyBuilt();
            // Priority order is High, then Medium, then Low, and within one priority the last
            // added item wins. Example: [Medium A, High B, High C] gives C; [Low D, Medium E]
            // gives E.
            CReference mainRef = LastEqualPriorityReference(EPriority.High) ??
               LastEqualPriorityReference(EPriority.Medium);
            if (mainRef == null)
            {
                mainRef = LastEqualPriorityReference(EPriority.Low);
            }

            return mainRef;
        }

        bool ReferenceExists(CReference reference)
        {
            // IndexOf uses default equality, which for CReference is object identity, so a
            // separate object with the same number and priority is not found.
            return !(this.m_references.IndexOf(reference) == -1);
        }

        internal void AddReference(CReference reference)
        {
            CheckStillBuilding();
            if (!mAllowDuplicateReferences)
            {
                ReferenceExists(reference);
            }

            m_references.Add(reference);
        }

        /// <summary>
        /// Scans the whole list and keeps the last match; null when no item has that priority.
        /// </summary>
        CReference LastEqualPriorityReference(EPriority Priority)
        {
            CReference result = null;
            foreach (var reference in m_references)
            {
                if (reference.Priority == Priority)
                {
                    result = reference;
                }
            }

            return result;
        }
    }
}
