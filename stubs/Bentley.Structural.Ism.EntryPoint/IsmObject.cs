// Stand-in for the native ISM runtime (not to be had here): one object of a model, a bag of named
// property values behind the API's interface for its type. Lists such as Rebars, Loads or
// UsedByCurveMembers are worked out from the model: the objects of the list's type that the object
// owns or that refer to it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Bentley.Structural.Ism.Api_9_0;

namespace Bentley.Structural.Ism.EntryPoint_1_0
{
    internal sealed class IsmObject : RealProxy, IRemotingTypeInfo
    {
        internal readonly Type Interface;
        internal readonly IsmObjectType IsmType;
        internal readonly string Id;
        internal readonly IsmObject Owner;
        internal IsmModel Model;
        internal readonly SortedDictionary<string, object> Properties = new SortedDictionary<string, object>(StringComparer.Ordinal);
        internal readonly Dictionary<string, string> Custom = new Dictionary<string, string>();

        internal IsmObject(IsmObjectType ismType, string id, IsmModel model, IsmObject owner) : base(InterfaceOf(ismType))
        {
            Interface = InterfaceOf(ismType);
            IsmType = ismType;
            Id = id;
            Model = model;
            Owner = owner;
        }

        /// <summary>
        /// The API interface of a type (IIsm and its name); IIsmObject for types that have none.
        /// </summary>
        internal static Type InterfaceOf(IsmObjectType ismType)
        {
            return typeof(IIsmObject).Assembly.GetType("Bentley.Structural.Ism.Api_9_0.IIsm" + ismType) ?? typeof(IIsmObject);
        }

        internal object Proxy
        {
            get { return GetTransparentProxy(); }
        }

        internal static IsmObject Of(object value)
        {
            return value == null || !RemotingServices.IsTransparentProxy(value) ? null : RemotingServices.GetRealProxy(value) as IsmObject;
        }

