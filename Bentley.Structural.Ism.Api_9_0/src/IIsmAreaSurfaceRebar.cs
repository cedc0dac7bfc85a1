using System;

namespace Bentley.Structural.Ism.Api_9_0
{
    #region IsmAreaSurfaceRebar / IIsmAreaSurfaceRebar
    /// <summary>
    /// Interface for a surface area rebar.
    /// </summary>
    public interface IIsmAreaSurfaceRebar : IIsmSurfaceRebar, IIsmRebar, IIsmSubObject, IIsmPropertyHolder, IIsmObject
    {
        #region LayoutBoundary property methods

        /// <summary>
        /// Gets or sets the planar area polygon boundary for the rebars that the ConcreteArea layout engine uses 
        /// to determine the bar locations. 
        /// Defaults to the surface boundary.
        /// </summary>
        IIsmCurve3D LayoutBoundary { get; set; }

        #endregion LayoutBoundary property methods

        #region EndAndSideCover property methods

        /// <summary>
        /// Gets or sets the end and side cover for the surface rebars. 
        /// This cover is used for both ends (perpendicular to the primary bar)
        /// as well as the sides (parallel to the primary direction). 
        /// Defaults to null which means none is specified.
        /// </summary>
        double? EndAndSideCover { get; set; }

        #endregion EndAndSideCover property methods

        #region ConsiderMemberOpenings property methods

        /// <summary>
        /// Gets or sets the flag indicating whether member openings and features should be considered 
        /// when determining the boundary for the bar placement.
        /// Defaults to null meaning no specification is made.
        /// </summary>
        bool? ConsiderMemberOpenings { get; set; }

        #endregion ConsiderMemberOpenings property methods

        #region ShadowBoundary related ...
        /// <summary>
        /// Copies the shadow layout boundary (planar area layout boundary for the rebars) that the ConcreteArea 
        /// layout engine uses to determine the rebar locations and assigns the boundary as
        /// this surface rebar's own boundary.
        /// </summary>
        /// <returns>true if the shadow layout boundary was copied; false for no shadow or shadow's rebar list did not include this rebar.</returns>
        bool CopyShadowLayoutBoundary(double rTolerance, double sTolerance, double tTolerance);
        #endregion ShadowBoundary related ...

        #region Bars Method / AtuoBarCount parent methods
        /// <summary>
        /// Gets the automatically calculated bar count or null if automatic bar counts are not supported.
        /// If this value is not null, then the bar count will be automatically calculated and should not be
        /// set for these rebars. This is a read-only hint to provide UI context.
        /// </summary>
        int? AutoBarCount { get; }
        #endregion Bars Method / AtuoBarCount parent methods

        #region AutoGroupBarWeight property methods
        /// <summary>
        /// Gets the automatically calculated group bar weight or null if automatic group bar weights are not supported.
        /// If this value is not null, then the group bar weight will be automatically calculated and should not be
        /// set for these rebars. This is a read-only hint to provide UI context.
        /// </summary>
        double? AutoGroupBarWeight { get; }
        #endregion AutoGroupBarWeight property methods
        #region CalculatorMethods
        /// <summary>
        /// Returns the calculated bar count or null if it is not possible to calcualte bar count. 
        /// This is just a tool for applications, and the calculated count does not get stored in the ISM repository.
        /// </summary>
        /// <returns>The automatically computed bar count.</returns>
        int? CalculateBarCount();

        /// <summary>
        /// Sets the bar spacing of these rebars.
        /// </summary>
        /// <param name="barSpacing">Bar spacing to set, or null for none.</param>
        void SetBarSpacing(double? barSpacing);

        /// <summary>
        /// Returns the calculated group bar weight or null if it is not possible to calcualte group bar weight. 
        /// This is just a tool for applications, and the calculated weight does not get stored in the ISM repository.
        /// </summary>
        /// <returns>The calculated group bar weight.</returns>
        double? CalculateGroupBarWeight();

        /// <summary>
        /// Reverse the layout boundary's curves as well as the points that define their parameters.
        /// </summary>
        void ReverseLayoutBoundary();
        #endregion CalculatorMethods
    }
    #endregion IsmAreaSurfaceRebar / IIsmAreaSurfaceRebar

    /// <summary>
    /// Interface for a surface area rebar label rule.
    /// </summary>
    public interface IIsmAreaSurfaceRebarLabelRule : IIsmRebarLabelRule, IIsmModelRule, IIsmPropertyHolder, IIsmObject
    {
        #region SpacingUnit property methods
        /// <summary>
        /// Gets the spacing unit to use when formatting the length value in the label or null if not specified.
        /// </summary>
        IsmLengthUnit? SpacingUnit { get; }
        #endregion
        #region SpacingDecimalPlace property methods

        /// <summary>
        /// Gets the spacing decimal place to use when formatting the length value in the label or null if not specified.
        /// </summary>
        int? SpacingDecimalPlace { get; }
        #endregion

        /// <summary>
        /// Sets the format to use in the label as well as the length unit and decimal places to
        /// use when formatting the length values in the label. This method will replace the existing format
        /// of the label rule.
        /// </summary>
        /// <param name="format">Format to use.</param>
        /// <param name="spacingUnit">Length unit to use when formatting the length value in the label.</param>
        /// <param name="spacingDecimalPlace">Decimal place to use when formatting the length value in the label.</param>
        void OverrideFormat(string format, IsmLengthUnit spacingUnit, int spacingDecimalPlace);
    }
}
