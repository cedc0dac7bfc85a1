namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// How a member carries axial force.
    /// </summary>
    public enum MemberAxialRigidity
    {
        Stiffness,
        Truss,
        Tension,
        Compression,
        Cable
    }
}
