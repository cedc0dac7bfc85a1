namespace Bentley.Staad.DBInterface
{
    using System;
    using System.Collections.Generic;
    /// <summary>содержит сопоставления имен свойств со значениями свойств в качестве объекта.</summary>
    public interface IPropertySet : IEnumerable<KeyValuePair<string, object>>
    {
        /// <summary>Определяет, содержит ли предоставленный ключ допустимое значение свойства.</summary><param name="name">Name of the property.</param><returns>Answer indicating if the property is present.</returns>
        bool Contains<T>(string name);
        /// <summary>Gets a property instance based on its identification value.</summary><param name="name">Name of the property corresponding to the property instance to return.</param><typeparam name="T">The (default) type of object to return. This must be the same as or a superclass of the static type of the matching property instance.</typeparam><returns>The property instance corresponding to the requested name.</returns>
        /// <exception cref="T:System.Collections.Generic.KeyNotFoundException">Искомый ключ не был найден в этом объекте.</exception>
        T Get<T>(string name);
        /// <summary>Gets a property instance based on its identification value.</summary><param name="name">Name of the property corresponding to the property instance to return.</param><returns>The property instance corresponding to the requested name.</returns>
        /// <exception cref="T:System.Collections.Generic.KeyNotFoundException">Искомый ключ не был найден в этом объекте.</exception>
        object Get(string name);
        /// <summary>gets the number of properties in this set</summary><returns>the number of properties in this set</returns>
        int Count { get; }
        /// <summary>gets an enumerator of property value names, in the order returned by the database</summary><returns>an enumerator of property value names in the order returned by the database</returns>
        IEnumerable<string> Names { get; }
        /// <summary>Attempts to find a property instance based on its identification value.</summary><param name="name">Name of the property corresponding to the property instance to return.</param><typeparam name="T">The (default) type of object to return. This must be the same as or a superclass of the static type of the matching property instance.</typeparam><param name="value">The property instance, if found.</param><returns>True if the requested name was related to the property instance; otherwise, false.</returns>
        bool TryGet<T>(string name, out object value);
        /// <summary>Gets the type of the property value.</summary><param name="name">Name of the property.</param><returns>Время выполнения типа значения свойства.</returns>
        /// <exception cref="T:System.Collections.Generic.KeyNotFoundException">Искомый ключ не был найден в этом объекте.</exception>
        Type TypeOfValue(string name);
        /// <summary>Gets or sets a value that distinctly identifies this instance of the class.</summary><returns>Идентификатор этого объекта в базе данных.</returns>
        object Identifier { get; set; }
    }
}
