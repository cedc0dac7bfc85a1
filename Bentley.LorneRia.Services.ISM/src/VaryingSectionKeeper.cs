/*
 * Decides whether a varying section can be kept. It needs exactly one segment with a linear or
 * unset transition, and its start and end sections must be of the same family. Parametric pairs
 * must share a shape kind and may differ only in height, or in diameter for circles, with other
 * dimensions compared within Tolerances.LengthTol. Built-up pairs must pass BuiltUpSectionKeeper
 * and match their web and flange components exactly, and custom pairs must both be tagged TRAPEZ.
 * Most rejections log an omission, some return false without one, and any exception is logged as
 * VaryingSectionInvalid.
 */
using Bentley.Structural.Ism.Api_9_0;
using Bentley.LorneRia.Services.ISM.DataConverter;

namespace Bentley.LorneRia.Services.ISM
{
    class VaryingSectionKeeper
    {
        /// <summary>
        /// Web height may differ between the ends, but the top and bottom flange values and the web
        /// thickness must agree within LengthTol. With inches current the tolerance is 0.01, so
        /// flanges of 8.000 and 8.005 pass while 8.000 and 8.02 fail.
        /// </summary>
        private bool IsValidISectionValues(IIsmFixedParametricSection StartSection, IIsmFixedParametricSection EndSection)
        {
            StartSection.GetIShapeDimensions(out double startWebHeight, out double startTopFlange, out double startBottomFlange, out double startWebThickness);
            EndSection.GetIShapeDimensions(out double endWebHeight, out double endTopFlange, out double endBottomFlange, out double endWebThickness);

            return startTopFlange.EqualLengths(endTopFlange) &&
                    startBottomFlange.EqualLengths(endBottomFlange) &&
                    startWebThickness.EqualLengths(endWebThickness);
        }

        /// <summary>
        /// Web height may vary; flange width, flange thickness and web thickness must agree within
        /// LengthTol.
        /// </summary>
        private bool IsValidTSectionValues(IIsmFixedParametricSection StartSection, IIsmFixedParametricSection EndSection)
        {
            StartSection.GetTShapeDimensions(out double startWebHeight, out double startFlangeWidth, out double startFlangeThickness, out double startWebThickness);
            EndSection.GetTShapeDimensions(out double endWebHeight, out double endFlangeWidth, out double endFlangeThickness, out double endWebThickness);

            return startFlangeWidth.EqualLengths(endFlangeWidth) &&
                    startFlangeThickness.EqualLengths(endFlangeThickness) &&
                    startWebThickness.EqualLengths(endWebThickness);
        }

        /// <summary>
        /// Same rule as the T shape, applied to the C shape's dimensions.
        /// </summary>
        private bool IsValidCSectionValues(IIsmFixedParametricSection StartSection, IIsmFixedParametricSection EndSection)
        {
            StartSection.GetCShapeDimensions(out double startWebHeight, out double startFlangeWidth, out double startFlangeThickness, out double startWebThickness);
            EndSection.GetCShapeDimensions(out double endWebHeight, out double endFlangeWidth, out double endFlangeThickness, out double endWebThickness);

            return startFlangeWidth.EqualLengths(endFlangeWidth) &&
                    startFlangeThickness.EqualLengths(endFlangeThickness) &&
                    startWebThickness.EqualLengths(endWebThickness);
        }

        /// <summary>
        /// Flange height may vary; flange width and flange thickness must agree.
        /// </summary>
        private bool IsValidLSectionValues(IIsmFixedParametricSection StartSection, IIsmFixedParametricSection EndSection)
        {
            StartSection.GetLShapeDimensions(out double startFlangeHeight, out double startFlangeWidth, out double startFlangeThickness);
            EndSection.GetLShapeDimensions(out double endFlangeHeight, out double endFlangeWidth, out double endFlangeThickness);

            return startFlangeWidth.EqualLengths(endFlangeWidth) &&
                    startFlangeThickness.EqualLengths(endFlangeThickness);
        }

        /// <summary>
        /// Height may vary; the other three double-L dimensions must agree.
        /// </summary>
        private bool IsValidDoubleLSectionValues(IIsmFixedParametricSection StartSection, IIsmFixedParametricSection EndSection)
        {
            StartSection.GetDoubleLShapeDimensions(out double startHeight, out double startLengthToWebThickness, out double startVerticalFlangeThickness, out double startWebThickness);
            EndSection.GetDoubleLShapeDimensions(out double endHeight, out double endLengthToWebThickness, out double endVerticalFlangeThickness, out double endWebThickness);

            return startLengthToWebThickness.EqualLengths(endLengthToWebThickness) &&
                    startVerticalFlangeThickness.EqualLengths(endVerticalFlangeThickness) &&
                    startWebThickness.EqualLengths(endWebThickness);
        }

