namespace Bentley.LorneRia.ValidationTools
{
    /// <summary>
    /// The outcome of a validator, in rising order of severity: ValidationStatusResult keeps the
    /// highest one reported.
    /// </summary>
    public enum ValidationStatus
    {
        Passed,
        Warnings,
        Failed
    }
}
