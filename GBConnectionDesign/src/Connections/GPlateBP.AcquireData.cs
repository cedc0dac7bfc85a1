/*
 * Fills the GPlateBP connection's design fields from a GussetBasePlateBracesJoint in one
 * AcquireData pass. The method casts the incoming joint and then walks a fixed sequence of groups:
 * optimization settings, column, upper-right and upper-left brace basics, base plate, support and
 * anchors, and finally the detailed upper-right and upper-left brace and column-connector
 * settings. Almost every copy is gated by IsActive on its own CD_GPlateBP_Active member, so an
 * inactive field keeps whatever value it already held. Object-valued inputs contribute only their
 * Name and are skipped when null. Measured values go through Quantity.FromSample with the field's
 * current value as the sample, and a few gusset-plate lengths are copied with no gate.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;

namespace GBConnectionDesign.Connections
{
    public partial class GPlateBP : SteelConnection, IGPlateBP
    {
        /// <summary>
        /// Copies joint data into this connection's fields and returns nothing, so callers see the
        /// outcome only through this object's state. Each assignment writes one field and reads
        /// only the joint plus that same field. No block depends on a field another block writes,
        /// so the blocks could be reordered without changing the result. The groups are laid out to
        /// mirror the joint's own property families: general, column, per-brace basics, base plate,
        /// support, anchors, then per-brace details.
        /// </summary>
        public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            // The joint must be a GussetBasePlateBracesJoint, because `as` yields null for any
            // other type and every read below goes through this reference without a null test.
            // Even when every IsActive check returns false, the ungated gusset-plate length copies
            // further down still dereference it. Passing the right joint type is therefore a
            // precondition of calling this method.
            GussetBasePlateBracesJoint jointParameters = Joint as GussetBasePlateBracesJoint;

            // IsActive gates every guarded copy below. When it returns false, the matching field
            // is neither read from the joint nor reset, so it keeps the value it had before the
            // call. A field's state afterwards therefore depends both on the joint and on what was
            // stored earlier.
            if (IsActive(CD_GPlateBP_Active.Manual))
            {
                // Manual is taken straight from ManualGeometry. Nothing else in this method
                // branches on it, so the brace, plate and anchor blocks below are copied the same
                // way whether or not manual geometry is set on the joint.
                this.Manual = jointParameters.ManualGeometry;
            }

            if (IsActive(CD_GPlateBP_Active.MomentProvidedBy))
            {
                // MomentProvidedBy is copied directly, with no FromSample call and no Name lookup.
                // Like the other plain copies in this method, the joint property's value lands in
                // the field as it stands.
                MomentProvidedBy = jointParameters.MomentProvidedBy;
            }

            if (IsActive(CD_GPlateBP_Active.OptimizePlateThickness))
            {
                // The OptimizePlateThickness switch and the three thickness settings that follow
                // each have their own flag. The bounds and step are refreshed even when the switch
                // is false, and the switch can change without touching them.
                this.OptimizePlateThickness = jointParameters.OptimizePlateThickness;
            }

            if (IsActive(CD_GPlateBP_Active.OptimizationPlateMaxThickness))
            {
                // FromSample receives the joint's value together with this field's current value
                // as the sample argument. The field is therefore read before it is overwritten,
                // and whatever it held before the call is part of the input to the new value. The
                // same pattern is used for every measured value in this method.
                this.OptimizationPlateMaxThickness = Quantity.FromSample(jointParameters.OptimizationPlateMaxThickness, this.OptimizationPlateMaxThickness);
            }

            if (IsActive(CD_GPlateBP_Active.OptimizationPlateMinThickness))
            {
                // Minimum and maximum are copied independently, and no ordering between them is
                // checked here. A joint whose minimum thickness exceeds its maximum reaches the
                // two fields exactly as given, and a flag set on only one of them updates that one
                // alone.
                this.OptimizationPlateMinThickness = Quantity.FromSample(jointParameters.OptimizationPlateMinThickness, this.OptimizationPlateMinThickness);
            }

            if (IsActive(CD_GPlateBP_Active.OptimizationPlateThicknessStep))
            {
                // The thickness step follows the same FromSample pattern. A zero or negative step
                // passes through unchanged, because no range test is applied to it in this method.
                this.OptimizationPlateThicknessStep = Quantity.FromSample(jointParameters.OptimizationPlateThicknessStep, this.OptimizationPlateThicknessStep);
            }

            if (IsActive(CD_GPlateBP_Active.OptimizeLongDim))
            {
                // OptimizeLongDim and its maximum and minimum follow the same independent-flag
                // layout as the thickness group, so the switch and its bounds can be updated on
                // separate calls.
                this.OptimizeLongDim = jointParameters.OptimizeLongDim;
            }

            if (IsActive(CD_GPlateBP_Active.OptimizationPlateMaxLongDim))
            {
                // The longitudinal bounds are read from joint properties with the same names as
                // the fields, OptimizationPlateMaxLongDim and OptimizationPlateMinLongDim.
                // Renaming either side needs the matching change here.
                this.OptimizationPlateMaxLongDim = Quantity.FromSample(jointParameters.OptimizationPlateMaxLongDim, this.OptimizationPlateMaxLongDim);
            }

            if (IsActive(CD_GPlateBP_Active.OptimizationPlateMinLongDim))
            {
                this.OptimizationPlateMinLongDim = Quantity.FromSample(jointParameters.OptimizationPlateMinLongDim, this.OptimizationPlateMinLongDim);
            }

            if (IsActive(CD_GPlateBP_Active.OptimizeTransvDim))
            {
                // The transverse optimization switch and bounds repeat the longitudinal layout,
                // each under its own CD_GPlateBP_Active member.
                this.OptimizeTransvDim = jointParameters.OptimizeTransvDim;
            }

            if (IsActive(CD_GPlateBP_Active.OptimizationPlateMaxTransvDim))
            {
                this.OptimizationPlateMaxTransvDim = Quantity.FromSample(jointParameters.OptimizationPlateMaxTransvDim, this.OptimizationPlateMaxTransvDim);
            }

            if (IsActive(CD_GPlateBP_Active.OptimizationPlateMinTransvDim))
            {
                this.OptimizationPlateMinTransvDim = Quantity.FromSample(jointParameters.OptimizationPlateMinTransvDim, this.OptimizationPlateMinTransvDim);
            }

            if (IsActive(CD_GPlateBP_Active.OptimizationPlateDimStep))
            {
                // A single OptimizationPlateDimStep serves both the longitudinal and the
                // transverse dimension groups. This method reads no separate step per direction.
                this.OptimizationPlateDimStep = Quantity.FromSample(jointParameters.OptimizationPlateDimStep, this.OptimizationPlateDimStep);
            }

            if (IsActive(CD_GPlateBP_Active.OptimizeAnchorsDiameter))
            {
                // OptimizeAnchorsDiameter is paired with only one numeric setting, the minimum
                // effective anchor length below. No diameter bounds are read from the joint here.
                this.OptimizeAnchorsDiameter = jointParameters.OptimizeAnchorsDiameter;
            }

            if (IsActive(CD_GPlateBP_Active.OptimizationMinAnchorEffectiveLength))
            {
                this.OptimizationMinAnchorEffectiveLength = Quantity.FromSample(jointParameters.OptimizationMinAnchorEffectiveLength, this.OptimizationMinAnchorEffectiveLength);
            }

            if (IsActive(CD_GPlateBP_Active.HasURBrace))
            {
                // HasURBrace is read from HasUpperRightBrace. The upper-right brace fields further
                // down are copied regardless of this value, so a joint with no upper-right brace
                // still overwrites those fields whenever their own flags are active.
                this.HasURBrace = jointParameters.HasUpperRightBrace;
            }

            if (IsActive(CD_GPlateBP_Active.HasULBrace))
            {
                // HasULBrace comes from HasUpperLeftBrace and, like its upper-right counterpart,
                // doesn't gate any of the upper-left fields copied later.
                this.HasULBrace = jointParameters.HasUpperLeftBrace;
            }

            // Section and material arrive as objects, and only their Name is stored. A null object
            // leaves the field untouched instead of clearing it. Because the null test sits after
            // IsActive in the &&, the joint property is only inspected for active fields.
            if (IsActive(CD_GPlateBP_Active.ColumnSection) && jointParameters.ColumnSection != null)
            {
                this.ColumnSection = jointParameters.ColumnSection.Name;
            }

            if (IsActive(CD_GPlateBP_Active.ColumnMaterial) && jointParameters.ColumnMaterial != null)
            {
                // ColumnMaterial follows the same rule. If the joint carries no material, the
                // previously stored name survives the call.
                this.ColumnMaterial = jointParameters.ColumnMaterial.Name;
            }

            if (IsActive(CD_GPlateBP_Active.ColumnOrientation))
            {
                // Orientation, flange position and the inverted flag are copied directly, with no
                // Name lookup and no FromSample. Each still has its own IsActive gate.
                this.ColumnOrientation = jointParameters.ColumnOrientation;
            }

            if (IsActive(CD_GPlateBP_Active.SupportingMemberFlangePosition))
            {
                this.SupportingMemberFlangePosition = jointParameters.SupportingMemberFlangePosition;
            }

            if (IsActive(CD_GPlateBP_Active.ColumnInverted))
            {
                this.ColumnInverted = jointParameters.ColumnInverted;
            }

            if (IsActive(CD_GPlateBP_Active.ColumnLongitudinalOffset))
            {
                // The column's longitudinal and transverse offsets each have their own flag. One
                // can update while the other keeps its earlier value.
                this.ColumnLongitudinalOffset = Quantity.FromSample(jointParameters.ColumnLongitudinalOffset, this.ColumnLongitudinalOffset);
            }

            if (IsActive(CD_GPlateBP_Active.ColumnTransversalOffset))
            {
                this.ColumnTransversalOffset = Quantity.FromSample(jointParameters.ColumnTransversalOffset, this.ColumnTransversalOffset);
            }

            if (IsActive(CD_GPlateBP_Active.OppositeStiffenerDimOnColumn))
            {
                // OppositeStiffenerDimOnColumn and OppositeStiffenerDimOnBasePlate are separate
                // quantities. Each is gated and sampled on its own, from joint properties with
                // matching names.
                this.OppositeStiffenerDimOnColumn = Quantity.FromSample(jointParameters.OppositeStiffenerDimOnColumn, this.OppositeStiffenerDimOnColumn);
            }

            if (IsActive(CD_GPlateBP_Active.OppositeStiffenerDimOnBasePlate))
            {
                this.OppositeStiffenerDimOnBasePlate = Quantity.FromSample(jointParameters.OppositeStiffenerDimOnBasePlate, this.OppositeStiffenerDimOnBasePlate);
            }

            if (IsActive(CD_GPlateBP_Active.OppositeStiffenerWeld) && jointParameters.OppositeStiffenerWeld != null)
            {
                // The weld object contributes only its Name. The weld size OppositeStiffenerWeldD
                // is a separate field with its own flag, so a null weld object still lets the size
                // update.
                this.OppositeStiffenerWeld = jointParameters.OppositeStiffenerWeld.Name;
            }

            if (IsActive(CD_GPlateBP_Active.OppositeStiffenerWeldD))
            {
                // Unlike the dimensions above, this D value isn't routed through FromSample. It is
                // assigned as the joint holds it, and every weld size in this method is handled
                // the same way.
                this.OppositeStiffenerWeldD = jointParameters.OppositeStiffenerWeldD;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_Section) && jointParameters.UpperRightBraceSection != null)
            {
                // The upper-right brace basics start here. Joint properties use the
                // UpperRightBrace prefix and fields use URBrace_, for example
                // UpperRightBraceSection maps to URBrace_Section. The upper-left block further
                // down mirrors this with UpperLeftBrace and ULBrace_.
                this.URBrace_Section = jointParameters.UpperRightBraceSection.Name;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_Material) && jointParameters.UpperRightBraceMaterial != null)
            {
                this.URBrace_Material = jointParameters.UpperRightBraceMaterial.Name;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_SlopeAngle))
            {
                // Slope angle and rotation come from UpperRightBraceSlopeAngle and
                // UpperRightBraceRotationAngle. They are assigned directly, not through
                // FromSample, unlike the length-type values in this block.
                this.URBrace_SlopeAngle = jointParameters.UpperRightBraceSlopeAngle;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_Rotation))
            {
                this.URBrace_Rotation = jointParameters.UpperRightBraceRotationAngle;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_DoubleSection))
            {
                // URBrace_DoubleSection is filled from UpperRightBraceDouble, whose name lacks the
                // Section part.
                this.URBrace_DoubleSection = jointParameters.UpperRightBraceDouble;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_OSL))
            {
                // URBrace_OSL takes UpperRightBraceOSLonBeamSide and URBrace_LSOG takes
                // UpperRightBraceLongSideOverGusset. The field names are shorter than their
                // sources, so search by the joint property name when tracing where a value comes
                // from.
                this.URBrace_OSL = jointParameters.UpperRightBraceOSLonBeamSide;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_LSOG))
            {
                this.URBrace_LSOG = jointParameters.UpperRightBraceLongSideOverGusset;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_Invert))
            {
                // URBrace_Invert is a plain copy of UpperRightBraceInvert.
                this.URBrace_Invert = jointParameters.UpperRightBraceInvert;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_dV))
            {
                // URBrace_dV reads UpperRightBracedV, and the brace length and work-point
                // coordinates that follow are also Quantities sampled from their own fields.
                this.URBrace_dV = Quantity.FromSample(jointParameters.UpperRightBracedV, this.URBrace_dV);
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_Length))
            {
                this.URBrace_Length = Quantity.FromSample(jointParameters.UpperRightBraceLength, this.URBrace_Length);
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_WP_x))
            {
                // WP_x and WP_y read UpperRightBraceWpX and UpperRightBraceWpY under separate
                // flags. A joint can therefore update one coordinate while the other keeps its old
                // value.
                this.URBrace_WP_x = Quantity.FromSample(jointParameters.UpperRightBraceWpX, this.URBrace_WP_x);
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_WP_y))
            {
                this.URBrace_WP_y = Quantity.FromSample(jointParameters.UpperRightBraceWpY, this.URBrace_WP_y);
            }

            // These three gusset-plate lengths have no IsActive gate. They are overwritten on
            // every call, even when HasURBrace is false, and the joint is dereferenced here
            // whichever flags are set.
            this.URBrace_GussetPlate_Le = Quantity.FromSample(jointParameters.UpperRightBraceGussetPlateLe, this.URBrace_GussetPlate_Le);
            // The names change between the two sides. URBrace_GussetPlate_LeS is filled from
            // UpperRightBraceGussetPlateL1 and URBrace_GussetPlate_LeI from
            // UpperRightBraceGussetPlateL2, so keep this pairing when adding or renaming either
            // property.
            this.URBrace_GussetPlate_LeS = Quantity.FromSample(jointParameters.UpperRightBraceGussetPlateL1, this.URBrace_GussetPlate_LeS);
            this.URBrace_GussetPlate_LeI = Quantity.FromSample(jointParameters.UpperRightBraceGussetPlateL2, this.URBrace_GussetPlate_LeI);

            // The upper-left brace basics mirror the upper-right block field for field. They read
            // UpperLeftBrace properties into ULBrace_ fields under the same flag and null rules.
            if (IsActive(CD_GPlateBP_Active.ULBrace_Section) && jointParameters.UpperLeftBraceSection != null)
            {
                this.ULBrace_Section = jointParameters.UpperLeftBraceSection.Name;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_Material) && jointParameters.UpperLeftBraceMaterial != null)
            {
                this.ULBrace_Material = jointParameters.UpperLeftBraceMaterial.Name;
            }

            // As on the upper-right side, the slope and rotation angles bypass FromSample and are
            // assigned directly.
            if (IsActive(CD_GPlateBP_Active.ULBrace_SlopeAngle))
            {
                this.ULBrace_SlopeAngle = jointParameters.UpperLeftBraceSlopeAngle;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_Rotation))
            {
                this.ULBrace_Rotation = jointParameters.UpperLeftBraceRotationAngle;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_DoubleSection))
            {
                this.ULBrace_DoubleSection = jointParameters.UpperLeftBraceDouble;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_OSL))
            {
                // ULBrace_OSL and ULBrace_LSOG map from UpperLeftBraceOSLonBeamSide and
                // UpperLeftBraceLongSideOverGusset.
                this.ULBrace_OSL = jointParameters.UpperLeftBraceOSLonBeamSide;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_LSOG))
            {
                this.ULBrace_LSOG = jointParameters.UpperLeftBraceLongSideOverGusset;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_Invert))
            {
                this.ULBrace_Invert = jointParameters.UpperLeftBraceInvert;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_dV))
            {
                // ULBrace_dV reads UpperLeftBracedV. Length and the two work-point coordinates
                // below follow, each under its own flag.
                this.ULBrace_dV = Quantity.FromSample(jointParameters.UpperLeftBracedV, this.ULBrace_dV);
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_Length))
            {
                this.ULBrace_Length = Quantity.FromSample(jointParameters.UpperLeftBraceLength, this.ULBrace_Length);
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_WP_x))
            {
                this.ULBrace_WP_x = Quantity.FromSample(jointParameters.UpperLeftBraceWpX, this.ULBrace_WP_x);
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_WP_y))
            {
                this.ULBrace_WP_y = Quantity.FromSample(jointParameters.UpperLeftBraceWpY, this.ULBrace_WP_y);
            }

            // Like their upper-right counterparts, these three lengths are copied on every call
            // with no gate. LeS comes from UpperLeftBraceGussetPlateL1 and LeI from
            // UpperLeftBraceGussetPlateL2.
            this.ULBrace_GussetPlate_Le = Quantity.FromSample(jointParameters.UpperLeftBraceGussetPlateLe, this.ULBrace_GussetPlate_Le);
            this.ULBrace_GussetPlate_LeS = Quantity.FromSample(jointParameters.UpperLeftBraceGussetPlateL1, this.ULBrace_GussetPlate_LeS);
            this.ULBrace_GussetPlate_LeI = Quantity.FromSample(jointParameters.UpperLeftBraceGussetPlateL2, this.ULBrace_GussetPlate_LeI);

            if (IsActive(CD_GPlateBP_Active.BasePlateLocation))
            {
                // Base plate location is assigned directly. The offsets, dimensions and thickness
                // below are each flagged and sampled on their own, so location and geometry can
                // come from different calls when their flags differ.
                this.BasePlateLocation = jointParameters.BasePlateLocation;
            }

            if (IsActive(CD_GPlateBP_Active.BasePlateLongitudinalOffset))
            {
                // The base plate offsets have the same longitudinal and transverse split as the
                // column offsets, but they are separate fields under separate flags.
                this.BasePlateLongitudinalOffset = Quantity.FromSample(jointParameters.BasePlateLongitudinalOffset, this.BasePlateLongitudinalOffset);
            }

            if (IsActive(CD_GPlateBP_Active.BasePlateTransversalOffset))
            {
                this.BasePlateTransversalOffset = Quantity.FromSample(jointParameters.BasePlateTransversalOffset, this.BasePlateTransversalOffset);
            }

            if (IsActive(CD_GPlateBP_Active.BasePlateLongitudinalDim))
            {
                // The longitudinal and transverse base plate dimensions are read from joint
                // properties with the same names as the fields.
                this.BasePlateLongitudinalDim = Quantity.FromSample(jointParameters.BasePlateLongitudinalDim, this.BasePlateLongitudinalDim);
            }

            if (IsActive(CD_GPlateBP_Active.BasePlateTransversalDim))
            {
                this.BasePlateTransversalDim = Quantity.FromSample(jointParameters.BasePlateTransversalDim, this.BasePlateTransversalDim);
            }

            if (IsActive(CD_GPlateBP_Active.BasePlateThickness))
            {
                // BasePlateThickness is flagged separately from OptimizePlateThickness. Both are
                // copied when active, and this method doesn't decide which of them governs the
                // plate.
                this.BasePlateThickness = Quantity.FromSample(jointParameters.BasePlateThickness, this.BasePlateThickness);
            }

            if (IsActive(CD_GPlateBP_Active.BasePlateMaterial) && jointParameters.BasePlateMaterial != null)
            {
                // Base plate material and weld are objects reduced to their names. A null object
                // keeps the earlier name.
                this.BasePlateMaterial = jointParameters.BasePlateMaterial.Name;
            }

            if (IsActive(CD_GPlateBP_Active.BasePlateWeld) && jointParameters.BasePlateWeld != null)
            {
                this.BasePlateWeld = jointParameters.BasePlateWeld.Name;
            }

            if (IsActive(CD_GPlateBP_Active.BasePlateWeldD))
            {
                // The base plate weld size is copied directly, like the other weld sizes.
                this.BasePlateWeldD = jointParameters.BasePlateWeldD;
            }

            if (IsActive(CD_GPlateBP_Active.OverrideConcreteAreaPlateAreaRatio))
            {
                // The override switch and the ratio have separate flags and no dependency here.
                // ConcreteAreaPlateAreaRatio is copied whenever its own flag is active, even if
                // OverrideConcreteAreaPlateAreaRatio is false.
                this.OverrideConcreteAreaPlateAreaRatio = jointParameters.OverrideConcreteAreaPlateAreaRatio;
            }

            if (IsActive(CD_GPlateBP_Active.ConcreteAreaPlateAreaRatio))
            {
                // The ratio is assigned directly, not through FromSample, because it is not
                // handled as a length in this method.
                this.ConcreteAreaPlateAreaRatio = jointParameters.ConcreteAreaPlateAreaRatio;
            }

            if (IsActive(CD_GPlateBP_Active.SupportWithPedestal))
            {
                // SupportWithPedestal does not gate the pedestal dimensions. Both pedestal sizes
                // are refreshed whenever their own flags are active, whatever this switch holds.
                this.SupportWithPedestal = jointParameters.SupportWithPedestal;
            }

            if (IsActive(CD_GPlateBP_Active.SupportPedestalLongitudinalDim))
            {
                this.SupportPedestalLongitudinalDim = Quantity.FromSample(jointParameters.SupportPedestalLongitudinalDim, this.SupportPedestalLongitudinalDim);
            }

            if (IsActive(CD_GPlateBP_Active.SupportPedestalTransversalDim))
            {
                this.SupportPedestalTransversalDim = Quantity.FromSample(jointParameters.SupportPedestalTransversalDim, this.SupportPedestalTransversalDim);
            }

            if (IsActive(CD_GPlateBP_Active.SupportLongitudinalDim))
            {
                // The support's own longitudinal and transverse sizes and its thickness are
                // distinct from the pedestal sizes above. They are read from
                // SupportLongitudinalDim, SupportTransversalDim and SupportThickness.
                this.SupportLongitudinalDim = Quantity.FromSample(jointParameters.SupportLongitudinalDim, this.SupportLongitudinalDim);
            }

            if (IsActive(CD_GPlateBP_Active.SupportTransversalDim))
            {
                this.SupportTransversalDim = Quantity.FromSample(jointParameters.SupportTransversalDim, this.SupportTransversalDim);
            }

            if (IsActive(CD_GPlateBP_Active.SupportThickness))
            {
                this.SupportThickness = Quantity.FromSample(jointParameters.SupportThickness, this.SupportThickness);
            }

            if (IsActive(CD_GPlateBP_Active.SupportMaterial) && jointParameters.SupportMaterial != null)
            {
                // Support material is stored by Name, and a null material leaves the previous
                // name.
                this.SupportMaterial = jointParameters.SupportMaterial.Name;
            }

            if (IsActive(CD_GPlateBP_Active.SupportConsiderGrout))
            {
                // SupportConsiderGrout and SupportGroutThickness are also independent, so the
                // grout thickness is stored even when grout is not considered.
                this.SupportConsiderGrout = jointParameters.SupportConsiderGrout;
            }

            if (IsActive(CD_GPlateBP_Active.SupportGroutThickness))
            {
                this.SupportGroutThickness = Quantity.FromSample(jointParameters.SupportGroutThickness, this.SupportGroutThickness);
            }

            if (IsActive(CD_GPlateBP_Active.AnchorGeometry))
            {
                // AnchorGeometry is copied directly. The row and per-row counts after it are plain
                // copies, not Quantities. With AnchorsNrRows of 2 and AnchorsNrPerRow of 3 the
                // fields simply hold 2 and 3, and no total such as 6 anchors is formed here.
                this.AnchorGeometry = jointParameters.AnchorGeometry;
            }

            if (IsActive(CD_GPlateBP_Active.AnchorsNrRows))
            {
                this.AnchorsNrRows = jointParameters.AnchorsNrRows;
            }

            if (IsActive(CD_GPlateBP_Active.AnchorsNrPerRow))
            {
                this.AnchorsNrPerRow = jointParameters.AnchorsNrPerRow;
            }

            if (IsActive(CD_GPlateBP_Active.AnchorsLeV))
            {
                // AnchorsLeV, AnchorsLeH and AnchorsSpa are Quantities, each sampled from its own
                // field under its own flag.
                this.AnchorsLeV = Quantity.FromSample(jointParameters.AnchorsLeV, this.AnchorsLeV);
            }

            if (IsActive(CD_GPlateBP_Active.AnchorsLeH))
            {
                this.AnchorsLeH = Quantity.FromSample(jointParameters.AnchorsLeH, this.AnchorsLeH);
            }

            if (IsActive(CD_GPlateBP_Active.AnchorsSpa))
            {
                this.AnchorsSpa = Quantity.FromSample(jointParameters.AnchorsSpa, this.AnchorsSpa);
            }

            if (IsActive(CD_GPlateBP_Active.AnchorType))
            {
                // Anchor type and the lock-nut flag are plain copies.
                this.AnchorType = jointParameters.AnchorType;
            }

            if (IsActive(CD_GPlateBP_Active.AnchorLockNutProvided))
            {
                this.AnchorLockNutProvided = jointParameters.AnchorLockNutProvided;
            }

            if (IsActive(CD_GPlateBP_Active.Anchor) && jointParameters.Anchor != null)
            {
                // Anchor is an object whose Name is stored. A null anchor leaves the previous
                // name, while AnchorsLength and AnchorMaterial below keep updating under their own
                // flags.
                this.Anchor = jointParameters.Anchor.Name;
            }

            if (IsActive(CD_GPlateBP_Active.AnchorsLength))
            {
                this.AnchorsLength = Quantity.FromSample(jointParameters.AnchorsLength, this.AnchorsLength);
            }

            if (IsActive(CD_GPlateBP_Active.AnchorMaterial) && jointParameters.AnchorMaterial != null)
            {
                // AnchorMaterial closes the anchor group and is stored by Name when the joint
                // supplies one.
                this.AnchorMaterial = jointParameters.AnchorMaterial.Name;
            }

            //UR BRACING
            if (IsActive(CD_GPlateBP_Active.URBrace_GussetPlate_t))
            {
                // The detailed upper-right section begins with the gusset plate. Its thickness
                // reads UpperRightBraceGussetPlatet, where the joint property name ends in a
                // lower-case t.
                this.URBrace_GussetPlate_t = Quantity.FromSample(jointParameters.UpperRightBraceGussetPlatet, this.URBrace_GussetPlate_t);
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_GussetPlate_Material) && jointParameters.UpperRightBraceGussetPlateMaterial != null)
            {
                // Gusset material is stored by Name and is skipped when the joint gives none.
                this.URBrace_GussetPlate_Material = jointParameters.UpperRightBraceGussetPlateMaterial.Name;
            }

            // The vertical and horizontal gusset lengths, like Le, LeS and LeI earlier, are copied
            // on every call with no IsActive gate.
            this.URBrace_GussetPlate_VerLength = Quantity.FromSample(jointParameters.UpperRightBraceGussetPlateVerLength, this.URBrace_GussetPlate_VerLength);
            this.URBrace_GussetPlate_HorLength = Quantity.FromSample(jointParameters.UpperRightBraceGussetPlateHorLength, this.URBrace_GussetPlate_HorLength);

            if (IsActive(CD_GPlateBP_Active.URBrace_WithReinforcementArea))
            {
                // The reinforcement switch and its thickness, height, length, weld and weld size
                // are each gated separately. Reinforcement geometry is therefore stored even when
                // URBrace_WithReinforcementArea is false.
                this.URBrace_WithReinforcementArea = jointParameters.UpperRightBraceWithReinforcementArea;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_ReinforcementThickness))
            {
                this.URBrace_ReinforcementThickness = Quantity.FromSample(jointParameters.UpperRightBraceReinforcementThickness, this.URBrace_ReinforcementThickness);
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_ReinforcementHeight))
            {
                this.URBrace_ReinforcementHeight = Quantity.FromSample(jointParameters.UpperRightBraceReinforcementHeight, this.URBrace_ReinforcementHeight);
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_ReinforcementLength))
            {
                this.URBrace_ReinforcementLength = Quantity.FromSample(jointParameters.UpperRightBraceReinforcementLength, this.URBrace_ReinforcementLength);
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_ReinforcementWeld) && jointParameters.UpperRightBraceReinforcementWeld != null)
            {
                // The reinforcement weld is stored by Name, and its size below is a direct copy
                // under a separate flag.
                this.URBrace_ReinforcementWeld = jointParameters.UpperRightBraceReinforcementWeld.Name;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_ReinforcementWeldD))
            {
                this.URBrace_ReinforcementWeldD = jointParameters.UpperRightBraceReinforcementWeldD;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_s))
            {
                // URBrace_s reads UpperRightBraceSetBack. URBrace_DC_s later reads a different
                // property, UpperRightDirectlyWeldedSetBack, whose name has no Brace segment.
                this.URBrace_s = Quantity.FromSample(jointParameters.UpperRightBraceSetBack, this.URBrace_s);
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_WithAngles))
            {
                // WithAngles, WithPlates and DC_Welded are copied as independent values. None of
                // them decides which of the direct, claw angle or splice groups below gets copied,
                // since every group is guarded only by its own flags.
                this.URBrace_WithAngles = jointParameters.UpperRightBraceWithAngles;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_WithPlates))
            {
                this.URBrace_WithPlates = jointParameters.UpperRightBraceWithPlates;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_DC_Welded))
            {
                // URBrace_DC_Welded reads UpperRightBraceDirectlyWelded.
                this.URBrace_DC_Welded = jointParameters.UpperRightBraceDirectlyWelded;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_DC_Bolts_bolt) && jointParameters.UpperRightBraceDirectlyBoltedBolt != null)
            {
                // The direct-connection bolt keeps only its Name. The hole type and vertical slot
                // that follow come from UpperRightBraceDirectlyBoltedHT and
                // UpperRightBraceDirectlyBoltedVertSlot.
                this.URBrace_DC_Bolts_bolt = jointParameters.UpperRightBraceDirectlyBoltedBolt.Name;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_DC_Bolts_bolt_HT))
            {
                this.URBrace_DC_Bolts_bolt_HT = jointParameters.UpperRightBraceDirectlyBoltedHT;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_DC_Bolts_bolt_VertSlot))
            {
                this.URBrace_DC_Bolts_bolt_VertSlot = jointParameters.UpperRightBraceDirectlyBoltedVertSlot;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_DC_Bolts_ncol))
            {
                // Column and row counts are plain copies. A bolt group of 3 columns by 2 rows is
                // stored as ncol 3 and nrow 2, with no product taken here.
                this.URBrace_DC_Bolts_ncol = jointParameters.UpperRightBraceDirectlyBoltedNcol;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_DC_Bolts_nrow))
            {
                this.URBrace_DC_Bolts_nrow = jointParameters.UpperRightBraceDirectlyBoltedNrow;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_DC_Bolts_spaH))
            {
                // Horizontal and vertical bolt spacings are Quantities read from
                // UpperRightBraceDirectlyBoltedSpaH and SpaV.
                this.URBrace_DC_Bolts_spaH = Quantity.FromSample(jointParameters.UpperRightBraceDirectlyBoltedSpaH, this.URBrace_DC_Bolts_spaH);
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_DC_Bolts_spaV))
            {
                this.URBrace_DC_Bolts_spaV = Quantity.FromSample(jointParameters.UpperRightBraceDirectlyBoltedSpaV, this.URBrace_DC_Bolts_spaV);
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_DC_Leh))
            {
                // URBrace_DC_Leh and URBrace_DC_Lev read UpperRightBraceDirectlyBoltedLeH and LeV.
                // The capitalisation differs between field and property, so a text search on one
                // spelling misses the other.
                this.URBrace_DC_Leh = Quantity.FromSample(jointParameters.UpperRightBraceDirectlyBoltedLeH, this.URBrace_DC_Leh);
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_DC_Lev))
            {
                this.URBrace_DC_Lev = Quantity.FromSample(jointParameters.UpperRightBraceDirectlyBoltedLeV, this.URBrace_DC_Lev);
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_DC_Toe_L))
            {
                // Toe and heel lengths come from the DirectlyWelded properties but are stored in
                // URBrace_DC_ fields alongside the bolted ones. The DC_ prefix covers both bolted
                // and welded inputs.
                this.URBrace_DC_Toe_L = Quantity.FromSample(jointParameters.UpperRightBraceDirectlyWeldedToeL, this.URBrace_DC_Toe_L);
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_DC_Heel_L))
            {
                this.URBrace_DC_Heel_L = Quantity.FromSample(jointParameters.UpperRightBraceDirectlyWeldedHeelL, this.URBrace_DC_Heel_L);
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_DC_Weld) && jointParameters.UpperRightBraceDirectlyWeldedWeld != null)
            {
                // The direct weld keeps only its Name. Its size comes from
                // UpperRightBraceDirectlyWeldedD and is copied without FromSample.
                this.URBrace_DC_Weld = jointParameters.UpperRightBraceDirectlyWeldedWeld.Name;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_DC_Weld_D))
            {
                this.URBrace_DC_Weld_D = jointParameters.UpperRightBraceDirectlyWeldedD;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_DC_s))
            {
                this.URBrace_DC_s = Quantity.FromSample(jointParameters.UpperRightDirectlyWeldedSetBack, this.URBrace_DC_s);
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_DC_EndConnectionType))
            {
                // End connection type and end tee connector type are read from
                // DirectlyBolted-prefixed joint properties and assigned directly.
                this.URBrace_DC_EndConnectionType = jointParameters.UpperRightBraceDirectlyBoltedEndConnectionType;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_DC_EndTeeConnectorType))
            {
                this.URBrace_DC_EndTeeConnectorType = jointParameters.UpperRightBraceDirectlyBoltedEndTeeConnectorType;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_DC_EndTeeConnectorMaterial) && jointParameters.UpperRightBraceDirectlyBoltedEndTeeConnectorMaterial != null)
            {
                // End tee connector material and end tee section are objects reduced to names. The
                // tee plate thickness that follows is a Quantity.
                this.URBrace_DC_EndTeeConnectorMaterial = jointParameters.UpperRightBraceDirectlyBoltedEndTeeConnectorMaterial.Name;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_DC_EndTeeSection) && jointParameters.UpperRightBraceDirectlyBoltedEndTeeSection != null)
            {
                this.URBrace_DC_EndTeeSection = jointParameters.UpperRightBraceDirectlyBoltedEndTeeSection.Name;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_DC_EndTeePlateThickness))
            {
                this.URBrace_DC_EndTeePlateThickness = Quantity.FromSample(jointParameters.UpperRightBraceDirectlyBoltedEndTeePlateThickness, this.URBrace_DC_EndTeePlateThickness);
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_DC_EndPlateMaterial) && jointParameters.UpperRightBraceDirectlyBoltedEndPlateMaterial != null)
            {
                // End plate material is stored by Name, and its thickness is sampled from the
                // current field like the other lengths.
                this.URBrace_DC_EndPlateMaterial = jointParameters.UpperRightBraceDirectlyBoltedEndPlateMaterial.Name;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_DC_EndPlateThickness))
            {
                this.URBrace_DC_EndPlateThickness = Quantity.FromSample(jointParameters.UpperRightBraceDirectlyBoltedEndPlateThickness, this.URBrace_DC_EndPlateThickness);
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_DC_EndWeld) && jointParameters.UpperRightBraceDirectlyBoltedEndWeld != null)
            {
                // The end weld is stored by Name, and its size is a direct copy under its own
                // flag.
                this.URBrace_DC_EndWeld = jointParameters.UpperRightBraceDirectlyBoltedEndWeld.Name;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_DC_EndWeld_D))
            {
                this.URBrace_DC_EndWeld_D = jointParameters.UpperRightBraceDirectlyBoltedEndWeldD;
            }

            if (IsActive(CD_GPlateBP_Active.URBraceDirectlyBoltedEndPlateSlottedWeldLength))
            {
                // URBraceDirectlyBoltedEndPlateSlottedWeldLength breaks the URBrace_ underscore
                // pattern used elsewhere. Its CD_GPlateBP_Active member has the same spelling, so
                // both must change together if either is renamed.
                this.URBraceDirectlyBoltedEndPlateSlottedWeldLength = Quantity.FromSample(jointParameters.UpperRightBraceDirectlyBoltedEndPlateSlottedWeldLength, this.URBraceDirectlyBoltedEndPlateSlottedWeldLength);
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_Claw_Angle) && jointParameters.UpperRightBraceClawAnglesSection != null)
            {
                // The claw angle section and material are stored by Name, and URBrace_Claw_LSOGus
                // reads UpperRightBraceClawAnglesLongSideOverGusset. Only a row count is read for
                // the claw bolts, with no column count.
                this.URBrace_Claw_Angle = jointParameters.UpperRightBraceClawAnglesSection.Name;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_Claw_Material) && jointParameters.UpperRightBraceClawAnglesMaterial != null)
            {
                this.URBrace_Claw_Material = jointParameters.UpperRightBraceClawAnglesMaterial.Name;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_Claw_LSOGus))
            {
                this.URBrace_Claw_LSOGus = jointParameters.UpperRightBraceClawAnglesLongSideOverGusset;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_Claw_Bolts_nrow))
            {
                this.URBrace_Claw_Bolts_nrow = jointParameters.UpperRightBraceClawAnglesNrow;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_Claw_Gage))
            {
                // The claw gage is a Quantity read from UpperRightBraceClawAnglesGage.
                this.URBrace_Claw_Gage = Quantity.FromSample(jointParameters.UpperRightBraceClawAnglesGage, this.URBrace_Claw_Gage);
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_Claw_Bolts_spaV))
            {
                this.URBrace_Claw_Bolts_spaV = Quantity.FromSample(jointParameters.UpperRightBraceClawAnglesSpaH, this.URBrace_Claw_Bolts_spaV);
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_Claw_Bolts_bolt) && jointParameters.UpperRightBraceClawAnglesBolt != null)
            {
                // The claw bolt is stored by Name. Its hole type and vertical slot come from
                // UpperRightBraceClawAnglesHT and UpperRightBraceClawAnglesVertSlot.
                this.URBrace_Claw_Bolts_bolt = jointParameters.UpperRightBraceClawAnglesBolt.Name;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_Claw_Bolts_bolt_HT))
            {
                this.URBrace_Claw_Bolts_bolt_HT = jointParameters.UpperRightBraceClawAnglesHT;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_Claw_Bolts_bolt_VertSlot))
            {
                this.URBrace_Claw_Bolts_bolt_VertSlot = jointParameters.UpperRightBraceClawAnglesVertSlot;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_Claw_Leh))
            {
                // Claw edge distances and eccentricity come from the ClawAnglesLeH, ClawAnglesLeV
                // and ClawAnglesEccentricity properties, each sampled from its own field.
                this.URBrace_Claw_Leh = Quantity.FromSample(jointParameters.UpperRightBraceClawAnglesLeH, this.URBrace_Claw_Leh);
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_Claw_Lev))
            {
                this.URBrace_Claw_Lev = Quantity.FromSample(jointParameters.UpperRightBraceClawAnglesLeV, this.URBrace_Claw_Lev);
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_Claw_Ecc))
            {
                this.URBrace_Claw_Ecc = Quantity.FromSample(jointParameters.UpperRightBraceClawAnglesEccentricity, this.URBrace_Claw_Ecc);
            }
            // In the splice plate group, material and bolt are stored by Name and bolt counts are
            // plain values. Spacings, edge distances, thickness and eccentricity are Quantities,
            // while hole type, slot and the Double flag are copied directly.
            if (IsActive(CD_GPlateBP_Active.URBrace_Splice_Material) && jointParameters.UpperRightBraceSplicePlatesMaterial != null)
            {
                this.URBrace_Splice_Material = jointParameters.UpperRightBraceSplicePlatesMaterial.Name;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_Splice_Bolts_ncol))
            {
                this.URBrace_Splice_Bolts_ncol = jointParameters.UpperRightBraceSplicePlatesNcol;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_Splice_Bolts_nrow))
            {
                this.URBrace_Splice_Bolts_nrow = jointParameters.UpperRightBraceSplicePlatesNrow;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_Splice_Bolts_spaH))
            {
                this.URBrace_Splice_Bolts_spaH = Quantity.FromSample(jointParameters.UpperRightBraceSplicePlatesSpaH, this.URBrace_Splice_Bolts_spaH);
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_Splice_Bolts_spaV))
            {
                this.URBrace_Splice_Bolts_spaV = Quantity.FromSample(jointParameters.UpperRightBraceSplicePlatesSpaV, this.URBrace_Splice_Bolts_spaV);
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_Splice_Leh))
            {
                this.URBrace_Splice_Leh = Quantity.FromSample(jointParameters.UpperRightBraceSplicePlatesLeH, this.URBrace_Splice_Leh);
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_Splice_Lev))
            {
                this.URBrace_Splice_Lev = Quantity.FromSample(jointParameters.UpperRightBraceSplicePlatesLeV, this.URBrace_Splice_Lev);
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_Splice_t))
            {
                // URBrace_Splice_t reads UpperRightBraceSplicePlatesT, with an upper-case T in the
                // property name.
                this.URBrace_Splice_t = Quantity.FromSample(jointParameters.UpperRightBraceSplicePlatesT, this.URBrace_Splice_t);
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_Splice_Bolts_bolt) && jointParameters.UpperRightBraceSplicePlatesBolt != null)
            {
                this.URBrace_Splice_Bolts_bolt = jointParameters.UpperRightBraceSplicePlatesBolt.Name;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_Splice_Bolts_bolt_HT))
            {
                this.URBrace_Splice_Bolts_bolt_HT = jointParameters.UpperRightBraceSplicePlatesHT;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_Splice_Bolts_bolt_VertSlot))
            {
                this.URBrace_Splice_Bolts_bolt_VertSlot = jointParameters.UpperRightBraceSplicePlatesVertSlot;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_Splice_Double))
            {
                // URBrace_Splice_Double is a plain copy of UpperRightBraceSplicePlatesDouble,
                // separate from URBrace_DoubleSection set earlier.
                this.URBrace_Splice_Double = jointParameters.UpperRightBraceSplicePlatesDouble;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_Splice_Ecc))
            {
                this.URBrace_Splice_Ecc = Quantity.FromSample(jointParameters.UpperRightBraceSplicePlatesEccentricity, this.URBrace_Splice_Ecc);
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_ClipType))
            {
                // URColCnx_ClipType reads UpperRightConnectorColumnType. The single plate,
                // directly welded and clip angle groups that follow are copied whenever their own
                // flags are active, whichever type this holds.
                this.URColCnx_ClipType = jointParameters.UpperRightConnectorColumnType;
            }

            if (IsActive(CD_GPlateBP_Active.URBrace_GussetPlate_sC))
            {
                // URBrace_GussetPlate_sC sits among the column connector fields but belongs to the
                // URBrace_ family. It reads UpperRightBraceGussetPlateSetBackToColumn.
                this.URBrace_GussetPlate_sC = Quantity.FromSample(jointParameters.UpperRightBraceGussetPlateSetBackToColumn, this.URBrace_GussetPlate_sC);
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_SP_tp))
            {
                // In the single plate connector, URColCnx_SP_tp reads
                // UpperRightConnectorColumnSinglePlatetp and URColCnx_SP_a reads
                // UpperRightConnectorColumnSinglePlatea. The SP_BP_ fields read the
                // SinglePlateBeam properties.
                this.URColCnx_SP_tp = Quantity.FromSample(jointParameters.UpperRightConnectorColumnSinglePlatetp, this.URColCnx_SP_tp);
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_SP_Material) && jointParameters.UpperRightConnectorColumnSinglePlateMaterial != null)
            {
                this.URColCnx_SP_Material = jointParameters.UpperRightConnectorColumnSinglePlateMaterial.Name;
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_SP_BP_bolts_nrow))
            {
                // In these SP_BP_ bolt fields nrow is read before ncol, the reverse of the
                // directly bolted brace group. The order has no effect because each copy is
                // independent.
                this.URColCnx_SP_BP_bolts_nrow = jointParameters.UpperRightConnectorColumnSinglePlateBeamNrow;
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_SP_BP_bolts_ncol))
            {
                this.URColCnx_SP_BP_bolts_ncol = jointParameters.UpperRightConnectorColumnSinglePlateBeamNcol;
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_SP_BP_bolts_spaH))
            {
                this.URColCnx_SP_BP_bolts_spaH = Quantity.FromSample(jointParameters.UpperRightConnectorColumnSinglePlateBeamSpaH, this.URColCnx_SP_BP_bolts_spaH);
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_SP_BP_bolts_spaV))
            {
                this.URColCnx_SP_BP_bolts_spaV = Quantity.FromSample(jointParameters.UpperRightConnectorColumnSinglePlateBeamSpaV, this.URColCnx_SP_BP_bolts_spaV);
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_SP_BP_Lev))
            {
                this.URColCnx_SP_BP_Lev = Quantity.FromSample(jointParameters.UpperRightConnectorColumnSinglePlateBeamLeV, this.URColCnx_SP_BP_Lev);
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_SP_BP_Leh))
            {
                this.URColCnx_SP_BP_Leh = Quantity.FromSample(jointParameters.UpperRightConnectorColumnSinglePlateBeamLeH, this.URColCnx_SP_BP_Leh);
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_SP_a))
            {
                this.URColCnx_SP_a = Quantity.FromSample(jointParameters.UpperRightConnectorColumnSinglePlatea, this.URColCnx_SP_a);
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_SP_BP_bolts_bolt) && jointParameters.UpperRightConnectorColumnSinglePlateBeamBolt != null)
            {
                this.URColCnx_SP_BP_bolts_bolt = jointParameters.UpperRightConnectorColumnSinglePlateBeamBolt.Name;
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_SP_BP_bolts_bolt_HT))
            {
                // The hole type here comes from a property spelled out as HoleType, whereas the
                // brace groups read properties ending in HT. The field keeps the _HT suffix either
                // way.
                this.URColCnx_SP_BP_bolts_bolt_HT = jointParameters.UpperRightConnectorColumnSinglePlateBeamHoleType;
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_SP_BP_bolts_bolt_VertSlot))
            {
                this.URColCnx_SP_BP_bolts_bolt_VertSlot = jointParameters.UpperRightConnectorColumnSinglePlateBeamVertSlot;
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_SP_SP_welds_Weld) && jointParameters.UpperRightConnectorColumnSinglePlateSupportWeld != null)
            {
                // The SP_SP_welds fields read the SinglePlateSupport properties: the weld by Name,
                // and the weld size assigned directly.
                this.URColCnx_SP_SP_welds_Weld = jointParameters.UpperRightConnectorColumnSinglePlateSupportWeld.Name;
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_SP_SP_welds_Weld_D))
            {
                this.URColCnx_SP_SP_welds_Weld_D = jointParameters.UpperRightConnectorColumnSinglePlateSupportWeldD;
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_SP_Eccentricity))
            {
                // The single plate eccentricity is a Quantity read from
                // UpperRightConnectorColumnSinglePlateEccentricity.
                this.URColCnx_SP_Eccentricity = Quantity.FromSample(jointParameters.UpperRightConnectorColumnSinglePlateEccentricity, this.URColCnx_SP_Eccentricity);
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_DW_BP_welds_Weld) && jointParameters.UpperRightConnectorColumnDirectlyWeldedBeamWeld != null)
            {
                // The directly welded column connector has only a weld and its size, read from
                // UpperRightConnectorColumnDirectlyWeldedBeamWeld and its D property.
                this.URColCnx_DW_BP_welds_Weld = jointParameters.UpperRightConnectorColumnDirectlyWeldedBeamWeld.Name;
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_DW_BP_welds_Weld_D))
            {
                this.URColCnx_DW_BP_welds_Weld_D = jointParameters.UpperRightConnectorColumnDirectlyWeldedBeamWeldD;
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_Angle) && jointParameters.UpperRightConnectorColumnClipAnglesSection != null)
            {
                // The clip angle connector stores its section and material by Name, and the long
                // side and welded-to-support flags are copied directly. The welded-to-support
                // value comes from UpperRightConnectorColumnConnectorWeldedToSupport, which has
                // Connector rather than ClipAngles in its name.
                this.URColCnx_CA_Angle = jointParameters.UpperRightConnectorColumnClipAnglesSection.Name;
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_Material) && jointParameters.UpperRightConnectorColumnClipAnglesMaterial != null)
            {
                this.URColCnx_CA_Material = jointParameters.UpperRightConnectorColumnClipAnglesMaterial.Name;
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_LongSideOnSupport))
            {
                this.URColCnx_CA_LongSideOnSupport = jointParameters.UpperRightConnectorColumnClipAnglesLongSideOnSupport;
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_Eccentricity))
            {
                this.URColCnx_CA_Eccentricity = Quantity.FromSample(jointParameters.UpperRightConnectorColumnClipAnglesEccentricity, this.URColCnx_CA_Eccentricity);
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_WeldedToSupport))
            {
                this.URColCnx_CA_WeldedToSupport = jointParameters.UpperRightConnectorColumnConnectorWeldedToSupport;
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_Gage))
            {
                // The clip angle gage is a single Quantity shared by both legs, read from
                // UpperRightConnectorColumnClipAnglesGage.
                this.URColCnx_CA_Gage = Quantity.FromSample(jointParameters.UpperRightConnectorColumnClipAnglesGage, this.URColCnx_CA_Gage);
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_SP_bolts_nrow))
            {
                // SP_ clip angle fields read the ClipAnglesSupport properties and BP_ fields read
                // the ClipAnglesBeam properties. Each side has its own bolt counts, spacings, edge
                // distances, bolt, hole type, slot, weld and weld size.
                this.URColCnx_CA_SP_bolts_nrow = jointParameters.UpperRightConnectorColumnClipAnglesSupportNrow;
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_SP_bolts_ncol))
            {
                this.URColCnx_CA_SP_bolts_ncol = jointParameters.UpperRightConnectorColumnClipAnglesSupportNcol;
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_SP_bolts_spaH))
            {
                this.URColCnx_CA_SP_bolts_spaH = Quantity.FromSample(jointParameters.UpperRightConnectorColumnClipAnglesSupportSpaH, this.URColCnx_CA_SP_bolts_spaH);
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_SP_bolts_spaV))
            {
                this.URColCnx_CA_SP_bolts_spaV = Quantity.FromSample(jointParameters.UpperRightConnectorColumnClipAnglesSupportSpaV, this.URColCnx_CA_SP_bolts_spaV);
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_SP_Leh))
            {
                this.URColCnx_CA_SP_Leh = Quantity.FromSample(jointParameters.UpperRightConnectorColumnClipAnglesSupportLeH, this.URColCnx_CA_SP_Leh);
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_SP_Lev))
            {
                this.URColCnx_CA_SP_Lev = Quantity.FromSample(jointParameters.UpperRightConnectorColumnClipAnglesSupportLeV, this.URColCnx_CA_SP_Lev);
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_SP_bolts_bolt) && jointParameters.UpperRightConnectorColumnClipAnglesSupportBolt != null)
            {
                this.URColCnx_CA_SP_bolts_bolt = jointParameters.UpperRightConnectorColumnClipAnglesSupportBolt.Name;
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_SP_bolts_bolt_HT))
            {
                this.URColCnx_CA_SP_bolts_bolt_HT = jointParameters.UpperRightConnectorColumnClipAnglesSupportHoleType;
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_SP_bolts_bolt_VertSlot))
            {
                this.URColCnx_CA_SP_bolts_bolt_VertSlot = jointParameters.UpperRightConnectorColumnClipAnglesSupportVertSlot;
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_SP_welds_Weld) && jointParameters.UpperRightConnectorColumnClipAnglesSupportWeld != null)
            {
                this.URColCnx_CA_SP_welds_Weld = jointParameters.UpperRightConnectorColumnClipAnglesSupportWeld.Name;
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_SP_welds_Weld_D))
            {
                this.URColCnx_CA_SP_welds_Weld_D = jointParameters.UpperRightConnectorColumnClipAnglesSupportWeldD;
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_WeldedToBeam))
            {
                // URColCnx_CA_WeldedToBeam starts the beam-side half of the clip angle group and
                // reads UpperRightConnectorColumnClipAnglesWeldedToBeam.
                this.URColCnx_CA_WeldedToBeam = jointParameters.UpperRightConnectorColumnClipAnglesWeldedToBeam;
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_BP_bolts_nrow))
            {
                this.URColCnx_CA_BP_bolts_nrow = jointParameters.UpperRightConnectorColumnClipAnglesBeamNrow;
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_BP_bolts_ncol))
            {
                this.URColCnx_CA_BP_bolts_ncol = jointParameters.UpperRightConnectorColumnClipAnglesBeamNcol;
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_BP_bolts_spaH))
            {
                this.URColCnx_CA_BP_bolts_spaH = Quantity.FromSample(jointParameters.UpperRightConnectorColumnClipAnglesBeamSpaH, this.URColCnx_CA_BP_bolts_spaH);
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_BP_bolts_spaV))
            {
                this.URColCnx_CA_BP_bolts_spaV = Quantity.FromSample(jointParameters.UpperRightConnectorColumnClipAnglesBeamSpaV, this.URColCnx_CA_BP_bolts_spaV);
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_BP_Leh))
            {
                this.URColCnx_CA_BP_Leh = Quantity.FromSample(jointParameters.UpperRightConnectorColumnClipAnglesBeamLeH, this.URColCnx_CA_BP_Leh);
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_BP_Lev))
            {
                this.URColCnx_CA_BP_Lev = Quantity.FromSample(jointParameters.UpperRightConnectorColumnClipAnglesBeamLeV, this.URColCnx_CA_BP_Lev);
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_BP_bolts_bolt) && jointParameters.UpperRightConnectorColumnClipAnglesBeamBolt != null)
            {
                this.URColCnx_CA_BP_bolts_bolt = jointParameters.UpperRightConnectorColumnClipAnglesBeamBolt.Name;
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_BP_bolts_bolt_HT))
            {
                this.URColCnx_CA_BP_bolts_bolt_HT = jointParameters.UpperRightConnectorColumnClipAnglesBeamHoleType;
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_BP_bolts_bolt_VertSlot))
            {
                this.URColCnx_CA_BP_bolts_bolt_VertSlot = jointParameters.UpperRightConnectorColumnClipAnglesBeamVertSlot;
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_BP_welds_Weld) && jointParameters.UpperRightConnectorColumnClipAnglesBeamWeld != null)
            {
                this.URColCnx_CA_BP_welds_Weld = jointParameters.UpperRightConnectorColumnClipAnglesBeamWeld.Name;
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_BP_welds_Weld_D))
            {
                this.URColCnx_CA_BP_welds_Weld_D = jointParameters.UpperRightConnectorColumnClipAnglesBeamWeldD;
            }

            if (IsActive(CD_GPlateBP_Active.URColCnx_CA_SP_L))
            {
                // URColCnx_CA_SP_L reads UpperRightConnectorColumnClipAnglesLength, which has no
                // Support segment even though the field name has SP_.
                this.URColCnx_CA_SP_L = Quantity.FromSample(jointParameters.UpperRightConnectorColumnClipAnglesLength, this.URColCnx_CA_SP_L);
            }

            if (IsActive(CD_GPlateBP_Active.URBeamCnx_DW_BP_welds_Weld) && jointParameters.UpperRightConnectorBeamDirectlyWeldedBeamWeld != null)
            {
                // URBeamCnx_ is the only beam connector group here. It holds a weld and a weld
                // size read from the UpperRightConnectorBeamDirectlyWelded properties.
                this.URBeamCnx_DW_BP_welds_Weld = jointParameters.UpperRightConnectorBeamDirectlyWeldedBeamWeld.Name;
            }

            if (IsActive(CD_GPlateBP_Active.URBeamCnx_DW_BP_welds_Weld_D))
            {
                this.URBeamCnx_DW_BP_welds_Weld_D = jointParameters.UpperRightConnectorBeamDirectlyWeldedBeamWeldD;
            }

            //UL BRACING
            if (IsActive(CD_GPlateBP_Active.ULBrace_GussetPlate_t))
            {
                // The upper-left detailed section repeats the upper-right one in the same order,
                // with UpperLeft properties and UL fields. A mapping added to one side has no
                // effect on the other unless it is added there too.
                this.ULBrace_GussetPlate_t = Quantity.FromSample(jointParameters.UpperLeftBraceGussetPlatet, this.ULBrace_GussetPlate_t);
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_GussetPlate_Material) && jointParameters.UpperLeftBraceGussetPlateMaterial != null)
            {
                this.ULBrace_GussetPlate_Material = jointParameters.UpperLeftBraceGussetPlateMaterial.Name;
            }

            // As on the upper-right side, the vertical and horizontal gusset lengths are copied on
            // every call without a flag.
            this.ULBrace_GussetPlate_VerLength = Quantity.FromSample(jointParameters.UpperLeftBraceGussetPlateVerLength, this.ULBrace_GussetPlate_VerLength);
            this.ULBrace_GussetPlate_HorLength = Quantity.FromSample(jointParameters.UpperLeftBraceGussetPlateHorLength, this.ULBrace_GussetPlate_HorLength);

            if (IsActive(CD_GPlateBP_Active.ULBrace_WithReinforcementArea))
            {
                // The upper-left reinforcement switch and its geometry, weld and weld size are
                // gated one by one, so geometry is stored even when the switch is false.
                this.ULBrace_WithReinforcementArea = jointParameters.UpperLeftBraceWithReinforcementArea;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_ReinforcementThickness))
            {
                this.ULBrace_ReinforcementThickness = Quantity.FromSample(jointParameters.UpperLeftBraceReinforcementThickness, this.ULBrace_ReinforcementThickness);
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_ReinforcementHeight))
            {
                this.ULBrace_ReinforcementHeight = Quantity.FromSample(jointParameters.UpperLeftBraceReinforcementHeight, this.ULBrace_ReinforcementHeight);
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_ReinforcementLength))
            {
                this.ULBrace_ReinforcementLength = Quantity.FromSample(jointParameters.UpperLeftBraceReinforcementLength, this.ULBrace_ReinforcementLength);
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_ReinforcementWeld) && jointParameters.UpperLeftBraceReinforcementWeld != null)
            {
                this.ULBrace_ReinforcementWeld = jointParameters.UpperLeftBraceReinforcementWeld.Name;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_ReinforcementWeldD))
            {
                this.ULBrace_ReinforcementWeldD = jointParameters.UpperLeftBraceReinforcementWeldD;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_s))
            {
                // ULBrace_s reads UpperLeftBraceSetBack, while ULBrace_DC_s later reads
                // UpperLeftDirectlyWeldedSetBack, which has no Brace segment.
                this.ULBrace_s = Quantity.FromSample(jointParameters.UpperLeftBraceSetBack, this.ULBrace_s);
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_WithAngles))
            {
                // WithAngles, WithPlates and DC_Welded don't select which upper-left connection
                // groups below are copied; each group follows only its own flags.
                this.ULBrace_WithAngles = jointParameters.UpperLeftBraceWithAngles;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_WithPlates))
            {
                this.ULBrace_WithPlates = jointParameters.UpperLeftBraceWithPlates;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_DC_Welded))
            {
                this.ULBrace_DC_Welded = jointParameters.UpperLeftBraceDirectlyWelded;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_DC_Bolts_bolt) && jointParameters.UpperLeftBraceDirectlyBoltedBolt != null)
            {
                this.ULBrace_DC_Bolts_bolt = jointParameters.UpperLeftBraceDirectlyBoltedBolt.Name;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_DC_Bolts_bolt_HT))
            {
                this.ULBrace_DC_Bolts_bolt_HT = jointParameters.UpperLeftBraceDirectlyBoltedHT;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_DC_Bolts_bolt_VertSlot))
            {
                this.ULBrace_DC_Bolts_bolt_VertSlot = jointParameters.UpperLeftBraceDirectlyBoltedVertSlot;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_DC_Bolts_ncol))
            {
                // Upper-left direct bolt counts are plain copies, stored as given with no product
                // or range check.
                this.ULBrace_DC_Bolts_ncol = jointParameters.UpperLeftBraceDirectlyBoltedNcol;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_DC_Bolts_nrow))
            {
                this.ULBrace_DC_Bolts_nrow = jointParameters.UpperLeftBraceDirectlyBoltedNrow;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_DC_Bolts_spaH))
            {
                this.ULBrace_DC_Bolts_spaH = Quantity.FromSample(jointParameters.UpperLeftBraceDirectlyBoltedSpaH, this.ULBrace_DC_Bolts_spaH);
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_DC_Bolts_spaV))
            {
                this.ULBrace_DC_Bolts_spaV = Quantity.FromSample(jointParameters.UpperLeftBraceDirectlyBoltedSpaV, this.ULBrace_DC_Bolts_spaV);
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_DC_Leh))
            {
                this.ULBrace_DC_Leh = Quantity.FromSample(jointParameters.UpperLeftBraceDirectlyBoltedLeH, this.ULBrace_DC_Leh);
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_DC_Lev))
            {
                this.ULBrace_DC_Lev = Quantity.FromSample(jointParameters.UpperLeftBraceDirectlyBoltedLeV, this.ULBrace_DC_Lev);
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_DC_Toe_L))
            {
                this.ULBrace_DC_Toe_L = Quantity.FromSample(jointParameters.UpperLeftBraceDirectlyWeldedToeL, this.ULBrace_DC_Toe_L);
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_DC_Heel_L))
            {
                this.ULBrace_DC_Heel_L = Quantity.FromSample(jointParameters.UpperLeftBraceDirectlyWeldedHeelL, this.ULBrace_DC_Heel_L);
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_DC_Weld) && jointParameters.UpperLeftBraceDirectlyWeldedWeld != null)
            {
                this.ULBrace_DC_Weld = jointParameters.UpperLeftBraceDirectlyWeldedWeld.Name;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_DC_Weld_D))
            {
                this.ULBrace_DC_Weld_D = jointParameters.UpperLeftBraceDirectlyWeldedD;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_DC_s))
            {
                // The set-back source name here lacks the Brace segment, matching the upper-right
                // UpperRightDirectlyWeldedSetBack.
                this.ULBrace_DC_s = Quantity.FromSample(jointParameters.UpperLeftDirectlyWeldedSetBack, this.ULBrace_DC_s);
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_DC_EndConnectionType))
            {
                this.ULBrace_DC_EndConnectionType = jointParameters.UpperLeftBraceDirectlyBoltedEndConnectionType;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_DC_EndTeeConnectorType))
            {
                this.ULBrace_DC_EndTeeConnectorType = jointParameters.UpperLeftBraceDirectlyBoltedEndTeeConnectorType;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_DC_EndTeeConnectorMaterial) && jointParameters.UpperLeftBraceDirectlyBoltedEndTeeConnectorMaterial != null)
            {
                this.ULBrace_DC_EndTeeConnectorMaterial = jointParameters.UpperLeftBraceDirectlyBoltedEndTeeConnectorMaterial.Name;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_DC_EndTeeSection) && jointParameters.UpperLeftBraceDirectlyBoltedEndTeeSection != null)
            {
                this.ULBrace_DC_EndTeeSection = jointParameters.UpperLeftBraceDirectlyBoltedEndTeeSection.Name;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_DC_EndTeePlateThickness))
            {
                this.ULBrace_DC_EndTeePlateThickness = Quantity.FromSample(jointParameters.UpperLeftBraceDirectlyBoltedEndTeePlateThickness, this.ULBrace_DC_EndTeePlateThickness);
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_DC_EndPlateMaterial) && jointParameters.UpperLeftBraceDirectlyBoltedEndPlateMaterial != null)
            {
                this.ULBrace_DC_EndPlateMaterial = jointParameters.UpperLeftBraceDirectlyBoltedEndPlateMaterial.Name;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_DC_EndPlateThickness))
            {
                this.ULBrace_DC_EndPlateThickness = Quantity.FromSample(jointParameters.UpperLeftBraceDirectlyBoltedEndPlateThickness, this.ULBrace_DC_EndPlateThickness);
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_DC_EndWeld) && jointParameters.UpperLeftBraceDirectlyBoltedEndWeld != null)
            {
                this.ULBrace_DC_EndWeld = jointParameters.UpperLeftBraceDirectlyBoltedEndWeld.Name;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_DC_EndWeld_D))
            {
                this.ULBrace_DC_EndWeld_D = jointParameters.UpperLeftBraceDirectlyBoltedEndWeldD;
            }

            if (IsActive(CD_GPlateBP_Active.ULBraceDirectlyBoltedEndPlateSlottedWeldLength))
            {
                // ULBraceDirectlyBoltedEndPlateSlottedWeldLength also drops the underscore after
                // ULBrace, and its flag member is spelled the same way.
                this.ULBraceDirectlyBoltedEndPlateSlottedWeldLength = Quantity.FromSample(jointParameters.UpperLeftBraceDirectlyBoltedEndPlateSlottedWeldLength, this.ULBraceDirectlyBoltedEndPlateSlottedWeldLength);
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_Claw_Angle) && jointParameters.UpperLeftBraceClawAnglesSection != null)
            {
                // The upper-left claw angle group has the same layout as the upper-right one:
                // section and material by Name, a row count only, and gage, edge distances and
                // eccentricity as Quantities.
                this.ULBrace_Claw_Angle = jointParameters.UpperLeftBraceClawAnglesSection.Name;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_Claw_Material) && jointParameters.UpperLeftBraceClawAnglesMaterial != null)
            {
                this.ULBrace_Claw_Material = jointParameters.UpperLeftBraceClawAnglesMaterial.Name;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_Claw_LSOGus))
            {
                this.ULBrace_Claw_LSOGus = jointParameters.UpperLeftBraceClawAnglesLongSideOverGusset;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_Claw_Bolts_nrow))
            {
                this.ULBrace_Claw_Bolts_nrow = jointParameters.UpperLeftBraceClawAnglesNrow;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_Claw_Gage))
            {
                this.ULBrace_Claw_Gage = Quantity.FromSample(jointParameters.UpperLeftBraceClawAnglesGage, this.ULBrace_Claw_Gage);
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_Claw_Bolts_spaV))
            {
                this.ULBrace_Claw_Bolts_spaV = Quantity.FromSample(jointParameters.UpperLeftBraceClawAnglesSpaH, this.ULBrace_Claw_Bolts_spaV);
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_Claw_Bolts_bolt) && jointParameters.UpperLeftBraceClawAnglesBolt != null)
            {
                this.ULBrace_Claw_Bolts_bolt = jointParameters.UpperLeftBraceClawAnglesBolt.Name;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_Claw_Bolts_bolt_HT))
            {
                this.ULBrace_Claw_Bolts_bolt_HT = jointParameters.UpperLeftBraceClawAnglesHT;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_Claw_Bolts_bolt_VertSlot))
            {
                this.ULBrace_Claw_Bolts_bolt_VertSlot = jointParameters.UpperLeftBraceClawAnglesVertSlot;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_Claw_Leh))
            {
                this.ULBrace_Claw_Leh = Quantity.FromSample(jointParameters.UpperLeftBraceClawAnglesLeH, this.ULBrace_Claw_Leh);
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_Claw_Lev))
            {
                this.ULBrace_Claw_Lev = Quantity.FromSample(jointParameters.UpperLeftBraceClawAnglesLeV, this.ULBrace_Claw_Lev);
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_Claw_Ecc))
            {
                this.ULBrace_Claw_Ecc = Quantity.FromSample(jointParameters.UpperLeftBraceClawAnglesEccentricity, this.ULBrace_Claw_Ecc);
            }

            // The upper-left splice plates repeat the upper-right splice layout, with material and
            // bolt stored by Name and the Double flag copied directly.
            if (IsActive(CD_GPlateBP_Active.ULBrace_Splice_Material) && jointParameters.UpperLeftBraceSplicePlatesMaterial != null)
            {
                this.ULBrace_Splice_Material = jointParameters.UpperLeftBraceSplicePlatesMaterial.Name;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_Splice_Bolts_ncol))
            {
                this.ULBrace_Splice_Bolts_ncol = jointParameters.UpperLeftBraceSplicePlatesNcol;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_Splice_Bolts_nrow))
            {
                this.ULBrace_Splice_Bolts_nrow = jointParameters.UpperLeftBraceSplicePlatesNrow;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_Splice_Bolts_spaH))
            {
                this.ULBrace_Splice_Bolts_spaH = Quantity.FromSample(jointParameters.UpperLeftBraceSplicePlatesSpaH, this.ULBrace_Splice_Bolts_spaH);
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_Splice_Bolts_spaV))
            {
                this.ULBrace_Splice_Bolts_spaV = Quantity.FromSample(jointParameters.UpperLeftBraceSplicePlatesSpaV, this.ULBrace_Splice_Bolts_spaV);
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_Splice_Leh))
            {
                this.ULBrace_Splice_Leh = Quantity.FromSample(jointParameters.UpperLeftBraceSplicePlatesLeH, this.ULBrace_Splice_Leh);
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_Splice_Lev))
            {
                this.ULBrace_Splice_Lev = Quantity.FromSample(jointParameters.UpperLeftBraceSplicePlatesLeV, this.ULBrace_Splice_Lev);
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_Splice_t))
            {
                this.ULBrace_Splice_t = Quantity.FromSample(jointParameters.UpperLeftBraceSplicePlatesT, this.ULBrace_Splice_t);
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_Splice_Bolts_bolt) && jointParameters.UpperLeftBraceSplicePlatesBolt != null)
            {
                this.ULBrace_Splice_Bolts_bolt = jointParameters.UpperLeftBraceSplicePlatesBolt.Name;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_Splice_Bolts_bolt_HT))
            {
                this.ULBrace_Splice_Bolts_bolt_HT = jointParameters.UpperLeftBraceSplicePlatesHT;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_Splice_Bolts_bolt_VertSlot))
            {
                this.ULBrace_Splice_Bolts_bolt_VertSlot = jointParameters.UpperLeftBraceSplicePlatesVertSlot;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_Splice_Double))
            {
                this.ULBrace_Splice_Double = jointParameters.UpperLeftBraceSplicePlatesDouble;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_Splice_Ecc))
            {
                this.ULBrace_Splice_Ecc = Quantity.FromSample(jointParameters.UpperLeftBraceSplicePlatesEccentricity, this.ULBrace_Splice_Ecc);
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_ClipType))
            {
                // ULColCnx_ClipType reads UpperLeftConnectorColumnType and doesn't restrict which
                // upper-left connector groups are copied afterwards.
                this.ULColCnx_ClipType = jointParameters.UpperLeftConnectorColumnType;
            }

            if (IsActive(CD_GPlateBP_Active.ULBrace_GussetPlate_sC))
            {
                // ULBrace_GussetPlate_sC reads UpperLeftBraceGussetPlateSetBackToColumn, placed
                // among the column connector fields as on the upper-right side.
                this.ULBrace_GussetPlate_sC = Quantity.FromSample(jointParameters.UpperLeftBraceGussetPlateSetBackToColumn, this.ULBrace_GussetPlate_sC);
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_SP_tp))
            {
                this.ULColCnx_SP_tp = Quantity.FromSample(jointParameters.UpperLeftConnectorColumnSinglePlatetp, this.ULColCnx_SP_tp);
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_SP_Material) && jointParameters.UpperLeftConnectorColumnSinglePlateMaterial != null)
            {
                this.ULColCnx_SP_Material = jointParameters.UpperLeftConnectorColumnSinglePlateMaterial.Name;
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_SP_BP_bolts_nrow))
            {
                this.ULColCnx_SP_BP_bolts_nrow = jointParameters.UpperLeftConnectorColumnSinglePlateBeamNrow;
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_SP_BP_bolts_ncol))
            {
                this.ULColCnx_SP_BP_bolts_ncol = jointParameters.UpperLeftConnectorColumnSinglePlateBeamNcol;
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_SP_BP_bolts_spaH))
            {
                this.ULColCnx_SP_BP_bolts_spaH = Quantity.FromSample(jointParameters.UpperLeftConnectorColumnSinglePlateBeamSpaH, this.ULColCnx_SP_BP_bolts_spaH);
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_SP_BP_bolts_spaV))
            {
                this.ULColCnx_SP_BP_bolts_spaV = Quantity.FromSample(jointParameters.UpperLeftConnectorColumnSinglePlateBeamSpaV, this.ULColCnx_SP_BP_bolts_spaV);
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_SP_BP_Lev))
            {
                this.ULColCnx_SP_BP_Lev = Quantity.FromSample(jointParameters.UpperLeftConnectorColumnSinglePlateBeamLeV, this.ULColCnx_SP_BP_Lev);
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_SP_BP_Leh))
            {
                this.ULColCnx_SP_BP_Leh = Quantity.FromSample(jointParameters.UpperLeftConnectorColumnSinglePlateBeamLeH, this.ULColCnx_SP_BP_Leh);
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_SP_a))
            {
                this.ULColCnx_SP_a = Quantity.FromSample(jointParameters.UpperLeftConnectorColumnSinglePlatea, this.ULColCnx_SP_a);
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_SP_BP_bolts_bolt) && jointParameters.UpperLeftConnectorColumnSinglePlateBeamBolt != null)
            {
                this.ULColCnx_SP_BP_bolts_bolt = jointParameters.UpperLeftConnectorColumnSinglePlateBeamBolt.Name;
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_SP_BP_bolts_bolt_HT))
            {
                // This hole type reads a property ending in HoleType, like its upper-right single
                // plate counterpart.
                this.ULColCnx_SP_BP_bolts_bolt_HT = jointParameters.UpperLeftConnectorColumnSinglePlateBeamHoleType;
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_SP_BP_bolts_bolt_VertSlot))
            {
                this.ULColCnx_SP_BP_bolts_bolt_VertSlot = jointParameters.UpperLeftConnectorColumnSinglePlateBeamVertSlot;
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_SP_SP_welds_Weld) && jointParameters.UpperLeftConnectorColumnSinglePlateSupportWeld != null)
            {
                this.ULColCnx_SP_SP_welds_Weld = jointParameters.UpperLeftConnectorColumnSinglePlateSupportWeld.Name;
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_SP_SP_welds_Weld_D))
            {
                this.ULColCnx_SP_SP_welds_Weld_D = jointParameters.UpperLeftConnectorColumnSinglePlateSupportWeldD;
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_SP_Eccentricity))
            {
                this.ULColCnx_SP_Eccentricity = Quantity.FromSample(jointParameters.UpperLeftConnectorColumnSinglePlateEccentricity, this.ULColCnx_SP_Eccentricity);
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_DW_BP_welds_Weld) && jointParameters.UpperLeftConnectorColumnDirectlyWeldedBeamWeld != null)
            {
                this.ULColCnx_DW_BP_welds_Weld = jointParameters.UpperLeftConnectorColumnDirectlyWeldedBeamWeld.Name;
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_DW_BP_welds_Weld_D))
            {
                this.ULColCnx_DW_BP_welds_Weld_D = jointParameters.UpperLeftConnectorColumnDirectlyWeldedBeamWeldD;
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_Angle) && jointParameters.UpperLeftConnectorColumnClipAnglesSection != null)
            {
                this.ULColCnx_CA_Angle = jointParameters.UpperLeftConnectorColumnClipAnglesSection.Name;
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_Material) && jointParameters.UpperLeftConnectorColumnClipAnglesMaterial != null)
            {
                this.ULColCnx_CA_Material = jointParameters.UpperLeftConnectorColumnClipAnglesMaterial.Name;
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_LongSideOnSupport))
            {
                this.ULColCnx_CA_LongSideOnSupport = jointParameters.UpperLeftConnectorColumnClipAnglesLongSideOnSupport;
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_Eccentricity))
            {
                this.ULColCnx_CA_Eccentricity = Quantity.FromSample(jointParameters.UpperLeftConnectorColumnClipAnglesEccentricity, this.ULColCnx_CA_Eccentricity);
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_WeldedToSupport))
            {
                // The upper-left welded-to-support flag also reads a Connector-named property,
                // UpperLeftConnectorColumnConnectorWeldedToSupport.
                this.ULColCnx_CA_WeldedToSupport = jointParameters.UpperLeftConnectorColumnConnectorWeldedToSupport;
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_Gage))
            {
                this.ULColCnx_CA_Gage = Quantity.FromSample(jointParameters.UpperLeftConnectorColumnClipAnglesGage, this.ULColCnx_CA_Gage);
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_SP_bolts_nrow))
            {
                this.ULColCnx_CA_SP_bolts_nrow = jointParameters.UpperLeftConnectorColumnClipAnglesSupportNrow;
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_SP_bolts_ncol))
            {
                this.ULColCnx_CA_SP_bolts_ncol = jointParameters.UpperLeftConnectorColumnClipAnglesSupportNcol;
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_SP_bolts_spaH))
            {
                this.ULColCnx_CA_SP_bolts_spaH = Quantity.FromSample(jointParameters.UpperLeftConnectorColumnClipAnglesSupportSpaH, this.ULColCnx_CA_SP_bolts_spaH);
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_SP_bolts_spaV))
            {
                this.ULColCnx_CA_SP_bolts_spaV = Quantity.FromSample(jointParameters.UpperLeftConnectorColumnClipAnglesSupportSpaV, this.ULColCnx_CA_SP_bolts_spaV);
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_SP_Leh))
            {
                this.ULColCnx_CA_SP_Leh = Quantity.FromSample(jointParameters.UpperLeftConnectorColumnClipAnglesSupportLeH, this.ULColCnx_CA_SP_Leh);
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_SP_Lev))
            {
                this.ULColCnx_CA_SP_Lev = Quantity.FromSample(jointParameters.UpperLeftConnectorColumnClipAnglesSupportLeV, this.ULColCnx_CA_SP_Lev);
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_SP_bolts_bolt) && jointParameters.UpperLeftConnectorColumnClipAnglesSupportBolt != null)
            {
                this.ULColCnx_CA_SP_bolts_bolt = jointParameters.UpperLeftConnectorColumnClipAnglesSupportBolt.Name;
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_SP_bolts_bolt_HT))
            {
                this.ULColCnx_CA_SP_bolts_bolt_HT = jointParameters.UpperLeftConnectorColumnClipAnglesSupportHoleType;
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_SP_bolts_bolt_VertSlot))
            {
                this.ULColCnx_CA_SP_bolts_bolt_VertSlot = jointParameters.UpperLeftConnectorColumnClipAnglesSupportVertSlot;
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_SP_welds_Weld) && jointParameters.UpperLeftConnectorColumnClipAnglesSupportWeld != null)
            {
                this.ULColCnx_CA_SP_welds_Weld = jointParameters.UpperLeftConnectorColumnClipAnglesSupportWeld.Name;
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_SP_welds_Weld_D))
            {
                this.ULColCnx_CA_SP_welds_Weld_D = jointParameters.UpperLeftConnectorColumnClipAnglesSupportWeldD;
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_WeldedToBeam))
            {
                this.ULColCnx_CA_WeldedToBeam = jointParameters.UpperLeftConnectorColumnClipAnglesWeldedToBeam;
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_BP_bolts_nrow))
            {
                this.ULColCnx_CA_BP_bolts_nrow = jointParameters.UpperLeftConnectorColumnClipAnglesBeamNrow;
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_BP_bolts_ncol))
            {
                this.ULColCnx_CA_BP_bolts_ncol = jointParameters.UpperLeftConnectorColumnClipAnglesBeamNcol;
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_BP_bolts_spaH))
            {
                this.ULColCnx_CA_BP_bolts_spaH = Quantity.FromSample(jointParameters.UpperLeftConnectorColumnClipAnglesBeamSpaH, this.ULColCnx_CA_BP_bolts_spaH);
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_BP_bolts_spaV))
            {
                this.ULColCnx_CA_BP_bolts_spaV = Quantity.FromSample(jointParameters.UpperLeftConnectorColumnClipAnglesBeamSpaV, this.ULColCnx_CA_BP_bolts_spaV);
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_BP_Leh))
            {
                this.ULColCnx_CA_BP_Leh = Quantity.FromSample(jointParameters.UpperLeftConnectorColumnClipAnglesBeamLeH, this.ULColCnx_CA_BP_Leh);
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_BP_Lev))
            {
                this.ULColCnx_CA_BP_Lev = Quantity.FromSample(jointParameters.UpperLeftConnectorColumnClipAnglesBeamLeV, this.ULColCnx_CA_BP_Lev);
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_BP_bolts_bolt) && jointParameters.UpperLeftConnectorColumnClipAnglesBeamBolt != null)
            {
                this.ULColCnx_CA_BP_bolts_bolt = jointParameters.UpperLeftConnectorColumnClipAnglesBeamBolt.Name;
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_BP_bolts_bolt_HT))
            {
                this.ULColCnx_CA_BP_bolts_bolt_HT = jointParameters.UpperLeftConnectorColumnClipAnglesBeamHoleType;
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_BP_bolts_bolt_VertSlot))
            {
                this.ULColCnx_CA_BP_bolts_bolt_VertSlot = jointParameters.UpperLeftConnectorColumnClipAnglesBeamVertSlot;
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_BP_welds_Weld) && jointParameters.UpperLeftConnectorColumnClipAnglesBeamWeld != null)
            {
                this.ULColCnx_CA_BP_welds_Weld = jointParameters.UpperLeftConnectorColumnClipAnglesBeamWeld.Name;
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_BP_welds_Weld_D))
            {
                this.ULColCnx_CA_BP_welds_Weld_D = jointParameters.UpperLeftConnectorColumnClipAnglesBeamWeldD;
            }

            if (IsActive(CD_GPlateBP_Active.ULColCnx_CA_SP_L))
            {
                // ULColCnx_CA_SP_L reads UpperLeftConnectorColumnClipAnglesLength, with no Support
                // segment in the property name.
                this.ULColCnx_CA_SP_L = Quantity.FromSample(jointParameters.UpperLeftConnectorColumnClipAnglesLength, this.ULColCnx_CA_SP_L);
            }

            if (IsActive(CD_GPlateBP_Active.ULBeamCnx_DW_BP_welds_Weld) && jointParameters.UpperLeftConnectorBeamDirectlyWeldedBeamWeld != null)
            {
                // The upper-left beam connector holds only a directly welded weld stored by Name
                // and its size.
                this.ULBeamCnx_DW_BP_welds_Weld = jointParameters.UpperLeftConnectorBeamDirectlyWeldedBeamWeld.Name;
            }

            if (IsActive(CD_GPlateBP_Active.ULBeamCnx_DW_BP_welds_Weld_D))
            {
                // This is the last copy. Any upper-left field whose flag was inactive still holds
                // whatever it had before the call.
                this.ULBeamCnx_DW_BP_welds_Weld_D = jointParameters.UpperLeftConnectorBeamDirectlyWeldedBeamWeldD;
            }
        }
    }
}
