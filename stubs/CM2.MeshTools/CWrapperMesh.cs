// Stand-in for CM2 MeshTools' CWrapperMesh (the licensed quadrangle mesher), which is not served.
// Its licence check stays in force: this stand-in refuses every registration, and meshing without
// one is refused too.
using System;

public class CWrapperMesh
{
    private SOperatingModeType m_mode;

    public void Registration(string licensee, string key)
    {
        throw new InvalidOperationException("CM2 MeshTools: registration refused for \"" + licensee + "\" (no licence here).");
    }

    public void AssignOperatingMode(SOperatingModeType mode)
    {
        m_mode = mode;
    }

    public void MeshRun(SDataType data, CDense2D<double> pos, CDense2D<uint> connectM)
    {
        // No registration ever succeeds here.
        data.ErrorCode = SDataType.EErrorType.SDT_LICENSE_ERROR;
        throw new InvalidOperationException("CM2 MeshTools: the mesher is not registered.");
    }
}
