using System;
using System.Reflection;
using System.Resources;

namespace General.Core {
  public static class TypeSystemExtension {
    /// <summary>
    /// Reads a static property by name, else the key from the type's ResourceManager, and returns
    /// an empty string when the ID is empty or neither holds it.
    /// </summary>
    public static string ResourceString(this Type ResourceType, string ResourceID) {
      if (string.IsNullOrEmpty(ResourceID))
        return string.Empty;

      var property = ResourceType.GetProperty(ResourceID);
      if (property == null)
        return (ResourceType.GetProperty("ResourceManager", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.GetValue(null) as ResourceManager)?.GetString(ResourceID) ?? string.Empty;

      return property.GetValue(ResourceType, null).ToString();
    }
  }
}
