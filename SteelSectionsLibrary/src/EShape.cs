/*
 * Lists the shapes a section can report through ISection.Shape. Each section class passes one of
 * these values to its base constructor.
 */
namespace SteelSectionsLibrary
{
    /// <summary>
    /// Structural shape of a section. The names are the ones the design library dispatches on.
    /// </summary>
    public enum EShape
    {
        /// <summary>
        /// The members take the default numbering from zero in this order, so inserting a member
        /// shifts the value of every later one.
        /// </summary>
        I,
        Box,
        CircularTube,
        Angle,
        SinglePlateChannel,
        Tee,
        BuiltUpI,
        AnyCustomI,
        Channel,
        Zed,
        /// <summary>
        /// Used both as the shape of drawn sections and as the default ComponentShapes of
        /// CSectionCustom.
        /// </summary>
        Custom,
        DoubleAngle,
        I2C,
        SolidRectangle,
        SolidCircle,
        IWithChannelCaps,
        IWithCoverPlates,
        IWeldedWithCoverPlates,
        ColdFormedRectangularTube,
        ColdFormedSquareTube,
        ColdFormedC,
        ColdFormedCWithLips,
        ColdFormedZWithLips,
        ColdFormedZWithoutLips,
        ColdFormedHat,
        ColdFormedHatWithLips,
        ColdFormedCylindricalTube,
        ColdFormedEqualLegAngles,
        ColdFormedEqualLegAnglesWithoutLips,
        ColdFormedI2C,
        ColdFormedI2CWithoutLips,
        ColdFormedCBox,
        AAHSTOTub,
        StarAngle,
        QuadAngle,
        TwoCFaceToFace,
        BuiltUpClosedBoxMadeWithChannels
    }
}
