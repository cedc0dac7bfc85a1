/*
 * Builds the GB 50017-2013 design report for a bolted flange-plate moment connection. Report
 * writes the design-code header, then hands this object and the load table to a DesignTemplate.
 * Geometry checks compare bolt spacings and edge distances on the flange plates with design-code
 * limits. Capacity checks use the design code's bolt-group shear, with GetConnectorNumber giving
 * the connector count. Warnings cover slotted-hole adequacy for both flange plates and general
 * compatibility. They also compare plate width or bolt gauge with the beam flange width, choosing
 * the top or bottom plate by the connector's Location. All state is fixed in the constructor and
 * only read afterwards.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using GBConnectionDesign.GB50017_2013.DesignCode;
using GBConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Warnings;

namespace GBConnectionDesign.GB50017_2013.Design
{
    public class FlangePlateBaseCSDesignGB : IDesign, IDesignReport
    {
        #region Fields


        /// <summary>
        /// Shared by every check. Its TopFlangePlateBeam, BottomFlangePlateBeam and BeamPlate
        /// supply the dimensions, and its Location chooses between the top and bottom branches.
        /// </summary>
        private readonly TFlangePlateConnectorICS mConnector;

        private readonly DesignCodeGB mDesignCode;

        private readonly SupportBeamDesignLoadsMomentConnectionsGB mLoads;

        private readonly ConnectionDesigner mDesigner;

        private readonly SteelFrameConnectionOptimizer mOptimizer;

        private readonly DesignParametersGB mDesignParameters;
        #endregion


        #region Protected Methods


        /// <summary>
        /// Reports only when the beam side is bolted. GetFlangePlateColumnBoltCapacity and
        /// GetPlateBeamBoltShearStress are passed as the two delegates. Both call BoltGroupMaxShear
        /// on BeamPlate with the same connector count and differ only in the load, PufTop() or
        /// Rup().
        /// </summary>
        protected RCapacity ReportFlangePlateColumnBoltCapacity()
        {
            if (!mConnector.IsBeamSideBolted())
                return null;

            return mDesigner.ReportCapacity(GetFlangePlateColumnBoltCapacity,
                                                    GetPlateBeamBoltShearStress, 43, mConnector.Location);
        }

        /// <summary>
        /// Gives 2 for a double connector and 1 otherwise. The bolt-group shear calls use this as
        /// their connector count.
        /// </summary>
        private int GetConnectorNumber()
        {
            if (!mConnector.DoubleConnector)
                return 1;

            return 2;
        }

        /// <summary>
        /// Forwards the plate's bolt diameter, hole type, vertical slot setting and the LF flag to
        /// the design code's BoltHoleDimension, with the last argument fixed to true.
        /// </summary>
        private double GetBoltReducedArea(TGenericPlate Plate, bool LF){
            return mDesignCode.BoltHoleDimension(Plate.Bolt.Diameter, Plate.HoleType, LF, Plate.VertSlot, true);
        }

        /// <summary>
        /// True only at location 3 when the top beam-side plate's bolts are not pre-stressed.
        /// </summary>
        private bool IsBoltStrengthFactoredDueFillers()
        {
            return mConnector.Location == 3 && !mConnector.TopFlangePlateBeam.Bolt.IsPreStressed;
        }

        /// <summary>
        /// The welded length along the top plate is the plate length minus the weld setback. For
        /// example, 300 - 20 gives 280.
        /// </summary>
        private double GetWeldLongitudinalDistance()
        {
            return mConnector.TopFlangePlateLength - mConnector.TopFlangePlateWeldSetback;
        }

        /// <summary>
        /// Returns null while the horizontal bolt gauge is narrower than the beam flange width, and
        /// 14 otherwise. The next two checks apply the same rule to the top and bottom plate
        /// widths, returning 12 and 11.
        /// </summary>
        private int? CheckBoltSpaHOnBeam()
        {
            if (mConnector.FlangePlateBeamSpaH < mConnector.BeamPlate.Section.bf)
                return null;
            return 14;
        }

        private int? CheckTopPlateWidthOnBeam()
        {
            if (mConnector.TopFlangePlateWidth < mConnector.BeamPlate.Section.bf)
                return null;
            return 12;
        }

        private int? CheckBottomPlateWidthOnBeam()
        {
            if (mConnector.BottomFlangePlateWidth < mConnector.BeamPlate.Section.bf)
                return null;
            return 11;
        }

        /// <summary>
        /// The fixed minimum of 4 mm is converted into the global length unit. BeamPlate's tp is
        /// checked against it, and null is passed as the third argument.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSupportThickness()
        {            
            double min = 4 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
            
            return new SmallDimensionCheckConstrains(mConnector.BeamPlate.tp, min, null);
        }

        /// <summary>
        /// Edge-distance minimums come from the design code for the top beam-side plate. They
        /// depend on whether the design parameters specify sheared edges.
        /// </summary>
        private SmallDimensionCheckConstrains CheckFlangePlateLeH()
        {
            double minLeH = mDesignCode.GetMinLeH(mConnector.TopFlangePlateBeam, mDesignParameters.ShearedEdges);
            return new SmallDimensionCheckConstrains(mConnector.TopFlangePlateBeam.LeH, minLeH);
        }

        private SmallDimensionCheckConstrains CheckFlangePlateLeV()
        {
            double minLeV = mDesignCode.GetMinLeV(mConnector.TopFlangePlateBeam, mDesignParameters.ShearedEdges);
            return new SmallDimensionCheckConstrains(mConnector.TopFlangePlateBeam.LeV, minLeV);
        }

        private SmallDimensionCheckConstrains CheckSupportLeH()
        {
            return new SmallDimensionCheckConstrains(mConnector.BeamPlate.LeH, mDesignCode.GetMinLeH(mConnector.BeamPlate, mDesignParameters.ShearedEdges));
        }

        /// <summary>
        /// The horizontal and vertical spacings are each checked against two code values computed
        /// from BeamPlate and its bolt: the recommended spacing and the maximum bolt spacing.
        /// </summary>
        private SmallDimensionCheckConstrains CheckFlangePlateSpaH()
        {
            return new SmallDimensionCheckConstrains(mConnector.BeamPlate.SpaH, mDesignCode.GetRecommendedSpacing(mConnector.BeamPlate, mConnector.BeamPlate.Bolt),
                mDesignCode.GetMaximumBoltSpacing(mConnector.BeamPlate, mConnector.BeamPlate.Bolt));
        }

        private SmallDimensionCheckConstrains CheckFlangePlateSpaV()
        {
            return new SmallDimensionCheckConstrains(mConnector.BeamPlate.SpaV, mDesignCode.GetRecommendedSpacing(mConnector.BeamPlate, mConnector.BeamPlate.Bolt),
                mDesignCode.GetMaximumBoltSpacing(mConnector.BeamPlate, mConnector.BeamPlate.Bolt));
        }

        private int GetNumberOfPlates()
        {
            if (!mConnector.HasDoublePlate)
                return 1;

            return 2;
        }

        #region Geometry

        /// <summary>
        /// Covers vertical and horizontal bolt spacing, then vertical and horizontal edge distance.
        /// </summary>
        private void ReportGeometryConnectorSupportSideReportBoltedSide()
        {
            mDesigner.ReportCheck(LanguageStrings.LanguageReport.VerticalBoltSpacing, CheckFlangePlateSpaV);

            mDesigner.ReportCheck(LanguageStrings.LanguageReport.HorizontalBoltSpacing, CheckFlangePlateSpaH);

            mDesigner.ReportCheck(LanguageStrings.LanguageReport.VerticalEdgeDistance, CheckFlangePlateLeV);

            mDesigner.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance, CheckFlangePlateLeH);
        }

        private void ReportGeometrySupportSideReportBoltedSide()
        {
            mDesigner.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance, CheckSupportLeH);
        }

        #endregion

        #region Capacities

        private void ReportConnectorSupportSideCapacitiesReportBoltedSide()
        {
            ReportFlangePlateColumnBoltCapacity();
        }

        private void ReportSupportSideCapacitiesReportBoltedSide()
        {
        }

        /// <summary>
        /// Bolt-group shear on BeamPlate under the top flange force PufTop().
        /// </summary>
        protected double? GetFlangePlateColumnBoltCapacity()
        {
            return mDesignCode.BoltGroupMaxShear(mConnector.BeamPlate, GetConnectorNumber(), mLoads.PufTop());
        }

        /// <summary>
        /// The same bolt-group shear call as above, but driven by Rup().
        /// </summary>
        private double GetPlateBeamBoltShearStress()
        {
            return mDesignCode.BoltGroupMaxShear(mConnector.BeamPlate, GetConnectorNumber(), mLoads.Rup());
        }
        #endregion

        #region Report

        /// <summary>
        /// Connector-side capacities are reported only when the top beam-side plate is bolted. The
        /// support-side ones below depend on BeamPlate's own connection type.
        /// </summary>
        private void ReportConnectorSupportSideCapacities()
        {
            if (mConnector.TopFlangePlateBeam.PlateType == ConnectionTypes.Bolted)
                ReportConnectorSupportSideCapacitiesReportBoltedSide();
        }


        private void ReportSupportSideCapacities()
        {
            if (mConnector.BeamPlate.PlateType == ConnectionTypes.Bolted)
                ReportSupportSideCapacitiesReportBoltedSide();
        }

        #endregion


        #region Ctor

        public FlangePlateBaseCSDesignGB(SupportBeamDesignLoadsMomentConnectionsGB loads, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, DesignCodeGB designCodeGB, TFlangePlateConnectorICS flangePlate,
            DesignParametersGB designParameters)
        {
            #region Fields

            mLoads = loads;
            mDesigner = designer;
            mOptimizer = optimizer;
            mDesignParameters = designParameters;
            mConnector = flangePlate;
            mDesignCode = designCodeGB;
            #endregion
        }

        #endregion Ctor

        private void ReportGeometryConnectorSupportSide()
        {
            if (mConnector.TopFlangePlateBeam.PlateType == ConnectionTypes.Bolted)
                ReportGeometryConnectorSupportSideReportBoltedSide();
        }

        /// <summary>
        /// Support-side geometry is also gated on the top beam-side plate, not on BeamPlate, which
        /// is what gates support-side capacities.
        /// </summary>
        private void ReportGeometrySupportSide()
        {
            if (mConnector.TopFlangePlateBeam.PlateType == ConnectionTypes.Bolted)
                ReportGeometrySupportSideReportBoltedSide();
        }
        #endregion

        #region IDesignReport Members

        void IDesignReport.ReportGeometry()
        {
            ReportGeometryConnectorSupportSide();
            ReportGeometrySupportSide();
        }

        void IDesignReport.ReportCapacities()
        {
            ReportConnectorSupportSideCapacities();            
            ReportSupportSideCapacities();
        }

        void IDesignReport.CollectWarnings()
        {
            // The design code's slot-adequacy method is passed in so the helper can judge hole
            // types on each plate.
            SupportBeamWarnings supportWarnings = new SupportBeamWarnings(this, mDesigner, mConnector, mLoads,
                mDesignCode.GetSlotsAdequateHoleType);
            
            // Slotted-hole adequacy is checked separately for the top plate and the bottom plate,
            // each tagged with its position.
            supportWarnings.AddPlateForSlotsHoleAdequacy(mConnector.TopFlangePlateBeam, PositionType.Top);
            supportWarnings.AddPlateForSlotsHoleAdequacy(mConnector.BottomFlangePlateBeam, PositionType.Bottom);
            
            supportWarnings.AddCompatibilityWarnings();

            // At location 3 the top plate decides the check; any other location uses the bottom
            // plate. A bolted plate is checked on horizontal bolt gauge, and any other plate on
            // its width against the beam flange.
            if (mConnector.Location == 3)
            {
                if (mConnector.TopFlangePlateBeam.PlateType == ConnectionTypes.Bolted)
                    mDesigner.AddWarning(this, CheckBoltSpaHOnBeam());
                else
                    mDesigner.AddWarning(this, CheckTopPlateWidthOnBeam());

            }

            else
            {
                if (mConnector.BottomFlangePlateBeam.PlateType == ConnectionTypes.Bolted)
                    mDesigner.AddWarning(this, CheckBoltSpaHOnBeam());
                else
                    mDesigner.AddWarning(this, CheckBottomPlateWidthOnBeam());
            }
        }

        void IDesignReport.CollectNotes()
        {
        }

        int IDesignReport.Location
        {
            get { return mConnector.Location; }
        }

        #endregion

        public void Report()
        {
            mDesigner.ReportText(string.Format("\t{0}: {1}", LanguageStrings.LanguageReport.DesignCode, mDesignCode.Description));
            mDesigner.ReportText(string.Empty);

            // Unlike the welded-connection report, this builds the template without first checking
            // whether loads exist.
            DesignTemplate template = new DesignTemplate(mDesigner, this, new EquationNomenclature(), mLoads.DataTable);
            template.Report();
        }

        public void Optimize()
        {

        }
    }
}
