namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// The property ids of HorizontalGussetBBB_VM's column and beam fields, named by property. Where the view model gives a
    /// property's id as a number elsewhere, the constant takes it; the others follow on from the view
    /// model's highest id, in field order, so that no two fields of the view model share one.
    /// </summary>
    internal static class ConnectionDatabaseParameters
    {
        public const int ColumnSection = 136;
        public const int RightBraceSection = 137;
        public const int GussetThickness = 138;
        public const int ColumnMaterial = 139;
        public const int RightBraceMaterial = 140;
        public const int GussetMaterial = 141;
        public const int ColumnSetback = 142;
        public const int RightBraceSkewAngle = 143;
        public const int GussetJointClearanceBeamSide = 144;
        public const int RightBraceSetback = 145;
        public const int GussetJointClearanceGirderSide = 146;
        public const int RightBraceLongLegOnGusset = 147;
        public const int GussetSingleBeamGussetBeamSideLength = 148;
        public const int RightBraceTopConnected = 149;
        public const int GussetSingleBeamGussetColumnSideLength = 150;
        public const int RightBraceBraceInvert = 151;
        public const int GussetBeamSideDistanceToConnector = 152;
        public const int GussetGirderSideDistanceToConnector = 153;
        public const int GussetConsiderDiagonalCutOnBraceSide = 154;
        public const int GussetConsiderDiagonalCutOnGirderSide = 155;
        public const int GussetDistanceExternalCutToBolts = 156;
        public const int GussetDistanceInsideCutToBolts = 157;
    }
}
