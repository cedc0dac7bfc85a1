/*
 * Accumulates a worst-so-far status: it starts at Passed, and Check keeps the larger underlying
 * integer, so Value can only rise.
 */
using Bentley.LorneRia.Services;

namespace Bentley.LorneRia.ValidationTools
{
    public class ValidationStatusResult
    {
        public ValidationStatusResult()
        {
            Value = ValidationStatus.Passed;
        }

        public void Check(ValidationStatus status)
        {
            Value = (ValidationStatus) System.Math.Max((int) Value, (int) status);
        }

        public ValidationStatus Value { get; private set; }
    }
}