        /// <summary>
        /// True when one of this object's property values is, or lists, the other object.
        /// </summary>
        internal bool RefersTo(IsmObject other)
        {
            object proxy = other.Proxy;
            foreach (object value in Properties.Values)
            {
                if (ReferenceEquals(value, proxy) || (value is IList && ((IList)value).Cast<object>().Any(item => ReferenceEquals(item, proxy))))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Drops every reference to a removed object from this object's values.
        /// </summary>
        internal void Forget(IsmObject removed)
        {
            object proxy = removed.Proxy;
            foreach (string name in Properties.Keys.ToList())
            {
                object value = Properties[name];
                if (ReferenceEquals(value, proxy))
                {
                    Properties.Remove(name);
                }
                else if (value is List<object>)
                {
                    ((List<object>)value).RemoveAll(item => ReferenceEquals(item, proxy));
                }
            }
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            object[] args = call.Args;
            try
            {
                object result = Call((MethodInfo)call.MethodBase, args);
                return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
            }
            catch (Exception ex)
            {
                return new ReturnMessage(ex, call);
            }
        }

        private object Call(MethodInfo method, object[] args)
        {
            string name = method.Name;
            if (name.StartsWith("get_") && args.Length == 0)
            {
                return GetProperty(name.Substring(4), method.ReturnType);
            }
            if (name.StartsWith("set_") && args.Length == 1)
            {
                SetProperty(name.Substring(4), args[0]);
                return null;
            }
            switch (name)
            {
                case "Equals": return ReferenceEquals(args[0], Proxy);
                case "GetHashCode": return RuntimeHelpers.GetHashCode(this);
                case "ToString": return IsmType + " " + Id;
                case "DefinedProperties":
                    var names = new List<string>(Properties.Keys);
                    if (Custom.Count > 0)
                    {
                        names.Add(IsmPropName.CustomProperties);
                        names.AddRange(Custom.Keys.Select(key => "*" + key));
                    }
                    return names;
                case "GetPropertyInfo": return new PropertyInfo((string)args[0]);
                case "ClearProperty":
                    ClearProperty((string)args[0]);
                    return null;
                case "AddMember":
                    // The member keeps its nodes in the order they are added: first node, last node.
                    IsmObject member = Of(args[0]);
                    List<object> nodes = member.List("Nodes");
                    if (!nodes.Contains(Proxy))
                    {
                        nodes.Add(Proxy);
                    }
                    return null;
                case "SetPlanarBoundary":
                    Geometry boundary = Geometry.Of(args[0]);
                    Geometry plane = boundary.PlaneOfBoundary();
                    if (plane == null)
                    {
                        throw new ArgumentException("The boundary is not planar");
                    }
                    Properties["Location"] = new Geometry("TrimmedSurface3D", null, new[] { plane, boundary }, false).Proxy;
                    return null;
                case "GetPlanarBoundary":
                    Geometry location = Geometry.Of(GetProperty("Location", typeof(object)));
                    return location == null || location.Parts[0].Kind != "Plane3D" ? null : location.Parts[1].Proxy;
                case "SetUniformMaterial":
                    SetProperty("Material", args[0]);
                    return null;
                case "SetBarSpacing":
                    SetProperty("BarSpacing", args[0]);
                    return null;
                case "CalculateBarCount":
                    return BarCount();
                case "SetSAxisTAxis":
                    SetProperty("SAxis", args[0]);
                    SetProperty("TAxis", args[1]);
                    return null;
                case "ParametricShapeKind":
                    return GetProperty("ParametricShapeKind", typeof(IsmParametricShapeKind?));
                case "PutInStandardForm":
                    // The stand-in keeps geometry in the order it was given, which it takes as standard.
                    return null;
                case "AssignObject":
                    List("Objects").Add(args[0]);
                    return null;
                case "RemoveObject":
                    List("Objects").Remove(args[0]);
                    return null;
                case "IsObjectAssigned":
                    return IsAssigned(Of(args[0]), (bool)args[1]);
            }
            if (name.StartsWith("Add") && args.Length == 1 && typeof(IIsmSubObject).IsAssignableFrom(method.ReturnType))
            {
                // AddAreaSurfaceRebar(id) and the like: a sub-object this object owns.
                var type = (IsmObjectType)Enum.Parse(typeof(IsmObjectType), name.Substring(3));
                return Model.Add(type, (string)args[0], this).Proxy;
            }
            ParameterInfo[] parameters = method.GetParameters();
            if (name.StartsWith("Set") && name.EndsWith("Dimensions"))
            {
                // Set...Dimensions(height, width): each dimension is a property of its parameter's name.
                for (int i = 0; i < args.Length; i++)
                {
                    SetProperty(Capitalized(parameters[i].Name), args[i]);
                }
                return null;
            }
            if (name.StartsWith("Get") && name.EndsWith("Dimensions"))
            {
                for (int i = 0; i < args.Length; i++)
                {
                    args[i] = GetProperty(Capitalized(parameters[i].Name), typeof(double));
                }
                return null;
            }
            throw new NotSupportedException("The ISM stand-in does not implement " + Interface.Name + "." + name);
        }

        /// <summary>
        /// The bars an area rebar's layout holds: across the bars (in the plane of its boundary,
        /// square to the bar direction) the boundary's width less the cover at each side, with a
        /// bar at each side of that width and one at each spacing between them. Null without a
        /// planar boundary, a bar direction across it or a spacing.
        /// </summary>
        private int? BarCount()
        {
            Geometry boundary = Geometry.Of(GetProperty("LayoutBoundary", typeof(object)));
            Geometry direction = Geometry.Of(GetProperty("BarDirection", typeof(object)));
            var spacing = (double?)GetProperty("BarSpacing", typeof(double?));
            Geometry plane = boundary == null ? null : boundary.PlaneOfBoundary();
            Geometry across = plane == null || direction == null ? null : plane.Parts[1].Cross(direction);
            if (across == null || across.Magnitude() < 1e-9 || !(spacing > 0))
            {
                return null;
            }
            Geometry unit = across.Unit();
            double[] offsets = boundary.Parts.Select(p => p.Dot(unit)).ToArray();
            double width = offsets.Max() - offsets.Min() - 2 * ((double?)GetProperty("EndAndSideCover", typeof(double?)) ?? 0);
            return width < 0 ? 0 : (int)Math.Floor(width / spacing.Value + 1e-9) + 1;
        }

        private static string Capitalized(string name)
        {
            return char.ToUpperInvariant(name[0]) + name.Substring(1);
        }

        internal List<object> List(string name)
        {
            object value;
            if (!Properties.TryGetValue(name, out value) || !(value is List<object>))
            {
                value = new List<object>();
                Properties[name] = value;
            }
            return (List<object>)value;
        }

        private object GetProperty(string name, Type type)
        {
            switch (name)
            {
                case "Id": return Id;
                case "IsmType": return IsmType;
                case "Model": return Model;
                case "CustomProperties": return Custom;
            }
            object value;
            if (Properties.TryGetValue(name, out value))
            {
                if (value is List<object> && type.IsGenericType)
                {
                    // A typed copy of the stored list.
                    var typed = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(type.GetGenericArguments()[0]));
                    foreach (object item in (List<object>)value)
                    {
                        typed.Add(item);
                    }
                    return typed;
                }
                return value;
            }
            if (name == "FirstNode" || name == "LastNode")
            {
                List<object> nodes = List("Nodes");
                return nodes.Count == 0 ? null : name == "FirstNode" ? nodes[0] : nodes[nodes.Count - 1];
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IList<>))
            {
                // A list nobody set: the objects of its item type that this object owns or that
                // refer to it.
                Type itemType = type.GetGenericArguments()[0];
                var related = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(itemType));
                if (Model != null)
                {
                    foreach (IsmObject other in Model.Objects)
                    {
                        if (other != this && itemType.IsAssignableFrom(other.Interface) && (other.Owner == this || other.RefersTo(this)))
                        {
                            related.Add(other.Proxy);
                        }
                    }
                }
                return related;
            }
            return type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
        }

