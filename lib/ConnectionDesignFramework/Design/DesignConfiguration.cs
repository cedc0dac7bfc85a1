namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// How the program runs a design: whether the design optimizes the joint.
    /// </summary>
    public class DesignConfiguration
    {
        public bool Optimization { get; set; }
    }
}
