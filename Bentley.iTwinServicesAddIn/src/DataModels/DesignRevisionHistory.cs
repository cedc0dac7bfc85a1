/*
 * Holds one revision entry (author, major and minor version, description) as plain in-memory
 * values, with no validation and no server calls. The public auto-properties are the storage, and
 * the explicit IDesignRevisionHistory members read and write those same properties, so a value set
 * through either view is seen by the other.
 */
using Api_2_0 = Bentley.iTwinServicesAddIn.Api_2_0;

namespace Bentley.iTwinServicesAddIn.DataModels
{
    internal class DesignRevisionHistory : Api_2_0.IDesignRevisionHistory
    {
        public string Author { get; set; }

        /// <summary>
        /// Major and minor are stored separately with no range or ordering check, so for example 2
        /// and 10 are kept exactly as given.
        /// </summary>
        public int MajorVersion { get; set; }

        public int MinorVersion { get; set; }

        public string Description { get; set; }

        #region IDesignRevisionHistory
        string Api_2_0.IDesignRevisionHistory.Author
        {
            get
            {
                return Author;
            }

            set
            {
                Author = value;
            }
        }

        int Api_2_0.IDesignRevisionHistory.MajorVersion
        {
            get
            {
                return MajorVersion;
            }

            set
            {
                MajorVersion = value;
            }
        }

        int Api_2_0.IDesignRevisionHistory.MinorVersion
        {
            get
            {
                return MinorVersion;
            }

            set
            {
                MinorVersion = value;
            }
        }

        string Api_2_0.IDesignRevisionHistory.Description
        {
            get
            {
                return Description;
            }

            set
            {
                Description = value;
            }
        }
        #endregion
    }
}
