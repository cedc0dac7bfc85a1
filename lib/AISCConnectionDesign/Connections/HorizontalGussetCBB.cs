namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The property ids of the horizontal brace gusset at a column with beams (IHorizontalGussetCBB)
    /// that HorizontalGussetCBB_VM names as BindableSymbols: the id its editor's attributes and
    /// IsActive calls share for that field. Each id is the literal id that names the same field
    /// elsewhere in the view model; where none does, the id numbers on from its zone's ids in
    /// OrderIndex order, unique within the view model.
    /// </summary>
    public static class HorizontalGussetCBB
    {
        public static class BindableSymbols
        {
            public const int RightBeamSection = 13;
            public const int RightBeamMaterial = 14;
            public const int RightBeamSetback = 15;
            public const int RightBeamHorizontalEccentricity = 16;
            public const int FrontBeamSection = 17;
            public const int FrontBeamMaterial = 18;
            public const int FrontBeamSetback = 19;
            public const int FrontBeamHorizontalEccentricity = 20;
            public const int FrontRightBraceSection = 21;
            public const int FrontRightBraceMaterial = 22;
            public const int FrontRightBraceSkewAngle = 23;
            public const int FrontRightBraceSetback = 24;
            public const int FrontRightBraceLongLegOnGusset = 25;
            public const int FrontRightBraceTopConnected = 26;
            public const int FrontRightBraceBraceInvert = 27;
            public const int FrontRightGussetThickness = 28;
            public const int FrontRightGussetMaterial = 29;
            public const int FrontRightGussetColumnClearance = 30;
            public const int FrontRightGussetBeamClearance = 31;
            public const int FrontRightGussetK1VOffsetTopLeft = 32;
            public const int FrontRightGussetK1VOffsetTopRight = 33;
            public const int FrontRightGussetK1VOffsetBottomLeft = 34;
            public const int FrontRightGussetK1VOffsetBottomRight = 35;
            public const int FrontRightSkewRemoveHeight = 36;
            public const int FrontRightBendLineMethod = 37;
            public const int FrontRightTopRightCutLength = 38;
            public const int FrontRightTopLeftCutLength = 39;
            public const int FrontRightSkewRemoveUn = 40;
        }
    }
}
