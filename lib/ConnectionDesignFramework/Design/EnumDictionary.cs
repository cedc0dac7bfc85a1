using System;
using System.Collections;
using System.Collections.Generic;

namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// What an EnumDictionary gives for a key it does not hold: CreateNew stores and returns a
    /// value made with the value type's parameterless constructor (default when it has none);
    /// a dictionary made without an option gives default (null).
    /// </summary>
    public enum MissingValueOption
    {
        CreateNew = 0
    }

    /// <summary>
    /// Values by the members of an enumeration (a joint's braces, connectors or loads by position).
    /// </summary>
    public class EnumDictionary<TKey, TValue> : IEnumerable<KeyValuePair<TKey, TValue>> where TKey : struct
    {
        private readonly Dictionary<TKey, TValue> mValues = new Dictionary<TKey, TValue>();
        private readonly MissingValueOption? mMissingValue;

        public EnumDictionary()
        {
        }

        public EnumDictionary(MissingValueOption MissingValue)
        {
            mMissingValue = MissingValue;
        }

        public TValue this[TKey Key]
        {
            get
            {
                TValue value;
                if (!mValues.TryGetValue(Key, out value) && mMissingValue == MissingValueOption.CreateNew)
                {
                    value = typeof(TValue).GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance<TValue>() : default(TValue);
                    mValues[Key] = value;
                }
                return value;
            }
            set
            {
                mValues[Key] = value;
            }
        }

        public bool ContainsKey(TKey Key)
        {
            return mValues.ContainsKey(Key);
        }

        public IEnumerable<TKey> Keys => mValues.Keys;

        public IEnumerable<TValue> Values => mValues.Values;

        public int Count => mValues.Count;

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            return mValues.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// The smallest values a design takes into account.
    /// </summary>
    public static class DesignLimits
    {
        /// <summary>
        /// A moment below this (in size) is taken as none.
        /// </summary>
        public static double MinimumMoment => DesignTolerances.Moment;
    }
}
