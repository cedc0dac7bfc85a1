/*
 * Describes the load table for a truss joint with a left and right chord side and up to six
 * branches. The first interface exposes one column per load value, plus a description and an
 * integer load type. The second declares the same names as settable values of a single row. Each
 * record quantity carries a QuantitySpecifications attribute that tags it as an axial force or a
 * moment.
 */
using Bentley.Structural.Units;
using General.Core;

namespace AISCTrussConnectionDesign.Connections
{
  /// <summary>
  /// Columns follow the chord sides first, then branches 1 to 6, then the joint point loads and the
  /// load type; the record interface below keeps the same order.
  /// </summary>
  public interface ILoadsChordBranches
  {
    IStringColumn Description { get; }

    IQuantityColumn RightChordAxial { get; }
    IQuantityColumn RightChordMoment { get; }
    IQuantityColumn RightChordShear { get; }

    IQuantityColumn LeftChordAxial { get; }
    IQuantityColumn LeftChordMoment { get; }
    IQuantityColumn LeftChordShear { get; }

    /// <summary>
    /// Each branch has an axial column and two moment columns, in plane and out of plane, while
    /// each chord side instead has axial, moment and shear.
    /// </summary>
    IQuantityColumn Branch1Axial { get; }
    IQuantityColumn Branch1InPlaneMoment { get; }
    IQuantityColumn Branch1OutOfPlaneMoment { get; }

    IQuantityColumn Branch2Axial { get; }
    IQuantityColumn Branch2InPlaneMoment { get; }
    IQuantityColumn Branch2OutOfPlaneMoment { get; }

    IQuantityColumn Branch3Axial { get; }
    IQuantityColumn Branch3InPlaneMoment { get; }
    IQuantityColumn Branch3OutOfPlaneMoment { get; }

    IQuantityColumn Branch4Axial { get; }
    IQuantityColumn Branch4InPlaneMoment { get; }
    IQuantityColumn Branch4OutOfPlaneMoment { get; }

    IQuantityColumn Branch5Axial { get; }
    IQuantityColumn Branch5InPlaneMoment { get; }
    IQuantityColumn Branch5OutOfPlaneMoment { get; }

    IQuantityColumn Branch6Axial { get; }
    IQuantityColumn Branch6InPlaneMoment { get; }
    IQuantityColumn Branch6OutOfPlaneMoment { get; }

    IQuantityColumn PointLoadVert { get; }
    IQuantityColumn PointLoadHorz { get; }

    IIntColumn LoadType { get; }
  }

  public interface ILoadsChordBranchesRecord
  {
    string Description { get; set; }

    [QuantitySpecifications(DataType.ForceAxial)]
    Quantity RightChordAxial { get; set; }

    [QuantitySpecifications(DataType.ForceMoment)]
    Quantity RightChordMoment { get; set; }

    /// <summary>
    /// Shears and both point loads are tagged ForceAxial rather than with a shear-specific type, so
    /// they share the force tag with the axial values.
    /// </summary>
    [QuantitySpecifications(DataType.ForceAxial)]
    Quantity RightChordShear { get; set; }

    [QuantitySpecifications(DataType.ForceAxial)]
    Quantity LeftChordAxial { get; set; }

    [QuantitySpecifications(DataType.ForceMoment)]
    Quantity LeftChordMoment { get; set; }

    [QuantitySpecifications(DataType.ForceAxial)]
    Quantity LeftChordShear { get; set; }

    [QuantitySpecifications(DataType.ForceAxial)]
    Quantity Branch1Axial { get; set; }

    [QuantitySpecifications(DataType.ForceMoment)]
    Quantity Branch1InPlaneMoment { get; set; }

    [QuantitySpecifications(DataType.ForceMoment)]
    Quantity Branch1OutOfPlaneMoment { get; set; }

    [QuantitySpecifications(DataType.ForceAxial)]
    Quantity Branch2Axial { get; set; }

    [QuantitySpecifications(DataType.ForceMoment)]
    Quantity Branch2InPlaneMoment { get; set; }

    [QuantitySpecifications(DataType.ForceMoment)]
    Quantity Branch2OutOfPlaneMoment { get; set; }

    [QuantitySpecifications(DataType.ForceAxial)]
    Quantity Branch3Axial { get; set; }

    [QuantitySpecifications(DataType.ForceMoment)]
    Quantity Branch3InPlaneMoment { get; set; }

    [QuantitySpecifications(DataType.ForceMoment)]
    Quantity Branch3OutOfPlaneMoment { get; set; }

    [QuantitySpecifications(DataType.ForceAxial)]
    Quantity Branch4Axial { get; set; }

    [QuantitySpecifications(DataType.ForceMoment)]
    Quantity Branch4InPlaneMoment { get; set; }

    [QuantitySpecifications(DataType.ForceMoment)]
    Quantity Branch4OutOfPlaneMoment { get; set; }

    [QuantitySpecifications(DataType.ForceAxial)]
    Quantity Branch5Axial { get; set; }

    [QuantitySpecifications(DataType.ForceMoment)]
    Quantity Branch5InPlaneMoment { get; set; }

    [QuantitySpecifications(DataType.ForceMoment)]
    Quantity Branch5OutOfPlaneMoment { get; set; }

    [QuantitySpecifications(DataType.ForceAxial)]
    Quantity Branch6Axial { get; set; }

    [QuantitySpecifications(DataType.ForceMoment)]
    Quantity Branch6InPlaneMoment { get; set; }

    [QuantitySpecifications(DataType.ForceMoment)]
    Quantity Branch6OutOfPlaneMoment { get; set; }

    [QuantitySpecifications(DataType.ForceAxial)]
    Quantity PointLoadVert { get; set; }

    [QuantitySpecifications(DataType.ForceAxial)]
    Quantity PointLoadHorz { get; set; }

    /// <summary>
    /// The load type is a plain integer with no quantity specification, so it and Description are
    /// the only record values without a force or moment tag.
    /// </summary>
    int LoadType { get; set; }
  }
}
