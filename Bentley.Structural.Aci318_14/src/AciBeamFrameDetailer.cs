/*
 * Two AciFrameDetailer variants for beams. They differ only in the detailing parameters and
 * criterion they pass to the base: integrity detailing and ordinary span detailing.
 */
namespace Bentley.Structural.Aci318_14
{
    internal class AciBeamIntegrityDetailer : AciFrameDetailer
    {
        public AciBeamIntegrityDetailer()
            : base(new AciIntegrityDetailingParameters(), AciCriterion.cBeamIntegritySpanDetailing)
        {
        }
    }

    internal class AciBeamFrameDetailer : AciFrameDetailer
    {
        public AciBeamFrameDetailer()
            : base(new AciSpanDetailingParameters(), AciCriterion.cBeamSpanDetailing)
        {
        }
    }
}
