namespace General.Core.Drawing
{
    /// <summary>
    /// Layer
    /// </summary>
    public class Layer : ILayer
    {
        /// <summary>
        /// The group field
        /// </summary>
        private readonly string mGroup;

        /// <summary>
        /// The name field
        /// </summary>
        private readonly string mName;

        /// <summary>
        /// Initializes a new instance of the <see cref="Layer"/> class.
        /// </summary>
        /// <param name="Group">The group.</param>
        /// <param name="Name">The name.</param>
        public Layer(string Group, string Name)
        {
            // Immutable; group and name are fixed at construction.
            mGroup = Group;
            mName = Name;
        }

        /// <summary>
        /// Gets the group.
        /// </summary>
        /// <value>
        /// The group.
        /// </value>
        public string Group
        {
            get { return mGroup; }
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name
        {
            get { return mName; }
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public string ID
        {
            // Joins group and name with a single space: group "Steel" and name "Beams" give "Steel
            // Beams".
            get { return string.Format("{0} {1}", mGroup, mName); }
        }
    }
}
