/*
 * Applies the Eurocode 2 cap by building a CompressionLimitEN_1992_04 for the surface and
 * returning its result.
 */
using BiaxialInteraction.Surface;

namespace BiaxialInteraction.DesignCode.EN_1992
{
    public class DesignCodeEN_1992_04
    {
        public InteractionSurface EnforceCompressionLimit(InteractionSurface interactionSurface)
        {
            var cl = new CompressionLimitEN_1992_04(interactionSurface);
            return cl.EnforceCompressionLimit();
        }

    }
}
