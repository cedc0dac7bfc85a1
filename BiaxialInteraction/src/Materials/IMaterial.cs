/*
 * Maps a strain to the stress a material carries.
 */
namespace BiaxialInteraction.Materials
{
    public interface IMaterial
    {
        double GetStress(double strain);
    }
}
