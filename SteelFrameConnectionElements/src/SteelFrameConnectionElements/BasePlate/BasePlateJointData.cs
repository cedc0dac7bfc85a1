using System;
using System.Linq;
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Elements;

namespace SteelFrameConnectionElements.BasePlate
{
    /// <summary>
    /// A base plate joint's data as its designs read it: the plate, the concrete, the anchors and
    /// the plate's weld to the column (no shear lug), the stiffening, and the geometry its
    /// bearing analysis works on.
    /// </summary>
    public class BasePlateJointData
    {
        public BasePlateJointData(RDesignBasePlateInfo BasePlate, RDesignConcreteSupportInfo ConcreteSupport, RDesignAnchorWithRowsAndColumnsInfo Anchors,
            RWeldDefinition BasePlateWeld, BasePlateType ConnectionType, double StiffenerContactLength)
        {
            DesignInfoBasePlate = BasePlate;
            DesignInfoConcreteSupport = ConcreteSupport;
            DesignInfoAnchorWithRowsAndColumns = Anchors;
            BasePlateWeldData = BasePlateWeld;
            BasePlateConnectionType = ConnectionType;
            this.StiffenerContactLength = StiffenerContactLength;
        }

        public RDesignBasePlateInfo DesignInfoBasePlate { get; private set; }

        public RDesignConcreteSupportInfo DesignInfoConcreteSupport { get; private set; }

        public RDesignShearLugInfo DesignInfoShearLug => null;

        public RDesignAnchorWithRowsAndColumnsInfo DesignInfoAnchorWithRowsAndColumns { get; private set; }

        public RWeldDefinition BasePlateWeldData { get; private set; }

        public RWeldDefinition ShearLugWeldData => null;

        public BasePlateType BasePlateConnectionType { get; private set; }

        public double StiffenerContactLength { get; private set; }

        public BasePlateBaseAnalysisGeometryInfo BasePlateAnalysisInfo()
        {
            return new BasePlateBaseAnalysisGeometryInfo(DesignInfoBasePlate.Coordinates, DesignInfoAnchorWithRowsAndColumns.Coordinates, DesignInfoAnchorWithRowsAndColumns.Diameter);
        }

        /// <summary>
        /// The same geometry with its axes exchanged (for bending about the other axis).
        /// </summary>
        public BasePlateBaseAnalysisGeometryInfo BasePlateTrasposeAnalysisInfo()
        {
            Func<xyz[], xyz[]> swap = points => points.Select(p => new xyz(p.y, p.x, p.z)).ToArray();
            return new BasePlateBaseAnalysisGeometryInfo(swap(DesignInfoBasePlate.Coordinates), swap(DesignInfoAnchorWithRowsAndColumns.Coordinates), DesignInfoAnchorWithRowsAndColumns.Diameter);
        }

        public BasePlateEffectiveInfo GetBasePlateEffectiveInfo(SectionShapes ColumnShape, double ColumnDepth, double ColumnWidth)
        {
            return new BasePlateEffectiveInfo(ColumnShape, ColumnDepth, ColumnWidth, DesignInfoBasePlate.LongitudinalDim, DesignInfoBasePlate.TransversalDim, DesignInfoBasePlate.Thickness);
        }
    }
}
