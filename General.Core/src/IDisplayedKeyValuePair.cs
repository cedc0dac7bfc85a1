/*
 * Pairs an object key with display text; EqualsKey compares a given object against the key.
 */
namespace General.Core
{
    public interface IDisplayedKeyValuePair
    {
        #region Properties

        object Key { get; }

        string Value { get; }

        #endregion

        bool EqualsKey(object Key);
    }
}
