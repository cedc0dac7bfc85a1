namespace Bentley.Structural.Threading
{
    /// <summary>
    /// Base of objects that are filled in one phase and only read after FinishedBuilding. Setters call
    /// CheckStillBuilding and getters CheckFullyBuilt; a call in the wrong phase is an access
    /// violation, reported to AccessViolation. With no handler set the call goes on, because callers
    /// read objects they never finish (force lists) and read getters inside setters.
    /// </summary>
    public abstract class ImmutableAfterBuiltObject
    {
        private bool m_built;

        /// <summary>
        /// Called on every access violation of any ImmutableAfterBuiltObject, when set.
        /// </summary>
        public static AccessViolationHandler AccessViolation { get; set; }

        /// <summary>
        /// Ends the building phase. FinishedBuildingCalled runs once, before the object counts as built.
        /// </summary>
        public void FinishedBuilding()
        {
            CheckStillBuilding();
            if (m_built)
            {
                return;
            }

            FinishedBuildingCalled();
            m_built = true;
        }

        public void CheckFullyBuilt()
        {
            if (!m_built)
            {
                ReportViolation("Object read before FinishedBuilding");
            }
        }

        public void CheckStillBuilding()
        {
            if (m_built)
            {
                ReportViolation("Object changed after FinishedBuilding");
            }
        }

        /// <summary>
        /// Lets a derived object complete itself when building ends.
        /// </summary>
        protected virtual void FinishedBuildingCalled()
        {
        }

        private void ReportViolation(string violationType)
        {
            var handler = AccessViolation;
            if (handler != null)
            {
                handler(violationType, this);
            }
        }
    }
}
