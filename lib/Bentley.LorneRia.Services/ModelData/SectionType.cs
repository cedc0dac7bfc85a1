namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The kind of a section: from a database (Standard, Rolled), prismatic, generic, custom, tapered, external, geometrically defined, or a user table type.
    /// </summary>
    public enum SectionType
    {
        Standard,
        Rolled,
        Prismatic,
        Generic,
        Custom,
        Tapered,
        External,
        GeometricallyDefined,
        User,
        Path,
        FromCurrentDatabase,
        PrismaticCircle,
        PrismaticGeneral,
        PrismaticRectangle,
        PrismaticTee,
        PrismaticTrapezoidal,
        UptAngle,
        UptAngleLd,
        UptAngleSd,
        UptChannel,
        UptChannelBa,
        UptChannelFr,
        UptDoubleAngle,
        UptGeneral,
        UptIsection,
        UptPipe,
        UptPrismatic,
        UptTee,
        UptTube,
        UptWideFlange
    }
}