        /// <summary>
        /// Height may vary; length and wall thickness must agree.
        /// </summary>
        private bool IsValidHollowRectangleSectionValues(IIsmFixedParametricSection StartSection, IIsmFixedParametricSection EndSection)
        {
            StartSection.GetHollowRectangleDimensions(out double startHeight, out double startLength, out double startThickness);
            EndSection.GetHollowRectangleDimensions(out double endHeight, out double endLength, out double endThickness);

            return startLength.EqualLengths(endLength) &&
                    startThickness.EqualLengths(endThickness);
        }

        /// <summary>
        /// Only height may vary; length must agree.
        /// </summary>
        private bool IsValidSolidRectangleSectionValues(IIsmFixedParametricSection StartSection, IIsmFixedParametricSection EndSection)
        {
            StartSection.GetSolidRectangleDimensions(out double startHeight, out double startLength);
            EndSection.GetSolidRectangleDimensions(out double endHeight, out double endLength);

            return startLength.EqualLengths(endLength);
        }

        /// <summary>
        /// Diameter may vary; wall thickness must agree.
        /// </summary>
        private bool IsValidHollowCircleSectionValues(IIsmFixedParametricSection StartSection, IIsmFixedParametricSection EndSection)
        {
            StartSection.GetHollowCircleDimensions(out double startDiameter, out double startThickness);
            EndSection.GetHollowCircleDimensions(out double endDiameter, out double endThickness);

            return startThickness.EqualLengths(endThickness);
        }

        /// <summary>
        /// Every pair of solid circles passes, and no dimensions are read.
        /// </summary>
        private bool IsValidSolidCircleSectionValues(IIsmFixedParametricSection StartSection, IIsmFixedParametricSection EndSection)
        {
            return true;
        }

