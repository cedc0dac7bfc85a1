/*
 * Empty abstract base with a protected constructor, usable only through subclasses.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary
{
    public abstract class Factors
    {
        protected Factors()
        {
        }
    }
}
