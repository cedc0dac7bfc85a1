/*
 * Helpers over a group of items: AllEqual checks whether a projection gives the same result for
 * every item, and Set runs an action on each item.
 */
using System.Collections.Generic;
using System.Linq;

namespace General.Core {
  public class PropertyCommonValue {
    // ReSharper disable once UnusedMethodReturnValue.Global
    public bool AllEqual<T, R>(IEnumerable<T> Items, Value<T, R> Value) {
      // An empty sequence returns false. Otherwise each projection is compared with the first
      // item's projection by Equals, so a null result for the first item throws.
      if (Items.Count() == 0)
        return false;
      var FirstElement = Items.First();
      foreach (var item in Items)
        if (!Value(FirstElement).Equals(Value(item)))
          return false;
      return true;
    }

    public void Set<T>(IEnumerable<T> Items, Value<T> Value) {
      foreach (var item in Items)
        Value(item);
    }

    // ReSharper disable once MemberCanBePrivate.Global
    public delegate void Value<T>(T A);

    // ReSharper disable once UnusedTypeParameter
    public delegate R Value<T, R>(T A);
  }
}
