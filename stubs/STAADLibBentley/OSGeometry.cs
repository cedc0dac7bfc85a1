// Stand-in for the desktop program's automation type library (STAADLibBentley): the geometry object (nodes, members, plates, surfaces, groups); the members 096 calls, bound by name.
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    /// <summary>
    /// Members returning int give -115 through UnlicensedObject and change nothing, and the five
    /// returning a string throw a COMException with that code. The real object reads and edits the
    /// open model, so its GetNodeCount, for one, returns the number of nodes.
    /// </summary>
    [ComImport]
    [Guid("DB669C26-3DC4-4CDD-9791-D5EC9DF05F5B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OSGeometry
    {
        int SetUpdateMode(int bDoUpdate);
        int IsZUp();
        int GetNodeCount();
        int GetNodeListAll(ref object nodes, ref object xCoords, ref object yCoords, ref object zCoords);
        int GetNodeCoordinates(int nNodeNo, ref double pfCoordX, ref double pfCoordY, ref double pfCoordZ);
        int GetMemberCount();
        string GetMemberUniqueID(int nMemberNo);
        int SetMemberUniqueID(int nMemberNo, string szName);
        int GetBeamListAll(ref object olist, ref object nodeAlist, ref object nodeBlist);
        int GetPlateCount();
        string GetPlateUniqueID(int nPlateNo);
        int GetPlateListAll(ref object olist, ref object nodeAlist, ref object nodeBlist, ref object nodeClist, ref object nodeDlist);
        int GetPhysicalMemberCount();
        int GetPhysicalMemberList(ref object opMembNos);
        string GetPhysicalMemberUniqueID(int pMemNo);
        int GetParametricSurfaceCount();
        int GetParametricSurfaceInfo(int surfaceNo, ref string strName, ref int nVertices, ref double meshsize, ref int iDivOpt, ref int method, ref int isquad, ref int originNode, ref int nodeOnXAxis, ref int nodeTowardsYAxis, ref int nCircularOpenings, ref int nPolygonalOpening, ref int nCicularRegions, ref int nPolygonalRegions, ref int nDensityPoints, ref int nDensityLines);
        string GetParametricSurfaceUniqueID(string szName);
        int GetAnalyticalMemberCountForPhysicalMember(int pMemNo);
        int GetAnalyticalMembersForPhysicalMember(int pMembNo, int beamCount, ref object obeamNos);
        int CreateNode(int id, double xValue, double yValue, double zValue);
        int SetNodeCoordinate(int id, double xValue, double yValue, double zValue);
        int SetNodeUniqueID(int nodeID, string guid);
        string GetNodeUniqueID(int nodeID);
        int GetDiaphragmCount();
        int GetDiaphragmInfo(int iDiagphragmIndex, ref int diagNo, ref int diaphragmType, ref int nControlNode, ref int dependentNodeCount, ref double height);
        int GetDiaphragmNodeList(int iDiagphragmIndex, ref object varDependentNodeArray);
        int DefineDiaphragmByNodeList(int diagNo, int nControlNode, int rigidity, int dependentNodeCount, object varDependentNodeArray);
        int DeleteDiaphragm(int diagNo);
        int CreateBeam(int nBeamNo, int nNodeA, int nNodeB);
        int DeleteNode(int nNodeNo);
        int DeleteBeam(int nBeamNo);
        int DeletePlate(int nPlateNo);
        int DeletePhysicalMember(int physicalMemberNo);
        int DeleteParametricSurface(string szName);
        int CreatePhysicalMember(int phyMemID, int beamsCount, ref object oBeams);
        int SetPhysicalMemberUniqueID(int phyMemID, string guid);
        int CreatePlate(int id, int nd1, int nd2, int nd3, int nd4);
        int SetPlateUniqueID(int nPlateNo, string szName);
        int ClearParametricSurfaces();
        int CommitParametricSurfaces();
        int DefineParametricSurface(string szName, double size, MeshEdgeDivMethod iDivOpt, MeshMethod method, int isquad);
        int SetParametricSurfaceUniqueID(string szName, string szUID);
        int SetParametricSurfaceType(string szName, ParametricSurfaceType varType);
        int SetParametricSurfaceSubType(string szName, string szSubType);
        int DefineParametricSurfaceOrigin(string szName, int nOrigin, int nOnX, int nTowardsY);
        int DefineParametricSurfaceBoundary(string szName, int nPoints, object pointNos, object edgeDensities, object edgeDivs);
        int DefineParametricSurfaceCircularArea(string szName, double x, double y, double z, double r, int div, int density, int isOpening);
        int DefineParametricSurfaceDensityLine(string szName, double x1, double y1, double z1, int density1, double x2, double y2, double z2, int density2, int div);
        int DefineParametricSurfacePolygonalArea(string szName, int nPoints, object variantsX, object variantsY, object variantsZ, object pointDensities, object edgeDivs, int isOpening);
        int GetParametricSurfaceNoByName(string szName);
        int AddMeshToParametricSurface(int surfaceNo, int nodeCount, object nodeList, int plateCount, object plateList, int bValidate);
        int CreateGroup(GroupType nGroupType, string strGroupName);
        int UpdateGroup(string szGroupNames, int nFlag, int nEntity, ref object nEntityArray);
        int SelectMultipleNodes(object nNodeArray);
        int SelectMultipleBeams(object nBeamArray);
        int SelectMultiplePlates(object nPlateArray);
        int DeleteGroup(string strGroupName);
        int GetGroupCount(GroupType nGroupType);
        int GetGroupNames(GroupType nGroupType, ref object szGroupNames);
        int ClearNodeSelection();
        int ClearMemberSelection();
        int ClearPlateSelection();
    }
}
