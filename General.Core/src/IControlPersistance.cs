namespace General.Core
{
    /// <summary>
    /// Interface to be implemented by any control that is able to save its state,
    /// which can be saved to XML then restored back from XML.
    /// </summary>
    public interface IControlPersistance
    {
        #region Properties 

        /// <summary>
        /// Return name of control
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Get the version number of the state saved. Any changes to the state should make the version
        /// number different to avoid restore old/wrong information.
        /// </summary>
        uint Version { get; }

        #endregion

        #region Operations 

        /// <summary>
        /// Implementing control shall write its state to the provided IControlStateWriter
        /// </summary>
        /// <param name="Writer">IControlstateWriter</param>
        void SaveState(IControlStateWriter Writer);

        /// <summary>
        /// Implementing control shall restore its last saved state from the IControlStateReader
        /// </summary>
        /// <param name="Reader">IControlStateReader</param>
        void RestoreState(IControlStateReader Reader);

        #endregion
    }
}
