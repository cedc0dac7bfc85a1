/*
 * Tells whether one edge or both edges are supported.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Members
{
    internal enum EEdgesSupported
    {
        One, Both
    }
}
