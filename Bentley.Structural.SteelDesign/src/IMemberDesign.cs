using SteelSectionsLibrary;

namespace Bentley.Structural.SteelDesign
{
    /// <summary>
    /// Specifiy new secion to try during design.
    /// </summary>
    /// <typeparam name="MDR">You can choose new section based on max ratio or criticla check load or any other data gathered during check.</typeparam>
    /// <param name="failedSection">
    /// Section for which design result was drawn.
    /// </param>
    /// <param name="checkResults">
    /// Check results.
    /// </param>
    /// <returns>
    /// Section to try in next iteration of member check and then potentially member design.
    /// </returns>
    public delegate ISection NextSectionToTry<MDR>(ISection failedSection, MDR checkResults);
}