        private bool AreFixedParametricSections(IIsmVaryingSectionSegment Segment)
        {
            IIsmConstantSection startSection = Segment.StartSection;
            IIsmConstantSection endSection = Segment.EndSection;

            if (!(startSection is IIsmFixedParametricSection))
            {
                return false;
            }
            if (!(endSection is IIsmFixedParametricSection))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns false without an omission when either shape kind is null, and logs
        /// VaryingDifferentShape when the two kinds differ. Otherwise it hands off to the rule for
        /// that shape. A shape kind with no case here leaves shapeValid false, so it is logged as
        /// VaryingDifferentDimensions even though no dimensions were compared.
        /// </summary>
        private bool AreValidParametricSections(IIsmFixedParametricSection startSection, IIsmFixedParametricSection endSection)
        {
            IsmParametricShapeKind? startShape = startSection.ParametricShapeKind();
            IsmParametricShapeKind? endShape = endSection.ParametricShapeKind();

            if (startShape == null)
            {
                return false;
            }

            if (endShape == null)
            {
                return false;
            }

            if (startShape.Value != endShape.Value)
            {
                Omission.Add(EOmission.VaryingDifferentShape);
                return false;
            }

            bool shapeValid = false;
            switch (startShape.Value)
            {
                case IsmParametricShapeKind.I:
                    {
                        shapeValid = IsValidISectionValues(startSection, endSection);
                        break;
                    }
                case IsmParametricShapeKind.T:
                    {
                        shapeValid = IsValidTSectionValues(startSection, endSection);
                        break;
                    }
                case IsmParametricShapeKind.C:
                    {
                        shapeValid = IsValidCSectionValues(startSection, endSection);
                        break;
                    }
                case IsmParametricShapeKind.L:
                    {
                        shapeValid = IsValidLSectionValues(startSection, endSection);
                        break;
                    }
                case IsmParametricShapeKind.DoubleL:
                    {
                        shapeValid = IsValidDoubleLSectionValues(startSection, endSection);
                        break;
                    }
                case IsmParametricShapeKind.HollowRectangle:
                    {
                        shapeValid = IsValidHollowRectangleSectionValues(startSection, endSection);
                        break;
                    }
                case IsmParametricShapeKind.SolidRectangle:
                    {
                        shapeValid = IsValidSolidRectangleSectionValues(startSection, endSection);
                        break;
                    }
                case IsmParametricShapeKind.HollowCircle:
                    {
                        shapeValid = IsValidHollowCircleSectionValues(startSection, endSection);
                        break;
                    }
                case IsmParametricShapeKind.SolidCircle:
                    {
                        shapeValid = IsValidSolidCircleSectionValues(startSection, endSection);
                        break;
                    }
            }
            if (!shapeValid)
            {
                Omission.Add(EOmission.VaryingDifferentDimensions);
            }
            return shapeValid;
        }

        /// <summary>
        /// Compares one built-up component from each end using exact equality rather than
        /// LengthTol. A web compares width and a flange compares height, so a web's height and a
        /// flange's width may vary. A component whose section is not a fixed parametric section
        /// arrives as null and throws, which Keep logs as VaryingSectionInvalid.
        /// </summary>
        private bool IsValidSolidRectangleComponentSectionValues(IIsmFixedParametricSection startSection, IIsmFixedParametricSection endSection, bool isWeb)
        {
            startSection.GetSolidRectangleDimensions(out double startHeight, out double startWidth);
            endSection.GetSolidRectangleDimensions(out double endHeight, out double endWidth);

            if (isWeb)
            {
                if (startWidth != endWidth)
                {
                    return false;
                }
            }
            else
            {
                if (startHeight != endHeight)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Both ends must pass BuiltUpSectionKeeper before their components are compared. Component
        /// 0 is treated as the web, and components 1 and 2 as flanges. Fewer than three components
        /// would throw and end in Keep's catch.
        /// </summary>
        private bool AreValidBuiltUpSections(IIsmBuiltUpSection startSection, IIsmBuiltUpSection endSection)
        {
            if (!BuiltUpSectionKeeper.Keep(startSection, false))
            {
                Omission.Add(EOmission.VaryingStartBuiltUpSectionInvalid);
                return false;
            }

            if (!BuiltUpSectionKeeper.Keep(endSection, false))
            {
                Omission.Add(EOmission.VaryingEndBuiltUpSectionInvalid);
                return false;
            }

            if (!IsValidSolidRectangleComponentSectionValues(startSection.Components[0].Section as IIsmFixedParametricSection, endSection.Components[0].Section as IIsmFixedParametricSection, isWeb: true) ||
                !IsValidSolidRectangleComponentSectionValues(startSection.Components[1].Section as IIsmFixedParametricSection, endSection.Components[1].Section as IIsmFixedParametricSection, isWeb: false) ||
                !IsValidSolidRectangleComponentSectionValues(startSection.Components[2].Section as IIsmFixedParametricSection, endSection.Components[2].Section as IIsmFixedParametricSection, isWeb: false))
            {
                Omission.Add(EOmission.VaryingDifferentDimensions);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Both ends must report the custom property Shape as TRAPEZ; a mismatch returns false
        /// without logging an omission.
        /// </summary>
        private bool AreValidCustomSections(IIsmCustomSection startCustomSec, IIsmCustomSection endCustomSec)
        {
            return startCustomSec.GetCustomProperty("Shape") == "TRAPEZ" &&
                endCustomSec.GetCustomProperty("Shape") == "TRAPEZ";
        }

        /// <summary>
        /// Tries the three families in order: parametric, built-up, then custom. Both ends must
        /// belong to the same family. A null segment or end section returns false unlogged, while a
        /// mixed pair such as parametric to built-up is logged as
        /// VaryingStartOrEndSectionInvalidType.
        /// </summary>
        private bool IsValidStartAndEndSections(IIsmVaryingSectionSegment Segment)
        {
            if (Segment == null)
            {
                return false;
            }

            if (Segment.StartSection == null || Segment.EndSection == null)
            {
                return false;
            }

            if (Segment.StartSection is IIsmFixedParametricSection startSection && Segment.EndSection is IIsmFixedParametricSection endSection)
            {
                return AreValidParametricSections(startSection, endSection);
            }

            if (Segment.StartSection is IIsmBuiltUpSection startBUSection && Segment.EndSection is IIsmBuiltUpSection endBUSection)
            {
                return AreValidBuiltUpSections(startBUSection, endBUSection);
            }

            if (Segment.StartSection is IIsmCustomSection startCustomSec && Segment.EndSection is IIsmCustomSection endCustomSec)
            {
                return AreValidCustomSections(startCustomSec, endCustomSec);
            }

            Omission.Add(EOmission.VaryingStartOrEndSectionInvalidType);
            return false;
        }

        /// <summary>
        /// Runs its checks in order and stops at the first failure. Null or empty Segments return
        /// false without an omission, and more than one segment logs
        /// VaryingSectionSegmentsMoreThan1.
        /// </summary>
        internal bool Keep(IIsmVaryingSection VaryingSection)
        {
            try
            {
                if (VaryingSection.Segments == null)
                {
                    return false;
                }

                if (VaryingSection.Segments.Count == 0)
                {
                    return false;
                }

                if (VaryingSection.Segments.Count > 1)
                {
                    Omission.Add(EOmission.VaryingSectionSegmentsMoreThan1);
                    return false;
                }

                // Only the segment at index 0 is examined; the count checks above guarantee it is
                // the only one.
                IIsmVaryingSectionSegment Segment = VaryingSection.Segments[0];
                // A null transition is accepted. Any transition other than Linear is logged as
                // VaryingDifferentDimensions, the same kind used for mismatched dimensions.
                if (Segment.Transition != null && Segment.Transition.Value != IsmTransition.Linear)
                {
                    Omission.Add(EOmission.VaryingDifferentDimensions);
                    return false;
                }

                if (!IsValidStartAndEndSections(Segment))
                {
                    return false;
                }
            }
            catch
            {
                // Any exception, including those from the dimension getters or the built-up
                // component checks, is logged here.
                Omission.Add(EOmission.VaryingSectionInvalid);
                return false;
            }
            return true;
        }
    }
}
