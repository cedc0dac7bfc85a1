/*
 * Letter-case category of a string: no letters found, mixed, all upper or all lower.
 */
namespace General.Core
{
    public enum StringCaseCategory
    {
        NoLettersFound,
        Mixed,
        UpperCase,
        LowerCase
    }
}
