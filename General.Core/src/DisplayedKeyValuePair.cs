/*
 * Pairs a key with its display text. Equality needs both key and text to match, while the hash
 * uses only the key, so equal pairs always share a hash.
 */
using System;

namespace General.Core {
  public struct DisplayedKeyValuePair<T> : IDisplayedKeyValuePair {
    private readonly T mKey;

    private readonly string mValue;

    public DisplayedKeyValuePair(T Key, string Value) {
      mKey = Key;
      mValue = Value;
    }

    /// <summary>
    /// A null key, including the null key of a default instance when T is a reference type, throws
    /// ArgumentException instead of hashing.
    /// </summary>
    public override int GetHashCode() {
      if (mKey == null) throw new ArgumentException();
      return mKey.GetHashCode();
    }

    public override bool Equals(object obj) {
      if (obj == null) return false;
      if (!(obj is DisplayedKeyValuePair<T>)) return false;

      var Other = (DisplayedKeyValuePair<T>) obj;
      return EqualsKey(Other.mKey) && EqualsValue(Other.Value);
    }

    public override string ToString() {
      return mKey + " " + mValue;
    }

    public object Key => mKey;

    public string Value => mValue;

    public bool EqualsKey(object Key) {
      return mKey.Equals(Key);
    }

    public bool EqualsValue(object Value) {
      return mValue.Equals(Value);
    }
  }
}
