namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// The property ids of HorizontalGussetBBB_VM's column and beam fields, named by property.
    /// A field whose id the view model gives as a number elsewhere (its list, article list or twin zone)
    /// keeps it; else the id follows the zone's numbering (id = OrderIndex + the zone's offset) or its
    /// active-check list; else it is numbered on, so that no two fields of the view model share one.
    /// </summary>
    internal static class ConnectionDatabaseParameters
    {
        public const int ColumnSection = 1;
        public const int RightBraceSection = 4;
        public const int GussetThickness = 11;
        public const int ColumnMaterial = 2;
        public const int RightBraceMaterial = 5;
        public const int GussetMaterial = 12;
        public const int ColumnSetback = 3;
        public const int RightBraceSkewAngle = 6;
        public const int GussetJointClearanceBeamSide = 13;
        public const int RightBraceSetback = 7;
        public const int GussetJointClearanceGirderSide = 14;
        public const int RightBraceLongLegOnGusset = 8;
        public const int GussetSingleBeamGussetBeamSideLength = 15;
        public const int RightBraceTopConnected = 9;
        public const int GussetSingleBeamGussetColumnSideLength = 16;
        public const int RightBraceBraceInvert = 10;
        public const int GussetBeamSideDistanceToConnector = 17;
        public const int GussetGirderSideDistanceToConnector = 18;
        public const int GussetConsiderDiagonalCutOnBraceSide = 19;
        public const int GussetConsiderDiagonalCutOnGirderSide = 20;
        public const int GussetDistanceExternalCutToBolts = 21;
        public const int GussetDistanceInsideCutToBolts = 22;
    }
}
