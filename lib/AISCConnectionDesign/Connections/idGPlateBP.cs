namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The property ids of the gusset plate at a column base (IGPlateBP) that GPlateBP_VM's first zones
    /// name by member: the id its editor's attributes and IsActive calls share for that field. Each id
    /// is the literal id that names the same field elsewhere in the view model; where none does, the id
    /// numbers on from its zone's ids in OrderIndex order, unique within the view model.
    /// </summary>
    public static class idGPlateBP
    {
        public const int FrictionCoefficientBetweenBasePlateAndConcrete = 13;
        public const int ConsiderStaggeredBoltsBraceFlangeAndWeb = 14;
        public const int ConsiderGussetsContributionInPlateDesign = 15;
        public const int IncludeGussetWeldInTensileForceCheck = 16;
        public const int PlateStrengthDueToTransvLoad = 17;
        public const int HoleDeformation = 18;
        public const int ShearedEdges = 19;
        public const int OptimizePlateThickness = 20;
        public const int OptimizationPlateMaxThickness = 21;
        public const int OptimizationPlateMinThickness = 22;
        public const int OptimizationPlateThicknessStep = 23;
        public const int OptimizeLongDim = 24;
        public const int OptimizationPlateMaxLongDim = 25;
        public const int OptimizationPlateMinLongDim = 26;
        public const int OptimizeTransvDim = 27;
        public const int OptimizationPlateMaxTransvDim = 28;
        public const int OptimizationPlateMinTransvDim = 29;
        public const int OptimizationPlateDimStep = 30;
        public const int OptimizeAnchorsDiameter = 31;
        public const int OptimizationMinAnchorEffectiveLength = 32;
        public const int ConserveDuringOptimization = 33;
        public const int HasURBrace = 34;
        public const int HasULBrace = 35;
        public const int ColumnSection = 36;
        public const int ColumnMaterial = 37;
        public const int ColumnOrientation = 38;
        public const int WrappingType = 39;
        public const int ColumnHeadIsNotched = 40;
        public const int DistanceColumnCenterOFlange = 41;
        public const int DistanceColumnCenterOWeb = 42;
        public const int OppositeStiffenerHeightForCorrosionReduction = 43;
        public const int OppositeStiffenerThicknessForCorrosionReduction = 44;
        public const int TypeOfStiffeners = 45;
        public const int OppositeStiffenerWeld = 46;
        public const int OppositeStiffenerWeldSize = 47;
    }
}
