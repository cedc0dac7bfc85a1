using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using SteelConnectionElements;

namespace GBConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB
    {
        /// <summary>
        /// Assigns the model data.
        /// </summary>
        /// <param name="ModelJoint">The model joint.</param>
        /// <param name="ModelDesignParameters">The model design parameters.</param>
        /// <param name="Conversors">The conversors.</param>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors = null)
        {
            // Both casts use as, so the joint must implement IModelJointColumnBeamBrace and the
            // parameters must implement IModelJointDesignGussetGB. Otherwise the variable is null
            // and the first member access below throws NullReferenceException.
            var PrimaryModelJoint = ModelJoint as IModelJointColumnBeamBrace;
            var SecondaryModelDesignParameters = ModelDesignParameters as IModelJointDesignGussetGB;

            HasRestraint = PrimaryModelJoint.HasRestraint;
            SeismicProvisions = SecondaryModelDesignParameters.ConsiderSeismicProvisions;

            // The presence flags are copied as given. The member data below is guarded by its own
            // null checks, not by these flags.
            HasRightBeam = PrimaryModelJoint.HasRightBeam;
            HasLeftBeam = PrimaryModelJoint.HasLeftBeam;
            // Brace1 to Brace4 map to upper right, upper left, lower left and lower right, in that
            // order. The same mapping is used for all brace data and setbacks below.
            HasURBrace = PrimaryModelJoint.HasBrace1;
            HasULBrace = PrimaryModelJoint.HasBrace2;
            HasLLBrace = PrimaryModelJoint.HasBrace3;
            HasLRBrace = PrimaryModelJoint.HasBrace4;

            // Each member's data is copied only when that member exists. Properties of an absent
            // member keep whatever value they held before this call.
            if (PrimaryModelJoint.Column != null)
                Column_Section = PrimaryModelJoint.Column.Section;
            if (PrimaryModelJoint.Column != null)
                Column_Material = PrimaryModelJoint.Column.Material;
            if (PrimaryModelJoint.Column != null)
                ColumnOrientation = PrimaryModelJoint.Column.ColumnOrientation;
            if (PrimaryModelJoint.Column != null)
                SupportingMemberFlangePosition = PrimaryModelJoint.Column.FlangePosition;
            if (PrimaryModelJoint.Column != null)
                IsColumnEnd = PrimaryModelJoint.Column.IsTop;

            if (PrimaryModelJoint.RightBeam != null)
                RightBeam_Section = PrimaryModelJoint.RightBeam.Section;
            if (PrimaryModelJoint.RightBeam != null)
                RightBeam_Material = PrimaryModelJoint.RightBeam.Material;
            if (PrimaryModelJoint.RightBeam != null)
                RightBeamFlangePosition = PrimaryModelJoint.RightBeam.FlangePosition;

            if (PrimaryModelJoint.LeftBeam != null)
                LeftBeam_Section = PrimaryModelJoint.LeftBeam.Section;
            if (PrimaryModelJoint.LeftBeam != null)
                LeftBeam_Material = PrimaryModelJoint.LeftBeam.Material;
            if (PrimaryModelJoint.LeftBeam != null)
                LeftBeamFlangePosition = PrimaryModelJoint.LeftBeam.FlangePosition;

            if (PrimaryModelJoint.Brace1 != null)
                URBrace_Section = PrimaryModelJoint.Brace1.Section;
            if (PrimaryModelJoint.Brace1 != null)
                URBrace_Material = PrimaryModelJoint.Brace1.Material;
            if (PrimaryModelJoint.Brace1 != null)
                URBrace_SlopeAngle = PrimaryModelJoint.Brace1.SlopeAngle;
            if (PrimaryModelJoint.Brace1 != null)
                URBrace_Rotation = PrimaryModelJoint.Brace1.Rotation;
            // ConnectedToTheRightPlateSide feeds OSL, and LongLegConnectedToPlate feeds LSOG.
            if (PrimaryModelJoint.Brace1 != null)
                URBrace_OSL = PrimaryModelJoint.Brace1.ConnectedToTheRightPlateSide;
            if (PrimaryModelJoint.Brace1 != null)
                URBrace_LSOG = PrimaryModelJoint.Brace1.LongLegConnectedToPlate;
            if (PrimaryModelJoint.Brace1 != null)
                URBrace_Invert = PrimaryModelJoint.Brace1.InvertedLongitudinalAxis;
            // The current property value is passed as the sample for the new quantity, so it is
            // read before being replaced.
            if (PrimaryModelJoint.Brace1 != null)
                URBrace_Length = Quantity.FromSample(PrimaryModelJoint.Brace1.Length, URBrace_Length);

            if (PrimaryModelJoint.Brace2 != null)
                ULBrace_Section = PrimaryModelJoint.Brace2.Section;
            if (PrimaryModelJoint.Brace2 != null)
                ULBrace_Material = PrimaryModelJoint.Brace2.Material;
            if (PrimaryModelJoint.Brace2 != null)
                ULBrace_SlopeAngle = PrimaryModelJoint.Brace2.SlopeAngle;
            if (PrimaryModelJoint.Brace2 != null)
                ULBrace_Rotation = PrimaryModelJoint.Brace2.Rotation;
            if (PrimaryModelJoint.Brace2 != null)
                ULBrace_OSL = PrimaryModelJoint.Brace2.ConnectedToTheRightPlateSide;
            if (PrimaryModelJoint.Brace2 != null)
                ULBrace_LSOG = PrimaryModelJoint.Brace2.LongLegConnectedToPlate;
            if (PrimaryModelJoint.Brace2 != null)
                ULBrace_Invert = PrimaryModelJoint.Brace2.InvertedLongitudinalAxis;
            if (PrimaryModelJoint.Brace2 != null)
                ULBrace_Length = Quantity.FromSample(PrimaryModelJoint.Brace2.Length, ULBrace_Length);

            if (PrimaryModelJoint.Brace3 != null)
                LLBrace_Section = PrimaryModelJoint.Brace3.Section;
            if (PrimaryModelJoint.Brace3 != null)
                LLBrace_Material = PrimaryModelJoint.Brace3.Material;
            if (PrimaryModelJoint.Brace3 != null)
                LLBrace_SlopeAngle = PrimaryModelJoint.Brace3.SlopeAngle;
            if (PrimaryModelJoint.Brace3 != null)
                LLBrace_Rotation = PrimaryModelJoint.Brace3.Rotation;
            if (PrimaryModelJoint.Brace3 != null)
                LLBrace_OSL = PrimaryModelJoint.Brace3.ConnectedToTheRightPlateSide;
            if (PrimaryModelJoint.Brace3 != null)
                LLBrace_LSOG = PrimaryModelJoint.Brace3.LongLegConnectedToPlate;
            if (PrimaryModelJoint.Brace3 != null)
                LLBrace_Invert = PrimaryModelJoint.Brace3.InvertedLongitudinalAxis;
            if (PrimaryModelJoint.Brace3 != null)
                LLBrace_Length = Quantity.FromSample(PrimaryModelJoint.Brace3.Length, LLBrace_Length);

            if (PrimaryModelJoint.Brace4 != null)
                LRBrace_Section = PrimaryModelJoint.Brace4.Section;
            if (PrimaryModelJoint.Brace4 != null)
                LRBrace_Material = PrimaryModelJoint.Brace4.Material;
            if (PrimaryModelJoint.Brace4 != null)
                LRBrace_SlopeAngle = PrimaryModelJoint.Brace4.SlopeAngle;
            if (PrimaryModelJoint.Brace4 != null)
                LRBrace_Rotation = PrimaryModelJoint.Brace4.Rotation;
            if (PrimaryModelJoint.Brace4 != null)
                LRBrace_OSL = PrimaryModelJoint.Brace4.ConnectedToTheRightPlateSide;
            if (PrimaryModelJoint.Brace4 != null)
                LRBrace_LSOG = PrimaryModelJoint.Brace4.LongLegConnectedToPlate;
            if (PrimaryModelJoint.Brace4 != null)
                LRBrace_Invert = PrimaryModelJoint.Brace4.InvertedLongitudinalAxis;
            if (PrimaryModelJoint.Brace4 != null)
                LRBrace_Length = Quantity.FromSample(PrimaryModelJoint.Brace4.Length, LRBrace_Length);

            // Setbacks are copied after all other member data, under the same null checks.
            if (PrimaryModelJoint.RightBeam != null)
                RightBeam_s = Quantity.FromSample(PrimaryModelJoint.RightBeam.SetBack, RightBeam_s);
            if (PrimaryModelJoint.LeftBeam != null)
                LeftBeam_s = Quantity.FromSample(PrimaryModelJoint.LeftBeam.SetBack, LeftBeam_s);
            if (PrimaryModelJoint.Brace1 != null)
                URBrace_s = Quantity.FromSample(PrimaryModelJoint.Brace1.SetBack, URBrace_s);
            if (PrimaryModelJoint.Brace2 != null)
                ULBrace_s = Quantity.FromSample(PrimaryModelJoint.Brace2.SetBack, ULBrace_s);
            if (PrimaryModelJoint.Brace3 != null)
                LLBrace_s = Quantity.FromSample(PrimaryModelJoint.Brace3.SetBack, LLBrace_s);
            if (PrimaryModelJoint.Brace4 != null)
                LRBrace_s = Quantity.FromSample(PrimaryModelJoint.Brace4.SetBack, LRBrace_s);

        }
        /// <summary>
        /// Gets the GPlateCBB task condition - D3 - Bearing Strength - Shear + Bending
        /// </summary>
        /// <returns></returns>
        public bool RightBeamColumnPlateDescription_Visible()//D3
        {
            // Shown only for a right beam with a fin plate connector and Continuous false.
            return HasRightBeam && RColCnx_ClipType == GussetConnectorType.FinPlate && Continuous == false;
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - D4 - Connector angle
        /// </summary>
        /// <returns></returns>
        public bool RightBeamColumnPlateConnectorAngleLength_Visible()//D4
        {
            // The conditional operator binds looser than &&, so the whole && chain is its
            // condition and the result is that chain and Continuous == false. For example, a right
            // clip angle welded to the beam with Continuous true gives false, and a fin plate
            // gives false whatever Continuous is.
            return HasRightBeam && RColCnx_ClipType == GussetConnectorType.ClipAngle && (RColCnx_CA_WeldedToSupport == ConnectionTypes.Welded || RColCnx_CA_WeldedToBeam == ConnectionTypes.Welded) ? Continuous == false : false;
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - D5 - Connector angle
        /// </summary>
        /// <returns></returns>
        public bool RightConnectorClipAnglesSupportLeH_Visible()//D5
        {
            // Continuous true satisfies both inner groups alone, so with a right beam the field
            // shows for any clip type. Otherwise it needs a clip angle welded to the support.
            return HasRightBeam && ((RColCnx_ClipType == GussetConnectorType.ClipAngle || Continuous == true) && (RColCnx_CA_WeldedToSupport == ConnectionTypes.Welded || Continuous == true));
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - F2 - Bearing Strength - Shear + Bending
        /// </summary>
        /// <returns></returns>
        public bool LeftBeamColumnPlateDescription_Visible()//F2
        {
            // Shown only for a left beam with a fin plate connector and Continuous false.
            return HasLeftBeam && LColCnx_ClipType == GussetConnectorType.FinPlate && Continuous == false;
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - F3 - Connector angle
        /// </summary>
        /// <returns></returns>
        public bool LeftBeamColumnPlateConnectorAngleLength_Visible()//F3
        {
            // As in D4, the ?: takes the whole && chain as its condition, so the result is that
            // chain and Continuous == false.
            return HasLeftBeam && LColCnx_ClipType == GussetConnectorType.ClipAngle && (LColCnx_CA_WeldedToSupport == ConnectionTypes.Welded || LColCnx_CA_WeldedToBeam == ConnectionTypes.Welded) ? Continuous == false : false;
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - F4 - Connector angle
        /// </summary>
        /// <returns></returns>
        public bool LeftConnectorClipAnglesSupportLeH_Visible()//F4
        {
            // Same as D5 for the left beam. Continuous true alone is enough once a left beam
            // exists.
            return HasLeftBeam && ((LColCnx_ClipType == GussetConnectorType.ClipAngle || Continuous == true) && (LColCnx_CA_WeldedToSupport == ConnectionTypes.Welded || Continuous == true));
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - H4
        /// </summary>
        /// <returns></returns>
        public bool UpperRightBraceGussetPlateVerLength_Visible()//H4
        {
            // The Manual property holds the calculation method. The vertical length shows for
            // manual dimensions even without a beam on that side.
            return HasURBrace && Manual == GussetDimensionCalculationMethod.Manual;
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - H5
        /// </summary>
        /// <returns></returns>
        public bool UpperRightBraceGussetPlateHorLength_Visible()//H5
        {
            // The horizontal length also needs the right beam.
            return HasURBrace && Manual == GussetDimensionCalculationMethod.Manual && HasRightBeam;
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - H9 - Splice plates
        /// </summary>
        /// <returns></returns>
        public bool UpperRightBraceSplicePlatesDescription_Visible()//H9
        {
            if (HasURBrace)
            {

                // Channels qualify at any rotation, and angles only when rotated Horizontal or
                // Vertical. Any other shape or rotation returns false whatever URBrace_WithPlates
                // holds.
                if (MatchesShape(URBrace_Section, SectionShapes.Channel) || (MatchesShape(URBrace_Section, SectionShapes.Angle) && (URBrace_Rotation == BraceRotationAngle.Angle0 || URBrace_Rotation == BraceRotationAngle.Angle90)))
                    return URBrace_WithPlates;
            }

            return false;
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - H11 - Plate to column
        /// </summary>
        /// <returns></returns>
        public bool GussetToColumnUpperRightBracePlateDescription_Visible()//H11
        {
            // Continuous hides the fin plate description only when a right beam is present.
            // Without a right beam it shows even when Continuous is true.
            return HasURBrace && URColCnx_ClipType == GussetConnectorType.FinPlate && (!Continuous || !HasRightBeam);
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - H12 - Plate to column
        /// </summary>
        /// <returns></returns>
        public bool GussetToColumnUpperRightBracePlateConnectorAngleLength_Visible()//H12
        {
            // The ?: takes the whole && chain as its condition, so the result is that chain and
            // (!Continuous || !HasRightBeam).
            return HasURBrace && URColCnx_ClipType == GussetConnectorType.ClipAngle && (URColCnx_CA_WeldedToSupport == ConnectionTypes.Welded || URColCnx_CA_WeldedToBeam == ConnectionTypes.Welded) ? !Continuous || !HasRightBeam : false;
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - H13 - Plate to column
        /// </summary>
        /// <returns></returns>
        public bool UpperRightConnectorColumnClipAnglesSupportLeH_Visible()//H13
        {
            // && binds tighter than ||, so Continuous with a right beam shows this for any clip
            // type and support connection. Otherwise it needs a clip angle whose support
            // connection is anything but Bolt, which differs from the == Weld test used on the
            // beam side.
            return HasURBrace && (URColCnx_ClipType == GussetConnectorType.ClipAngle || Continuous && HasRightBeam) && (URColCnx_CA_WeldedToSupport != ConnectionTypes.Bolted || Continuous && HasRightBeam);
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - H15 - Plate to beam
        /// </summary>
        /// <returns></returns>
        public bool GussetToBeamUpperRightBracePlateDescription_Visible()//H15
        {
            // Beam-side connections need the right beam and do not depend on Continuous.
            return HasURBrace && HasRightBeam && URBeamCnx_ClipType == GussetConnectorType.FinPlate;
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - H16 - Plate to beam
        /// </summary>
        /// <returns></returns>
        public bool GussetToBeamUpperRightBracePlateConnectorAngleLength_Visible()//H16
        {
            // A clip angle welded to either the support or the beam qualifies.
            return HasURBrace && HasRightBeam && URBeamCnx_ClipType == GussetConnectorType.ClipAngle && (URBeamCnx_CA_WeldedToSupport == ConnectionTypes.Welded || URBeamCnx_CA_WeldedToBeam == ConnectionTypes.Welded);
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - H17 - Plate to beam
        /// </summary>
        /// <returns></returns>
        public bool UpperRightConnectorBeamClipAnglesSupportLeH_Visible()//H17
        {
            // Unlike H16, only a weld to the support counts here.
            return HasURBrace && HasRightBeam && (URBeamCnx_ClipType == GussetConnectorType.ClipAngle && URBeamCnx_CA_WeldedToSupport == ConnectionTypes.Welded);
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - I4
        /// </summary>
        /// <returns></returns>
        public bool UpperLeftBraceGussetPlateVerLength_Visible()//I4
        {
            // Vertical length shows for manual dimensions with or without a left beam.
            return HasULBrace && Manual == GussetDimensionCalculationMethod.Manual;
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - I5
        /// </summary>
        /// <returns></returns>
        public bool UpperLeftBraceGussetPlateHorLength_Visible()//I5
        {
            // The horizontal length also needs the left beam.
            return HasULBrace && Manual == GussetDimensionCalculationMethod.Manual && HasLeftBeam;
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - I9 - Splice plates
        /// </summary>
        /// <returns></returns>
        public bool UpperLeftBraceSplicePlatesDescription_Visible()//I9
        {
            if (HasULBrace)
            {
                // Same shape and rotation rule as H9 for the upper left brace.
                if (MatchesShape(ULBrace_Section, SectionShapes.Channel) || (MatchesShape(ULBrace_Section, SectionShapes.Angle) && (ULBrace_Rotation == BraceRotationAngle.Angle0 || ULBrace_Rotation == BraceRotationAngle.Angle90)))
                    return ULBrace_WithPlates;
            }
            return false;
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - I11 - Plate to column
        /// </summary>
        /// <returns></returns>
        public bool GussetToColumnUpperLeftBracePlateDescription_Visible()//I11
        {
            // Continuous hides this only when a left beam is present.
            return HasULBrace && ULColCnx_ClipType == GussetConnectorType.FinPlate && (!Continuous || !HasLeftBeam);
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - I12 - Plate to column
        /// </summary>
        /// <returns></returns>
        public bool GussetToColumnUpperLeftBracePlateConnectorAngleLength_Visible()//I12
        {
            // The ?: takes the whole && chain as its condition, so the result is that chain and
            // (!Continuous || !HasLeftBeam).
            return HasULBrace && ULColCnx_ClipType == GussetConnectorType.ClipAngle && (ULColCnx_CA_WeldedToSupport == ConnectionTypes.Welded || ULColCnx_CA_WeldedToBeam == ConnectionTypes.Welded) ? !Continuous || !HasLeftBeam : false;
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - I13 - Plate to column
        /// </summary>
        /// <returns></returns>
        public bool UpperLeftConnectorColumnClipAnglesSupportLeH_Visible()//I13
        {
            // Same as H13 for the left side. Continuous with a left beam shows it regardless of
            // clip type and support connection.
            return HasULBrace && (ULColCnx_ClipType == GussetConnectorType.ClipAngle || Continuous && HasLeftBeam) && (ULColCnx_CA_WeldedToSupport != ConnectionTypes.Bolted || Continuous && HasLeftBeam);
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - I15 - Plate to beam
        /// </summary>
        /// <returns></returns>
        public bool GussetToBeamUpperLeftBracePlateDescription_Visible()//I15
        {
            // Beam-side connections need the left beam and do not depend on Continuous.
            return HasULBrace && HasLeftBeam && ULBeamCnx_ClipType == GussetConnectorType.FinPlate;
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - I16 - Plate to beam
        /// </summary>
        /// <returns></returns>
        public bool GussetToBeamUpperLeftBracePlateConnectorAngleLength_Visible()//I16
        {
            return HasULBrace && HasLeftBeam && ULBeamCnx_ClipType == GussetConnectorType.ClipAngle && (ULBeamCnx_CA_WeldedToSupport == ConnectionTypes.Welded || ULBeamCnx_CA_WeldedToBeam == ConnectionTypes.Welded);
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - I17 - Plate to beam
        /// </summary>
        /// <returns></returns>
        public bool UpperLeftConnectorBeamClipAnglesSupportLeH_Visible()//I17
        {
            // Only a weld to the support counts, unlike I16.
            return HasULBrace && HasLeftBeam && (ULBeamCnx_ClipType == GussetConnectorType.ClipAngle && ULBeamCnx_CA_WeldedToSupport == ConnectionTypes.Welded);
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - J4
        /// </summary>
        /// <returns></returns>
        public bool LowerLeftBraceGussetPlateVerLength_Visible()//J4
        {
            // HasLLBrace is already required, so the last group reduces to HasLeftBeam ||
            // !HasULBrace. With both left braces and no left beam the field is hidden: HasLLBrace
            // and HasULBrace true with HasLeftBeam false gives false.
            return HasLLBrace && Manual == GussetDimensionCalculationMethod.Manual && (HasLeftBeam || !HasULBrace || !HasLLBrace);
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - J5
        /// </summary>
        /// <returns></returns>
        public bool LowerLeftBraceGussetPlateHorLength_Visible()//J5
        {
            // The horizontal length needs a left beam, which also satisfies the last group.
            return HasLLBrace && Manual == GussetDimensionCalculationMethod.Manual && HasLeftBeam && (HasLeftBeam || !HasULBrace || !HasLLBrace);
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - J9 - Splice plates
        /// </summary>
        /// <returns></returns>
        public bool LowerLeftBraceSplicePlatesDescription_Visible()//J9
        {
            if (HasLLBrace)
            {
                // Same shape and rotation rule as H9 for the lower left brace.
                if (MatchesShape(LLBrace_Section, SectionShapes.Channel) || (MatchesShape(LLBrace_Section, SectionShapes.Angle) && (LLBrace_Rotation == BraceRotationAngle.Angle0 || LLBrace_Rotation == BraceRotationAngle.Angle90)))
                    return LLBrace_WithPlates;
            }

            return false;
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - J11 - Plate to column
        /// </summary>
        /// <returns></returns>
        public bool GussetToColumnLowerLeftBracePlateDescription_Visible()//J11
        {
            // The last group hides this when both left braces exist without a left beam, as in J4.
            // Continuous hides it only when a left beam is present.
            return HasLLBrace && LLColCnx_ClipType == GussetConnectorType.FinPlate && (!Continuous || !HasLeftBeam) && (HasLeftBeam || !HasULBrace || !HasLLBrace);
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - J12 - Plate to column
        /// </summary>
        /// <returns></returns>
        public bool GussetToColumnLowerLeftBracePlateConnectorAngleLength_Visible()//J12
        {
            // Same left-side grouping as J4 and J11, applied to a clip angle welded on either
            // side.
            return HasLLBrace && LLColCnx_ClipType == GussetConnectorType.ClipAngle && (LLColCnx_CA_WeldedToSupport == ConnectionTypes.Welded || LLColCnx_CA_WeldedToBeam == ConnectionTypes.Welded) && (!Continuous || !HasLeftBeam) && (HasLeftBeam || !HasULBrace || !HasLLBrace);
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - J13 - Plate to column
        /// </summary>
        /// <returns></returns>
        public bool LowerLeftConnectorColumnClipAnglesSupportLeH_Visible()//J13
        {
            // Same last group as J4. && binds tighter than ||, so Continuous with a left beam
            // shows this for any clip type and support connection.
            return HasLLBrace && (LLColCnx_ClipType == GussetConnectorType.ClipAngle || Continuous && HasLeftBeam) && (LLColCnx_CA_WeldedToSupport != ConnectionTypes.Bolted || Continuous && HasLeftBeam) && (HasLeftBeam || !HasULBrace || !HasLLBrace);
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - J15 - Plate to beam
        /// </summary>
        /// <returns></returns>
        public bool GussetToBeamLowerLeftBracePlateDescription_Visible()//J15
        {
            return HasLLBrace && HasLeftBeam && LLBeamCnx_ClipType == GussetConnectorType.FinPlate;
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - J16 - Plate to beam
        /// </summary>
        /// <returns></returns>
        public bool GussetToBeamLowerLeftBracePlateConnectorAngleLength_Visible()//J16
        {
            return HasLLBrace && HasLeftBeam && LLBeamCnx_ClipType == GussetConnectorType.ClipAngle && (LLBeamCnx_CA_WeldedToSupport == ConnectionTypes.Welded || LLBeamCnx_CA_WeldedToBeam == ConnectionTypes.Welded);
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - J17 - Plate to beam
        /// </summary>
        /// <returns></returns>
        public bool LowerLeftConnectorBeamClipAnglesSupportLeH_Visible()//J17
        {
            // Only a weld to the support counts, unlike J16.
            return HasLLBrace && HasLeftBeam && (LLBeamCnx_ClipType == GussetConnectorType.ClipAngle && LLBeamCnx_CA_WeldedToSupport == ConnectionTypes.Welded);
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - K4
        /// </summary>
        /// <returns></returns>
        public bool LowerRightBraceGussetPlateVerLength_Visible()//K4
        {
            // HasLRBrace is already required, so the last group reduces to HasRightBeam ||
            // !HasURBrace. With both right braces and no right beam the field is hidden.
            return HasLRBrace && Manual == GussetDimensionCalculationMethod.Manual && (HasRightBeam || !HasURBrace || !HasLRBrace);
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - K5
        /// </summary>
        /// <returns></returns>
        public bool LowerRightBraceGussetPlateHorLength_Visible()//K5
        {
            // The horizontal length needs a right beam, which also satisfies the last group.
            return HasLRBrace && Manual == GussetDimensionCalculationMethod.Manual && HasRightBeam && (HasRightBeam || !HasURBrace || !HasLRBrace);
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - K9 - Splice plates
        /// </summary>
        /// <returns></returns>
        public bool LowerRightBraceSplicePlatesDescription_Visible()//K9
        {
            if (HasLRBrace)
            {
                // Same shape and rotation rule as H9 for the lower right brace.
                if (MatchesShape(LRBrace_Section, SectionShapes.Channel) || (MatchesShape(LRBrace_Section, SectionShapes.Angle) && (LRBrace_Rotation == BraceRotationAngle.Angle0 || LRBrace_Rotation == BraceRotationAngle.Angle90)))
                    return LRBrace_WithPlates;
            }

            return false;
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - K11 - Plate to column
        /// </summary>
        /// <returns></returns>
        public bool GussetToColumnLowerRightBracePlateDescription_Visible()//K11
        {
            // The last group hides this when both right braces exist without a right beam, as in
            // K4. Continuous hides it only when a right beam is present.
            return HasLRBrace && LRColCnx_ClipType == GussetConnectorType.FinPlate && (!Continuous || !HasRightBeam) && (HasRightBeam || !HasURBrace || !HasLRBrace);
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - K12 - Plate to column
        /// </summary>
        /// <returns></returns>
        public bool GussetToColumnLowerRightBracePlateConnectorAngleLength_Visible()//K12
        {
            // Same right-side grouping as K4 and K11, applied to a clip angle welded on either
            // side.
            return HasLRBrace && LRColCnx_ClipType == GussetConnectorType.ClipAngle && (LRColCnx_CA_WeldedToSupport == ConnectionTypes.Welded || LRColCnx_CA_WeldedToBeam == ConnectionTypes.Welded) && (!Continuous || !HasRightBeam) && (HasRightBeam || !HasURBrace || !HasLRBrace);
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - K13 - Plate to column
        /// </summary>
        /// <returns></returns>
        public bool LowerRightConnectorColumnClipAnglesSupportLeH_Visible()//K13
        {
            // Same last group as K4. Continuous with a right beam shows this for any clip type and
            // support connection.
            return HasLRBrace && (LRColCnx_ClipType == GussetConnectorType.ClipAngle || Continuous && HasRightBeam) && (LRColCnx_CA_WeldedToSupport != ConnectionTypes.Bolted || Continuous && HasRightBeam) && (HasRightBeam || !HasURBrace || !HasLRBrace);
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - K15 - Plate to beam
        /// </summary>
        /// <returns></returns>
        public bool GussetToBeamLowerRightBracePlateDescription_Visible()//K15
        {
            return HasLRBrace && HasRightBeam && LRBeamCnx_ClipType == GussetConnectorType.FinPlate;
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - K16 - Plate to beam
        /// </summary>
        /// <returns></returns>
        public bool GussetToBeamLowerRightBracePlateConnectorAngleLength_Visible()//K16
        {
            return HasLRBrace && HasRightBeam && LRBeamCnx_ClipType == GussetConnectorType.ClipAngle && (LRBeamCnx_CA_WeldedToSupport == ConnectionTypes.Welded || LRBeamCnx_CA_WeldedToBeam == ConnectionTypes.Welded);
        }

        /// <summary>
        /// Gets the GPlateCBB task condition - K17 - Plate to beam
        /// </summary>
        /// <returns></returns>
        public bool LowerRightConnectorBeamClipAnglesSupportLeH_Visible()//K17
        {
            // Only a weld to the support counts, unlike K16.
            return HasLRBrace && HasRightBeam && (LRBeamCnx_ClipType == GussetConnectorType.ClipAngle && LRBeamCnx_CA_WeldedToSupport == ConnectionTypes.Welded);
        }

        /// <summary>
        /// Determines whether [the specified model joint and a collection of errors to find out if the model joint can be assigned to this connection] [can assign model joint].
        /// </summary>
        /// <param name="ModelJoint">The model joint.</param>
        /// <param name="Errors">The collection of codification errors.</param>
        /// <returns></returns>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // Collects error codes. Errors is an empty array when the joint can be assigned.
            List<int> list = new List<int>();
            var PrimaryModelJoint = ModelJoint as IModelJointColumnBeamBrace;
            var ModelDesignParameters = ModelJoint.DesignParameters;

            // Both checks always run, so a joint failing both reports 11 then 12.
            if (PrimaryModelJoint.AreMembersPrismatic == false)
            {
                list.Add(11);
            }

            if (PrimaryModelJoint.AreSymmetricFlangesMembers == false)
            {
                list.Add(12);
            }

            Errors = list.ToArray();

            // True only when no error code was added.
            return list.Count == 0;
        }
        #region Public Properties

        /// <summary>
        /// Gets or sets the Loads.
        /// </summary>
        /// <value>
        /// The loads.
        /// </value>
        [Descriptor]
        public LoadsCBB Loads { get; private set; }

        /// <summary>
        /// Gets or sets HasRestraint
        /// </summary>
        /// <value>
        ///   <c>true</c> if [has restraint]; otherwise, <c>false</c>.
        /// </value>
        [Descriptor]
        public bool HasRestraint { get; set; }

        /// <summary>
        /// Gusset dimension calculation method
        /// </summary>
        [Descriptor]
        public GussetDimensionCalculationMethod Manual { get; set; }

        [Descriptor]
        public UFMMomentAppliedToInterface MomentProvidedBy { get; set; }

        /// <summary>
        /// AssignModelData sets this from ConsiderSeismicProvisions of the design parameters.
        /// </summary>
        [Descriptor]
        public bool SeismicProvisions { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [consider staggered bolts brace flange and web].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [consider staggered bolts brace flange and web]; otherwise, <c>false</c>.
        /// </value>
        [Descriptor]
        public bool ConsiderStaggeredBoltsBraceFlangeAndWeb { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [hole deformation].
        /// </summary>
        /// <value>
        /// <c>true</c> if [hole deformation]; otherwise, <c>false</c>.
        /// </value>
        [Descriptor]
        public bool HoleDeformation { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [sheared edges].
        /// </summary>
        /// <value>
        /// <c>true</c> if [sheared edges]; otherwise, <c>false</c>.
        /// </value>
        [Descriptor]
        public bool ShearedEdges { get; set; }

        #endregion Public Properties
        #region Geometry Properties
        /// <summary>
        /// Gets or sets a value indicating whether [continuous].
        /// To change GusssetType radio-buttons
        /// </summary>
        /// <value>
        ///   <c>true</c> if [continuous]; otherwise, <c>false</c>.
        /// </value>
        [Descriptor]
        public bool Continuous { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [a beam is present in the right of the column].
        /// </summary>
        /// <value>
        /// <c>true</c> if [a beam is present in the right of the joint]; otherwise, <c>false</c>.
        /// </value>
        [Descriptor]
        public bool HasRightBeam { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [a beam is present in the left of the column].
        /// </summary>
        /// <value>
        /// <c>true</c> if [a beam is present in the left of the joint]; otherwise, <c>false</c>.
        /// </value>
        [Descriptor]
        public bool HasLeftBeam { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [a brace is present in the upper right side of the joint].
        /// </summary>
        /// <value>
        /// <c>true</c> if [a brace is present in the upper right side of the joint]; otherwise, <c>false</c>.
        /// </value>
        [Descriptor]
        public bool HasURBrace { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [a brace is present in the upper left side of the joint].
        /// </summary>
        /// <value>
        /// <c>true</c> if [a brace is present in the upper left side of the joint]; otherwise, <c>false</c>.
        /// </value>
        [Descriptor]
        public bool HasULBrace { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [a brace is present in the lower left side of the joint].
        /// </summary>
        /// <value>
        /// <c>true</c> if [a brace is present in the lower left side of the joint]; otherwise, <c>false</c>.
        /// </value>
        [Descriptor]
        public bool HasLLBrace { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [a brace is present in the lower right side of the joint].
        /// </summary>
        /// <value>
        /// <c>true</c> if [a brace is present in the lower right side of the joint]; otherwise, <c>false</c>.
        /// </value>
        [Descriptor]
        public bool HasLRBrace { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [align beams with centerline of the column].
        /// </summary>
        /// <value>
        /// <c>true</c> if [align beams with centerline of the column]; otherwise, <c>false</c>.
        /// </value>
        [Descriptor]
        public bool AlignBeams { get; set; }

        /// <summary>
        /// Section of the column
        /// </summary>
        /// <value>
        /// The column section.
        /// </value>
        [Descriptor]
        public string Column_Section { get; set; }
        /// <summary>
        /// Material of the column
        /// </summary>
        /// <value>
        /// The column material.
        /// </value>
        [Descriptor]
        public string Column_Material { get; set; }

        /// <summary>
        /// Orientation of the column
        /// To edit CA_A, CA_D and AppliedStiffenersCol_Over
        /// </summary>
        /// <value>
        /// The column orientation.
        /// </value>
        [Descriptor]
        public SupportOrientation ColumnOrientation { get; set; }
        /// <summary>
        /// FlengePosition of the column
        /// </summary>
        /// <value>
        /// The supporting member flange position.
        /// </value>
        [Descriptor]
        public BuiltUpIFlangePosition SupportingMemberFlangePosition { get; set; }

        /// <summary>
        /// Identifier if the column is the top or bottom
        /// </summary>
        /// <value>
        ///   <c>true</c> if [this instance is column top]; otherwise, <c>false</c>.
        /// </value>
        [Descriptor]
        public bool IsColumnEnd { get; set; }

        /// <summary>
        /// Section of the right beam
        /// </summary>
        /// <value>
        /// The right beam section.
        /// </value>
        [Descriptor]
        public string RightBeam_Section { get; set; }
        /// <summary>
        /// Material of the right beam
        /// </summary>
        /// <value>
        /// The right beam material.
        /// </value>
        [Descriptor]
        public string RightBeam_Material { get; set; }
        /// <summary>
        /// FlangePosition of the right beam
        /// </summary>
        /// <value>
        /// The right beam flange position.
        /// </value>
        [Descriptor]
        public BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }

        /// <summary>
        /// Height of a coped bottom flange or if it is not a coped beam for a copedWeb.
        /// All -> NoW
        /// </summary>
        /// <value>
        /// The right beam coped     dc1.
        /// </value>
        [Descriptor]
        public Quantity RightBeam_Coped_dc1 { get; set; }

        /// <summary>
        /// Length of a coped beam.
        /// All -> NoW
        /// </summary> 
        /// <value>
        /// The right beam coped     ct.
        /// </value>
        [Descriptor]
        public Quantity RightBeam_Coped_ct { get; set; }


        /// <summary>
        /// Height of a coped top flange or if it is not a coped beam for a copedWeb.
        /// All -> NoW
        /// </summary>
        /// <value>
        /// The right beam coped     dc2.
        /// </value>
        [Descriptor]
        public Quantity RightBeam_Coped_dc2 { get; set; }
        /// <summary>
        /// Width of a coped beam.
        /// All -> NoW
        /// </summary>
        /// <value>
        /// The right beam coped     CB.
        /// </value>
        [Descriptor]
        public Quantity RightBeam_Coped_cb { get; set; }

        /// <summary>
        /// Section of the Left beam
        /// </summary>
        /// <value>
        /// The left beam section.
        /// </value>
        [Descriptor]
        public string LeftBeam_Section { get; set; }
        /// <summary>
        /// Material of the Left beam
        /// </summary>
        /// <value>
        /// The left beam material.
        /// </value>
        [Descriptor]
        public string LeftBeam_Material { get; set; }

        /// <summary>
        /// FlangePosition of the Left beam
        /// </summary>
        /// <value>
        /// The left beam flange position.
        /// </value>
        [Descriptor]
        public BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }

        /// <summary>
        /// Height of a coped top flange or if it is not a coped beam for a copedWeb.
        /// All -> NoW
        /// </summary>
        /// <value>
        /// The left beam coped     dc1.
        /// </value>
        [Descriptor]
        public Quantity LeftBeam_Coped_dc1 { get; set; }
        /// <summary>
        /// Length of a coped beam.
        /// All -> NoW
        /// </summary>
        /// <value>
        /// The left beam coped     ct.
        /// </value>
        [Descriptor]
        public Quantity LeftBeam_Coped_ct { get; set; }

        /// <summary>
        /// Height of a coped bottom flange or if it is not a coped beam for a copedWeb.
        /// All -> NoW
        /// </summary> 
        /// <value>
        /// The left beam coped     dc2.
        /// </value>
        [Descriptor]
        public Quantity LeftBeam_Coped_dc2 { get; set; }
        /// <summary>
        /// Width of a coped beam.
        /// All -> NoW
        /// </summary>
        /// <value>
        /// The left beam coped     CB.
        /// </value>
        [Descriptor]
        public Quantity LeftBeam_Coped_cb { get; set; }

        /// <summary>
        /// Section of  the upper right brace
        /// </summary>
        /// <value>
        /// The upper right brace section.
        /// </value>
        [Descriptor]
        public string URBrace_Section { get; set; }
        /// <summary>
        /// Material of the upper right brace
        /// </summary>
        /// <value>
        /// The upper right brace material.
        /// </value>
        [Descriptor]
        public string URBrace_Material { get; set; }
        /// <summary>
        /// Slope of the upper right brace
        /// </summary>
        /// <value>
        /// The upper right brace slop.
        /// </value>
        [Descriptor]
        public double URBrace_SlopeAngle { get; set; }

        /// <summary>
        /// Rotation of the upper right brace
        /// </summary>
        /// <value>
        /// The brace rotation.
        /// </value>
        [Descriptor]
        public BraceRotationAngle URBrace_Rotation { get; set; }

        /// <summary>
        /// Indicates if the upper right brace section is double
        /// </summary>
        /// <value>
        ///   <c>true</c> if [upper right brace is double section]; otherwise, <c>false</c>.
        /// </value>
        [Descriptor]
        public bool URBrace_DoubleSection { get; set; }

        /// <summary>
        /// Outstanding Leg or Short Leg of the upper right brace
        /// </summary>
        /// <value>
        ///   <c>true</c> if [upper right brace is outstanding leg]; otherwise, <c>false</c>.
        /// </value>
        [Descriptor]
        public bool URBrace_OSL { get; set; }

        /// <summary>
        /// Long Leg or Heel of the upper right brace
        /// </summary>
        /// <value>
        ///   <c>true</c> if [upper right brace is long leg]; otherwise, <c>false</c>.
        /// </value>
        [Descriptor]
        public bool URBrace_LSOG { get; set; }

        /// <summary>
        /// Direction of the brace part - local cluster [a2]
        /// </summary>
        /// <value>
        ///   <c>true</c> if [upper right brace is inverted]; otherwise, <c>false</c>.
        /// </value>
        [Descriptor]
        public bool URBrace_Invert { get; set; }

        /// <summary>
        /// dv of the upper right brace - local cluster [a2]
        /// </summary>
        /// <value>
        /// The upper right brace dv.
        /// </value>
        [Descriptor]
        public Quantity URBrace_dV { get; set; }

        /// <summary>
        /// Length of the upper right brace
        /// </summary>
        /// <value>
        /// The upper right brace length.
        /// </value>
        [Descriptor]
        public Quantity URBrace_Length { get; set; }

        /// <summary>
        /// Gets or sets the UR Brace Working Point in X.
        /// </summary>
        /// <value>
        /// The ur brace wp x.
        /// </value>
        [Descriptor]
        public Quantity URBrace_WP_x { get; set; }

        /// <summary>
        /// Gets or sets the UR Brace Working Point in y.
        /// </summary>
        /// <value>
        /// The ur brace wp y.
        /// </value>
        [Descriptor]
        public Quantity URBrace_WP_y { get; set; }

        /// <summary>
        /// Gusset plate extends to the right of the neutral axis of the column.
        /// </summary>
        /// <value>
        /// The ur brace gusset plate le.
        /// </value>
        [Descriptor]
        public Quantity URBrace_GussetPlate_Le { get; set; }

        /// <summary>
        /// Gusset plate extends to the left of the neutral axis of the column.
        /// </summary>
        /// <value>
        /// The ur brace gusset plate le s.
        /// </value>
        [Descriptor]
        public Quantity URBrace_GussetPlate_LeS { get; set; }
        #endregion


    }
}
