using System;
using System.Collections.Generic;
using Bentley.iTwinServicesAddIn.Api_2_0;

namespace Bentley.iTwinServicesAddIn.Helpers
{
    /// <summary>
    /// Maps API delegates, interfaces and enums to the local types. Interfaces are returned
    /// unchanged, delegates are rebuilt for the target type, and enums are matched by integer
    /// value.
    /// </summary>
    internal static class SafeCast
    {
        #region 2.0 and 1.2
        /// <summary>
        /// Cast an OnAccessTokenRequestDelegate in any DLL to the local delegate.
        /// </summary>
        public static OnAccessTokenRequestDelegate Cast(OnAccessTokenRequestDelegate value)
        {
            return CastDelegate<OnAccessTokenRequestDelegate>(value);
        }

        /// <summary>
        /// Cast an RepositoryAction in any DLL to the local delegate.
        /// </summary>
        public static RepositoryAction Cast(RepositoryAction value)
        {
            return CastDelegate<RepositoryAction>(value);
        }

        /// <summary>
        /// Cast a ICustomConfiguration in any DLL to the local interface.
        /// </summary>
        public static ICustomConfiguration Cast(ICustomConfiguration value)
        {
            // Interface casts return the same instance, with no wrapping or copying.
            return value;
        }

        /// <summary>
        /// Cast a IModelInfo in any DLL to the local interface.
        /// </summary>
        public static IModelInfo Cast(this IModelInfo value)
        {
            return value;
        }

        /// <summary>
        /// Cast an IModelHubAction in any DLL to the local delegate.
        /// </summary>
        public static IModelHubAction Cast(this IModelHubAction value)
        {
            return CastDelegate<IModelHubAction>(value);
        }

        /// <summary>
        /// Cast an IModelHubListAction in any DLL to the local delegate.
        /// </summary>
        public static IModelHubListAction Cast(this IModelHubListAction value)
        {
            // Wraps rather than converts. The source delegate runs each time the wrapper is
            // invoked, and its list is copied into a new list on every call.
            if (value == null)
                return null;
            return new IModelHubListAction( () => CastList<IModelInfo, IModelInfo>(value()) );
        }

        /// <summary>
        /// Cast a IProgress in any DLL to the local interface.
        /// </summary>
        public static IProgress Cast(this IProgress value)
        {
            return value;
        }

        /// <summary>
        /// Cast a ProgressUnit in any DLL to the local enum.
        /// </summary>
        public static ProgressUnit Cast(this ProgressUnit value)
        {
            // Matched by integer value, not by name.
            return CastEnum<ProgressUnit, ProgressUnit>(value);
        }
        #endregion
        #region 2.0
        /// <summary>
        /// Fluent method to cast an OnAccessTokenRequestDelegate in any DLL to the local version 2.0 delegate.
        /// </summary>
        public static Api_2_0.OnAccessTokenRequestDelegate Cast_2_0(Api_2_0.OnAccessTokenRequestDelegate value)
        {
            return CastDelegate<Api_2_0.OnAccessTokenRequestDelegate>(value);
        }

        /// <summary>
        /// Fluent method to cast an RepositoryAction in any DLL to the local version 2.0 delegate.
        /// </summary>
        public static Api_2_0.RepositoryAction Cast_2_0(Api_2_0.RepositoryAction value)
        {
            return CastDelegate<Api_2_0.RepositoryAction>(value);
        }

        /// <summary>
        /// Fluent method to cast a ICustomConfiguration in any DLL to the local version 2.0 interface.
        /// </summary>
        public static Api_2_0.ICustomConfiguration Cast_2_0(Api_2_0.ICustomConfiguration value)
        {
            return value;
        }

        /// <summary>
        /// Fluent method to cast a IModelInfo in any DLL to the local version 2.0 interface.
        /// </summary>
        public static Api_2_0.IModelInfo Cast_2_0(this Api_2_0.IModelInfo value)
        {
            return value;
        }

        /// <summary>
        /// Fluent method to cast an IModelHubAction in any DLL to the local version 2.0 delegate.
        /// </summary>
        public static Api_2_0.IModelHubAction Cast_2_0(this Api_2_0.IModelHubAction value)
        {
            return CastDelegate<Api_2_0.IModelHubAction>(value);
        }

        /// <summary>
        /// Fluent method to cast an IModelHubListAction in any DLL to the local version 2.0 delegate.
        /// </summary>
        public static Api_2_0.IModelHubListAction Cast_2_0(this Api_2_0.IModelHubListAction value)
        {
            return CastDelegate<Api_2_0.IModelHubListAction>(value);
        }

        /// <summary>
        /// Fluently casts a IProgress in any DLL to the local version 2.0 interface.
        /// </summary>
        public static Api_2_0.IProgress Cast_2_0(this Api_2_0.IProgress value)
        {
            return value;
        }

        /// <summary>
        /// Fluently casts a ProgressUnit in any DLL to the local version 2.0 enum.
        /// </summary>
        public static Api_2_0.ProgressUnit Cast_2_0(Api_2_0.ProgressUnit value)
        {
            return CastEnum<Api_2_0.ProgressUnit, Api_2_0.ProgressUnit>(value);
        }

        /// <summary>
        /// Fluently casts a IModelOffset in any DLL to the local version 2.0 interface.
        /// </summary>
        public static Api_2_0.IModelOffset Cast_2_0(Api_2_0.IModelOffset value)
        {
            return value;
        }

        /// <summary>
        /// Fluently casts a UserUnit in any DLL to the local version 2.0 enum.
        /// </summary>
        public static Api_2_0.UserUnit Cast_2_0(Api_2_0.UserUnit value)
        {
            return CastEnum<Api_2_0.UserUnit, Api_2_0.UserUnit>(value);
        }
        #endregion


        /// <summary>
        /// Cast a .NET delegate in any DLL to the local delegate.
        /// </summary>
        private static T CastDelegate<T>(Delegate value) where T : class
        {
            // A null delegate maps to null, so an unset callback stays unset.
            if (value == null)
                return null;

            Delegate castDelegate = null;
            // Each entry of a multicast delegate is rebuilt separately because CreateDelegate
            // takes one target and method. Combining onto null starts with the first entry and
            // keeps the original call order.
            foreach (Delegate del in value.GetInvocationList())
            {
                castDelegate = Delegate.Combine(castDelegate, Delegate.CreateDelegate(typeof(T), del.Target, del.Method));
            }

            return castDelegate as T;
        }

        /// <summary>
        /// Cast an enumerable .NET collection in any DLL to the local list.
        /// </summary>
        private static IEnumerable<T2> CastList<T1, T2>(IEnumerable<T1> list)
        {
            if (list == null)
                return null;

            var castList = new List<T2>();
            foreach (var item in list)
            {
                // The cast goes through object so it compiles for unrelated generic types. An item
                // that is not a T2 throws InvalidCastException at that item.
                castList.Add((T2)(object)item);
            }

            return castList;
        }

        private static Type2 CastEnum<Type1, Type2>(Type1 value) where Type1 : struct where Type2 : struct
        {
            var type = typeof(Type2);
            // Convert.ToInt32 throws OverflowException for a value outside the int range, for
            // example a long-backed enum above Int32.MaxValue.
            var typeValue = Convert.ToInt32(value);

            // Enum.ToObject accepts any integer. For example, 7 becomes the Type2 member with
            // value 7, or an unnamed value 7 if none exists.
            return (Type2)Enum.ToObject(type, typeValue);
        }
    }

}
