/*
 * Generic helpers that list an enum's members, turn a name or number into a defined member, and
 * read a member back as an int.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

#endregion

namespace Bentley.Staad.Utils.Helpers
{
    public class EnumHelper
    {
        #region Public Methods

        public static IEnumerable<T> GetValues<T>()
        {
            return Enum.GetValues(typeof(T)).Cast<T>();
        }

        public static T ParseEnumValue<T>(string stringValue)
            where T : struct
        {
            var enumValue = (T)Enum.Parse(typeof(T), stringValue);
            // Enum.Parse also accepts numeric text such as "7", so this check rejects numbers with
            // no named member; unknown names already make Enum.Parse throw.
            if (!Enum.IsDefined(typeof(T), enumValue))
            {
                throw new ArgumentException("Invalid argument");
            }
            return enumValue;
        }

        public static T ParseEnumValue<T>(int intValue)
            where T : struct
        {
            var enumValue = (T)Enum.ToObject(typeof(T), intValue);
            // Enum.ToObject accepts any int, so undefined values, including combined flags, are
            // rejected here with ArgumentException.
            if (!Enum.IsDefined(typeof(T), enumValue))
            {
                throw new ArgumentException("Invalid argument");
            }
            return enumValue;
        }

        public static int GetEnumValueInt<T>(T enumVal)
        {
            // Convert.ChangeType goes through the enum's IConvertible, giving the member's
            // underlying number.
            return (int)Convert.ChangeType(enumVal, typeof(int));
        }

        #endregion
    }
}