        private void SetProperty(string name, object value)
        {
            if (value == null)
            {
                Properties.Remove(name);
            }
            else if (value is IList && !(value is Array))
            {
                Properties[name] = ((IList)value).Cast<object>().ToList();
            }
            else
            {
                Properties[name] = value;
            }
        }

        private void ClearProperty(string name)
        {
            if (name == IsmPropName.CustomProperties)
            {
                Custom.Clear();
            }
            else if (name.StartsWith("*"))
            {
                Custom.Remove(name.Substring(1));
            }
            else
            {
                Properties.Remove(name);
            }
        }

        /// <summary>
        /// A substructure holds itself, the objects assigned to it and, with children, the objects
        /// they own or refer to.
        /// </summary>
        private bool IsAssigned(IsmObject ismObject, bool includeChildren)
        {
            var assigned = new HashSet<IsmObject>(List("Objects").Select(Of).Where(o => o != null));
            if (ismObject == this || assigned.Contains(ismObject))
            {
                return true;
            }
            return includeChildren && assigned.Any(holder => ismObject.Owner == holder || holder.RefersTo(ismObject));
        }

        public string TypeName
        {
            get { return Interface.FullName; }
            set { }
        }

        public bool CanCastTo(Type fromType, object o)
        {
            return fromType.IsAssignableFrom(Interface);
        }

        /// <summary>
        /// Every stored property of the stand-in can be cleared.
        /// </summary>
        private sealed class PropertyInfo : IIsmPropertyInfo
        {
            internal PropertyInfo(string name)
            {
                Name = name;
            }

            public string Name { get; private set; }

            public bool IsClearable
            {
                get { return true; }
            }
        }
    }
}
