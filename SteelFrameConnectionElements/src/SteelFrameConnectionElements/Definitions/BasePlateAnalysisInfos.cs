using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// What a base plate's bearing analysis works on: the plate's outline and the anchors'
    /// positions and diameter, in the plan of the plate.
    /// </summary>
    public class BasePlateBaseAnalysisGeometryInfo
    {
        public BasePlateBaseAnalysisGeometryInfo(xyz[] Plate, xyz[] Anchors, double AnchorDiameter)
        {
            this.Plate = Plate;
            this.Anchors = Anchors;
            this.AnchorDiameter = AnchorDiameter;
        }

        public xyz[] Plate { get; private set; }

        public xyz[] Anchors { get; private set; }

        public double AnchorDiameter { get; private set; }
    }

    /// <summary>
    /// The column's footprint on the plate and the plate's size, for the plate's effective
    /// bearing area.
    /// </summary>
    public class BasePlateEffectiveInfo
    {
        public BasePlateEffectiveInfo(ConnectionDesignFramework.Database.SectionShapes ColumnShape, double ColumnDepth, double ColumnWidth, double PlateLength, double PlateWidth, double PlateThickness)
        {
            this.ColumnShape = ColumnShape;
            this.ColumnDepth = ColumnDepth;
            this.ColumnWidth = ColumnWidth;
            this.PlateLength = PlateLength;
            this.PlateWidth = PlateWidth;
            this.PlateThickness = PlateThickness;
        }

        public ConnectionDesignFramework.Database.SectionShapes ColumnShape { get; private set; }

        public double ColumnDepth { get; private set; }

        public double ColumnWidth { get; private set; }

        public double PlateLength { get; private set; }

        public double PlateWidth { get; private set; }

        public double PlateThickness { get; private set; }
    }

    /// <summary>
    /// The bearing analysis's data: the effective plate, the concrete's strength, the anchors' and
    /// the concrete's moduli, how the pressure spreads and which axis the plate is designed about.
    /// </summary>
    public class BasePlateAnalysisInfo
    {
        public BasePlateAnalysisInfo(BasePlateEffectiveInfo Effective, double ConcreteFc, double AnchorE, double ConcreteE,
            BasePlatePressureDistributionTypes PressureDistribution, BasePlateDesignAxisOption DesignAxis, bool Transposed)
        {
            this.Effective = Effective;
            this.ConcreteFc = ConcreteFc;
            this.AnchorE = AnchorE;
            this.ConcreteE = ConcreteE;
            this.PressureDistribution = PressureDistribution;
            this.DesignAxis = DesignAxis;
            this.Transposed = Transposed;
        }

        public BasePlateEffectiveInfo Effective { get; private set; }

        public double ConcreteFc { get; private set; }

        public double AnchorE { get; private set; }

        public double ConcreteE { get; private set; }

        public BasePlatePressureDistributionTypes PressureDistribution { get; private set; }

        public BasePlateDesignAxisOption DesignAxis { get; private set; }

        public bool Transposed { get; private set; }
    }
}
