// Stand-in for CM2 MeshTools' SDataType (the mesher's input/output record: node coordinates,
// boundary edges and the error code of the last run), which is not served.
public class SDataType
{
    public enum EErrorType
    {
        SDT_NO_ERROR = 0,
        SDT_LICENSE_ERROR
    }

    public SDataType(CDense2D<double> pos, CDense2D<uint> connectB)
    {
        Pos = pos;
        ConnectB = connectB;
    }

    public CDense2D<double> Pos { get; }

    public CDense2D<uint> ConnectB { get; }

    public EErrorType ErrorCode { get; set; }
}
