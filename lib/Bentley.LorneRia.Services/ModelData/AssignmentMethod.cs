namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// How the elements a load case applies to are given.
    /// </summary>
    public enum AssignmentMethod
    {
        None,
        ByRange,
        ByMemberList,
        Members
    }
}
