// Stand-in for CM2 MeshTools' SOperatingModeType (the quad mesher's settings), which is not served.
public class SOperatingModeType
{
    public enum EBasicModeType
    {
        MESH_MODE = 0,
        REGULARIZE_MODE = 1,
        CONVEX_HULL_MODE = 2
    }

    public SOperatingModeType(uint optimLevel, double minQuadQuality, EBasicModeType basicMode)
    {
        OptimLevel = optimLevel;
        MinQuadQuality = minQuadQuality;
        BasicMode = basicMode;
    }

    public uint OptimLevel { get; }

    public double MinQuadQuality { get; }

    public EBasicModeType BasicMode { get; }
}
