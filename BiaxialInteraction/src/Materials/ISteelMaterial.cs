/*
 * A material that also exposes E and Fy values.
 */
namespace BiaxialInteraction.Materials
{
    public interface ISteelMaterial : IMaterial
    {
        double E { get; }

        double Fy { get; }
    }
}
