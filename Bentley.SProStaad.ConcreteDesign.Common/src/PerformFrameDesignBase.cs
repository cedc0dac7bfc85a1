namespace Bentley.SProStaad.ConcreteDesign.Common
{
    /// <summary>
    /// The base design driver for each code. Each Code driver will inherit this and perform design for provided frame
    /// </summary>
    public abstract class PerformFrameDesignBase
    {

        #region BasicMethods
        /// <summary>
        /// The driver argument is not stored here. Derived solvers keep it themselves if they need
        /// it.
        /// </summary>
        public PerformFrameDesignBase(FrameDesignDriverBase designDriver)
        {
         }
        #endregion


        #region AbstractMethods
        /// <summary>
        /// The driver calls SetFrameInfo for every frame, then Design once, then
        /// ExtractDesignResults for every frame, then ClearResults.
        /// </summary>
        public abstract void SetFrameInfo(FrameDesignInfoBase FrameInfo);
        public abstract void Design();
        public abstract void ExtractDesignResults(FrameDesignInfoBase FrameInfo);
        public abstract void ClearResults();


        #endregion
    }
}
