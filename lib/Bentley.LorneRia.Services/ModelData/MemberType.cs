namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The kind of a member: a beam (the default), a column, a tapered member (its section varies
    /// along it), a prismatic member given tapered dimensions, or a haunched member.
    /// </summary>
    public enum MemberType
    {
        PhysicalGenericBeam,
        Column,
        Tapered,
        PrismaticTapered,
        Haunched
    }
}
