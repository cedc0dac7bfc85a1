using System;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.SteelDesign.Attributes
{
    /// <summary>
    /// Determines ID assigned to class encapsulating task of design sufficiency.
    /// </summary>
    [AttributeUsageAttribute(AttributeTargets.Property, AllowMultiple = false)]
    public class EffectIDAttribute : System.Attribute
    {
        /// <summary>
        /// AllowMultiple is false, so a property carries at most one ID. The string is stored
        /// exactly as passed, null included.
        /// </summary>
        private readonly string mID;

        /// <summary>
        /// Constructor with explicit ID initialization.
        /// </summary>
        /// <param name="ID">
        /// Effect ID to store for label to identify subtask.
        /// </param>
        public EffectIDAttribute(string ID)
        {
            mID = ID;
        }

        /// <summary>
        /// Stored label for subtask design with enum formula.
        /// </summary>
        public string ID
        {
            get { return mID; }
        }
    }
}
