namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// A design made by a registered design function for one joint and its loads: Optimize
    /// changes the joint's sizes until its checks pass, Report writes the checks to the designer's
    /// report.
    /// </summary>
    public interface IDesign
    {
        void Optimize();

        void Report();
    }
}
