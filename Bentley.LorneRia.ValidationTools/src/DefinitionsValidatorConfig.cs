/*
 * Holds the settings DefinitionsValidator reads: the messaging sink for its ValidationTools, the
 * modal damping type and the response-spectrum combination method.
 */
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.ValidationTools
{
    public struct DefinitionsValidatorConfig
    {
        /// <summary>
        /// Chaining to this() zero-fills the struct so its auto-properties can be assigned here.
        /// </summary>
        public DefinitionsValidatorConfig(IMessaging message, ModalDamping dampingType, ResponseSpectrumCombinationMethod responseSpectrumCombination) : this()
        {
            Message = message;
            DampingType = dampingType;
            ResponseSpectrumCombination = responseSpectrumCombination;
        }

        public IMessaging Message { get; private set; }
        public ModalDamping DampingType { get; private set; }
        public ResponseSpectrumCombinationMethod ResponseSpectrumCombination { get; private set; }
    }
}
