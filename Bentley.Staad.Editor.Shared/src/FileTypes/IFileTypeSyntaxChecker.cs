namespace Bentley.Staad.Editor.Shared.FileTypes
{
    /// <summary>
    /// Contract for external services such as the syntax checker that might be required by 
    /// the implementer. The specifics are not provided since they are outside the scope of this
    /// framework and the implementer has to invoke the resource appropriately.
    /// </summary>
    public interface IFileTypeSyntaxChecker
    {
        /// <summary>
        /// Performs syntax checking on the document by invoking the external component that is
        /// shipped with the installation.
        /// </summary>
        /// <param name="documentName">The complete path name to the document.</param>
        /// <returns>Set to -1 when the syntax check failed otherwise 0</returns>
        int CheckSyntax(string documentName);
        /// <summary>
        /// This method lets the calling module know if the syntax check process has to be enabled for this
        /// file type or not.
        /// If this method returns false, then the calling module should not display the ribbon components that
        /// will enable access to the syntax check invocation.
        /// </summary>
        /// <returns>True or false. So long as an executable can be picked up during the checking it returns true.</returns>
        bool CanExecuteSyntaxCheck();
    }
}
