namespace Bentley.SProStaad.ConcreteDesign.Common.Helpers
{
    /// <summary>
    /// Common declarations for SProStaad
    /// </summary>
    public sealed class CommonDeclaration
    {
        /// <summary>
        /// Delegate to report status messages
        /// </summary>
        /// <param name="progressStatus"></param>
        public delegate void ProgressStatusCallback(string progressStatus);

        /// <summary>
        /// The class holds only the nested delegate type; instances carry no state.
        /// </summary>
        public CommonDeclaration()
        {
        }
    }
}
