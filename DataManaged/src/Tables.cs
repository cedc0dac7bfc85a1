namespace DataManaged
{
    /// <summary>
    /// Names of the job database tables. Each member's name is the table name itself, so callers
    /// pass ToString() of a member where a table name is expected.
    /// </summary>
    public enum Tables
    {
        LoadDetails,
        CombinedLoadDetails,
        NodeLoadDetails,
        PointLoadDetails,
        QuadLoadDetails,
        CircularLoadDetails,
        LineLoadDetails,
        BeamLoadDetails,
        IrregularSurfaceLoadDetails,
        IsoFootDesignDetails,
        IsoFootOutputGrpDetails,
        JobNodeArrangeTable,
        CombFootDesignDetails,
        CCombinedFootOutputDetails,
        CCombinedFootPedReinf,
        CCombinedFootPedData,
        CombinedJobColumnOffset,
        PileCapDesignDetails,
        PilePositionDetails,
        StrapJobDefinitionTable,
        StrapFootDesignDetails,
        StrapFootOutputDetails,
        OctFootGeometryData,
        OctFootDesParamData,
        OctFootOutputDetails,
        MeshBoundary,
        MeshHeaderInfo,
        MeshCoordInfo,
        ftMatBoundary,
        PlateNodeCoord,
        ElementIncidence,
        MatCuttingInfo,
        MatBeamDesignInputs,
        PlatePropTable,
        ftMatPanelInfoTable,
        BeamOffsetDetails,
        BeamPropertyDetails,
        SpringDefDetails,
        MachineAxialForce,
        MachineDynamicForce,
        MachineGeometry,
        MachineLoadInfo,
        MachinePierGeometry,
        MachineSoilData,
        MiscLoadDetails,
        MiscLoadCombDetails,
        MiscAllowableLoadComb,
        MiscUltimateLoadComb,
        VersionInfo,
        ProjectDetails,
        ReviewHistory,
        NodeGeometry,
        PileGeometry,
        BeamGeometry,
        JobCodeDetails,
        StirrupInputAlongXAxis,
        StirrupInputAlongZAxis,
        LinearGridTableData,
        LinearGridTableDataX,
        LinearGridTableDataZ,
        RadialGridTableData,
        RadialGridTableDataRad
    }

    /// <summary>
    /// Kinds of general mode job. Callers hand the value on as an int.
    /// </summary>
    public enum BuildingJobType
    {
        IsolatedPadFooting = 0,
        CombinedPadFooting = 1,
        PileCap = 2,
        StrapFooting = 3,
        OctagonalPad = 4,
        Mat = 5,
        Machine = 6
    }
}
