/*
 * Internal two-value enum, where an unset field defaults to One.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Members
{
    internal enum EEdgesSupported
    {
        One,
        Both
    }
}
