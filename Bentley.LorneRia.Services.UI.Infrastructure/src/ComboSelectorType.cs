/*
 * Kinds of combo selectors: category, country, specification, profiles and section.
 */
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public enum ComboSelectorType
    {
        Category,
        Country,
        Specification,
        Profiles,
        Section
    }
}
