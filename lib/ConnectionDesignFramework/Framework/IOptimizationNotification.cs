namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// Writes a design's optimized values back to its joint.
    /// </summary>
    public delegate void AfterOptimizationEvent();

    /// <summary>
    /// A design whose optimization changes the joint: the program calls AfterOptimization once
    /// IDesign.Optimize has run, before the connection reads the joint back.
    /// </summary>
    public interface IOptimizationNotification
    {
        AfterOptimizationEvent AfterOptimization { get; set; }
    }
}
