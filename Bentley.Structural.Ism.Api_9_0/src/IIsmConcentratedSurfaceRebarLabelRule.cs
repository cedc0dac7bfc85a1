/*
 * Rebar label rule whose unit and decimal-place settings for length, spacing and width are
 * read-only and nullable. OverrideFormat takes a format string plus non-nullable versions of all
 * six values, grouped as unit and decimal-place pairs for length, spacing and width.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // ConcentratedSurfaceRebarLabelRule
    public interface IIsmConcentratedSurfaceRebarLabelRule : IIsmRebarLabelRule, IIsmModelRule, IIsmObject, IIsmPropertyHolder
    {
        // attributes:
        IsmLengthUnit? LengthUnit
        {
            get;
        }
        
        int? LengthDecimalPlace
        {
            get;
        }

        IsmLengthUnit? SpacingUnit
        {
            get;
        }
        
        int? SpacingDecimalPlace
        {
            get;
        }
        
        IsmLengthUnit? WidthUnit
        {
            get;
        }
        
        int? WidthDecimalPlace
        {
            get;
        }
        
        // operations:
        void OverrideFormat(string format, IsmLengthUnit lengthUnit, int lengthDecimalPlace, IsmLengthUnit spacingUnit, int spacingDecimalPlace, IsmLengthUnit widthUnit, int widthDecimalPlace);
    }
}
