/*
 * Three public boolean switches for opening checks, all false unless set.
 */
namespace Bentley.LorneRia.ValidationTools
{
    public class SurfaceOpeningValidatorConfiguration
    {
        public bool CheckDuplicateOpening;

        public bool CheckOverlapOpening;

        public bool CheckInvalidGeometryOpening;
    }
}
