/*
 * Helpers over property sets: add every entry of a dictionary to a PropertyList, read the first
 * value found among alternative names with a default, and read stress and Alpha quantities.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.ModelData;
using IProp = Bentley.LorneRia.Data.IPropertySet;

namespace Bentley.SPPM.StdpConverter
{
	static class Extensions
	{
		public static void Add(this PropertyList properties, IDictionary<string, object> dictionary)
		{
			// A null dictionary adds nothing.
			if (dictionary != null)
				foreach (var kvp in dictionary)
					properties.Add(kvp.Key, kvp.Value);
		}

		/// <summary>
		/// Tries the names in order and returns the first that holds a T. With names ("D", "Depth")
		/// and only Depth set, it returns Depth; with neither set, it returns defaultValue.
		/// </summary>
		public static T Get<T>(this IProp prop, T defaultValue, params string[] names)
		{
			foreach (var name in names)
				if (prop.TryGet<T>(name, out var value))
					return (T)value;

			return defaultValue;
		}

		public static Quantity GetDim(this IProp prop, params string[] names)
		{
			return prop.Get(Constants.ZeroDimension, names);
		}

		public static Quantity GetLastStressValue(this IProp propertySet, params string[] names)
		{
			foreach (string name in names)
			{
				if (propertySet.TryGet<Quantity>(name, out var value))
					return (Quantity)value;

				// When the name holds a list of property sets, the value is read from the last
				// entry of that list under the same name.
				if (propertySet.TryGet<IReadOnlyList<IProp>>(name, out value) && ((IReadOnlyList<IProp>)value).LastOrDefault().TryGet<Quantity>(name, out var lastValue))
					return (Quantity)lastValue;
			}
			return Constants.ZeroStress;
		}

		public static Quantity GetAlpha(this IProp props)
		{
			// Replaces those letter pairs in the persistence string of Alpha and parses the result
			// back into a Quantity.
			return Quantity.ParsePersistenceString(props.Get<Quantity>("Alpha").ToPersistenceString().Replace("ac", "cc").Replace("ak", "ck").Replace("af", "cf").Replace("ar", "cr"));
		}
	}
}
