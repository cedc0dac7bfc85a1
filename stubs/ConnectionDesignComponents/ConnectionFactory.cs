// Stand-in for the connection design components of each code (the connection classes of BS 5950,
// IS 800, ..., which were not shipped): one factory makes a connection of any connection
// interface. Each property holds what was last set on it, by its name; a load table property
// (an ISpreadSheetData interface) holds a table of rows; IsActive(ID) is false for the ids given.
using System;
using System.Collections.Generic;
using Castle.DynamicProxy;
using ConnectionDesignFramework.Framework;
using General.Core;

namespace ConnectionDesignComponents
{
    public static class ConnectionFactory
    {
        private static readonly ProxyGenerator sGenerator = new ProxyGenerator();

        public static T Create<T>(params int[] InactiveIDs) where T : class, IConnection
        {
            return sGenerator.CreateInterfaceProxyWithoutTarget<T>(new ConnectionInterceptor(InactiveIDs));
        }

        internal static object CreateProxy(Type Interface, IInterceptor Interceptor)
        {
            return sGenerator.CreateInterfaceProxyWithoutTarget(Interface, Interceptor);
        }

        /// <summary>
        /// What an unset property holds: a new table for a load table, else the type's default.
        /// </summary>
        internal static object DefaultOf(Type Type, string Name)
        {
            if (Type.IsInterface && typeof(ISpreadSheetData).IsAssignableFrom(Type))
            {
                return CreateProxy(Type, new TableInterceptor(Name));
            }
            return Type.IsValueType ? Activator.CreateInstance(Type) : null;
        }
    }

    /// <summary>
    /// The connection's values by property name.
    /// </summary>
    internal class ConnectionInterceptor : IInterceptor
    {
        private readonly Dictionary<string, object> mValues = new Dictionary<string, object>();
        private readonly HashSet<int> mInactiveIDs;

        public ConnectionInterceptor(int[] InactiveIDs)
        {
            mInactiveIDs = new HashSet<int>(InactiveIDs);
        }

        public void Intercept(IInvocation Invocation)
        {
            string name = Invocation.Method.Name;
            if (name == "IsActive")
            {
                Invocation.ReturnValue = !mInactiveIDs.Contains((int)Invocation.Arguments[0]);
            }
            else if (name.StartsWith("set_"))
            {
                mValues[name.Substring(4)] = Invocation.Arguments[0];
            }
            else if (name.StartsWith("get_"))
            {
                object value;
                if (!mValues.TryGetValue(name.Substring(4), out value))
                {
                    value = ConnectionFactory.DefaultOf(Invocation.Method.ReturnType, name.Substring(4));
                    mValues[name.Substring(4)] = value;
                }
                Invocation.ReturnValue = value;
            }
            else
            {
                throw new NotSupportedException(name);
            }
        }
    }

    /// <summary>
    /// A load table: its rows hold each column's cells by the column's name.
    /// </summary>
    internal class TableInterceptor : IInterceptor
    {
        private readonly string mName;
        private readonly List<Dictionary<string, object>> mRows = new List<Dictionary<string, object>>();

        public TableInterceptor(string Name)
        {
            mName = Name;
        }

        public void Intercept(IInvocation Invocation)
        {
            string name = Invocation.Method.Name;
            switch (name)
            {
                case "get_Name":
                    Invocation.ReturnValue = mName;
                    break;
                case "get_Count":
                    Invocation.ReturnValue = mRows.Count;
                    break;
                case "Clear":
                    mRows.Clear();
                    break;
                case "Append":
                    mRows.Add(new Dictionary<string, object>());
                    Invocation.ReturnValue = mRows.Count - 1;
                    break;
                case "RemoveAt":
                    mRows.RemoveAt((int)Invocation.Arguments[0]);
                    break;
                default:
                    Invocation.ReturnValue = ConnectionFactory.CreateProxy(Invocation.Method.ReturnType, new ColumnInterceptor(mRows, name.Substring(4)));
                    break;
            }
        }
    }

    /// <summary>
    /// A column of a load table: its cells in the rows; an unset cell holds its type's default.
    /// </summary>
    internal class ColumnInterceptor : IInterceptor
    {
        private readonly List<Dictionary<string, object>> mRows;
        private readonly string mName;

        public ColumnInterceptor(List<Dictionary<string, object>> Rows, string Name)
        {
            mRows = Rows;
            mName = Name;
        }

        public void Intercept(IInvocation Invocation)
        {
            Dictionary<string, object> row = mRows[(int)Invocation.Arguments[0]];
            if (Invocation.Method.Name == "set_Item")
            {
                row[mName] = Invocation.Arguments[1];
                return;
            }
            object value;
            Invocation.ReturnValue = row.TryGetValue(mName, out value) ? value : ConnectionFactory.DefaultOf(Invocation.Method.ReturnType, mName);
        }
    }
}
