namespace ConnectionDesignFramework.Forces.G
{
    /// <summary>
    /// A load table of a mitred knee: the V2M3Ax table's columns (axial force, shear V2 and moment M33 per load case).
    /// </summary>
    public interface ILoadsMitredKnee : ILoadsV2M3Ax
    {
    }
}
