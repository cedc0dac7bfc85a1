/*
 * Torque distribution; IDesignCode19 has one Beta method for each kind, and Concentrated is the
 * default.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Member
{
    /// <summary>
    /// ETorqueType
    /// </summary>
    public enum ETorqueType
    {
        Concentrated,
        Uniform
    }
}
