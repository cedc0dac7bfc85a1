/*
 * Bundles a messaging sink, a missing-mass flag and a combination load-case type; get-only
 * properties fix them at construction, and a default instance leaves Message null.
 */
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.ValidationTools
{
    public struct LoadValidatorConfiguration
    {
        public LoadValidatorConfiguration(IMessaging message, bool missingMass, CombinationLoadCasesType combinationType) :
            this()
        {
            Message = message;
            MissingMass = missingMass;
            CombinationType = combinationType;
        }

        public IMessaging Message { get; }
        public bool MissingMass { get; }
        public CombinationLoadCasesType CombinationType { get; }
    }
}
