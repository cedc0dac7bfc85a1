using System;
using System.Reflection;

namespace General.Core {
  public static class TypeSystemExtension {
    /// <summary>
    /// Reads a static property by name and returns an empty string when the ID is empty or no such
    /// property exists.
    /// </summary>
    public static string ResourceString(this Type ResourceType, string ResourceID) {
      if (string.IsNullOrEmpty(ResourceID))
        return string.Empty;

      var property = ResourceType.GetProperty(ResourceID);
      if (property == null)
        return string.Empty;

      return property.GetValue(ResourceType, null).ToString();
    }
  }
}
