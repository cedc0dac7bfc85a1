// Stand-in for the native ISM runtime (not to be had here): the geometric values of the API
// (points, line segments, polylines, planar surfaces, axes, coordinate systems) as immutable values
// behind their interfaces, with the measures and moves the API's callers use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Bentley.Structural.Ism.Api_9_0;

namespace Bentley.Structural.Ism.EntryPoint_1_0
{
    internal sealed class Geometry : RealProxy, IRemotingTypeInfo
    {
        private const double TOLERANCE = 1e-9;

        internal readonly string Kind;
        internal readonly double[] Values;
        internal readonly Geometry[] Parts;
        internal readonly bool Closed;
        private readonly Type m_interface;

        internal Geometry(string kind, double[] values, Geometry[] parts, bool closed) : base(InterfaceOf(kind))
        {
            Kind = kind;
            Values = values ?? new double[0];
            Parts = parts ?? new Geometry[0];
            Closed = closed;
            m_interface = InterfaceOf(kind);
        }

        internal static Type InterfaceOf(string kind)
        {
            if (kind == "Polygon2D")
            {
                return typeof(IIsmSurface2D);
            }
            return typeof(IIsmObject).Assembly.GetType("Bentley.Structural.Ism.Api_9_0.IIsm" + kind, true);
        }

        internal object Proxy
        {
            get { return GetTransparentProxy(); }
        }

        internal static Geometry Of(object value)
        {
            return value == null ? null : RemotingServices.GetRealProxy(value) as Geometry;
        }

        internal static Geometry Point(double x, double y, double z)
        {
            return new Geometry("Point3D", new[] { x, y, z }, null, false);
        }

        internal static Geometry Point2(double x, double y)
        {
            return new Geometry("Point2D", new[] { x, y }, null, false);
        }

        internal static Geometry Polyline(IEnumerable<Geometry> points, bool closed)
        {
            return new Geometry("Polyline3D", null, points.ToArray(), closed);
        }

        /// <summary>
        /// Unit axes from an R axis and a vector in the RS plane: T = R x S, then S = T x R.
        /// </summary>
        internal static Geometry Axes(Geometry rAxis, Geometry sVector)
        {
            Geometry r = rAxis.Unit();
            Geometry t = r.Cross(sVector).Unit();
            return new Geometry("AxesOrientation3D", null, new[] { r, t.Cross(r), t }, false);
        }

        #region Vector arithmetic
        internal double X { get { return Values[0]; } }
        internal double Y { get { return Values[1]; } }
        internal double Z { get { return Values.Length > 2 ? Values[2] : 0.0; } }

        internal Geometry Add(Geometry other) { return Point(X + other.X, Y + other.Y, Z + other.Z); }
        internal Geometry Subtract(Geometry other) { return Point(X - other.X, Y - other.Y, Z - other.Z); }
        internal Geometry Scale(double factor) { return Point(X * factor, Y * factor, Z * factor); }
        internal double Dot(Geometry other) { return X * other.X + Y * other.Y + Z * other.Z; }
        internal double Magnitude() { return Math.Sqrt(Dot(this)); }

        internal Geometry Cross(Geometry other)
        {
            return Point(Y * other.Z - Z * other.Y, Z * other.X - X * other.Z, X * other.Y - Y * other.X);
        }

        internal Geometry Unit()
        {
            double length = Magnitude();
            if (length < TOLERANCE)
            {
                throw new ArgumentException("A zero vector has no direction");
            }
            return Scale(1.0 / length);
        }
        #endregion

        #region Curves
        /// <summary>
        /// The vertices of a line segment or polyline; the first again at the end when it is closed.
        /// </summary>
        private List<Geometry> Path()
        {
            var path = new List<Geometry>(Parts);
            if (Closed && path.Count > 0)
            {
                path.Add(path[0]);
            }
            return path;
        }

        private double Length()
        {
            List<Geometry> path = Path();
            double length = 0.0;
            for (int i = 1; i < path.Count; i++)
            {
                length += path[i].Subtract(path[i - 1]).Magnitude();
            }
            return length;
        }

        /// <summary>
        /// The point at the given distance from the start along the curve; beyond the end, the
        /// last segment is extended.
        /// </summary>
        private Geometry PointAlongLength(double distance)
        {
            List<Geometry> path = Path();
            for (int i = 1; i < path.Count; i++)
            {
                Geometry segment = path[i].Subtract(path[i - 1]);
                double length = segment.Magnitude();
                if (distance <= length || i == path.Count - 1)
                {
                    return length < TOLERANCE ? path[i - 1] : path[i - 1].Add(segment.Scale(distance / length));
                }
                distance -= length;
            }
            return path[0];
        }

        /// <summary>
        /// The plane through the vertices of a closed curve: its first vertex and the unit normal of
        /// the polygon (Newell's method); null when the vertices are not on one plane.
        /// </summary>
        internal Geometry PlaneOfBoundary()
        {
            Geometry normal = Point(0, 0, 0);
            for (int i = 0; i < Parts.Length; i++)
            {
                Geometry a = Parts[i], b = Parts[(i + 1) % Parts.Length];
                normal = normal.Add(Point((a.Y - b.Y) * (a.Z + b.Z), (a.Z - b.Z) * (a.X + b.X), (a.X - b.X) * (a.Y + b.Y)));
            }
            if (normal.Magnitude() < TOLERANCE)
            {
                return null;
            }
            normal = normal.Unit();
            foreach (Geometry point in Parts)
            {
                if (Math.Abs(point.Subtract(Parts[0]).Dot(normal)) > 1e-6)
                {
                    return null;
                }
            }
            return new Geometry("Plane3D", null, new[] { Parts[0], normal }, false);
        }
        #endregion

        #region Moves
        /// <summary>
        /// This value moved from the coordinate system's local coordinates into global ones; a
        /// direction is only turned.
        /// </summary>
        internal Geometry ToGlobal(Geometry coordinateSystem, bool isDirection)
        {
            Geometry origin = coordinateSystem.Parts[0];
            Geometry[] axes = coordinateSystem.Parts[1].Parts;
            switch (Kind)
            {
                case "Point3D":
                    Geometry turned = axes[0].Scale(X).Add(axes[1].Scale(Y)).Add(axes[2].Scale(Z));
                    return isDirection ? turned : origin.Add(turned);
                case "Point2D":
                case "Polyline2D":
                case "Polygon2D":
                    // Section shapes are in the section's own plane and don't move with the model.
                    return this;
                case "Plane3D":
                    return new Geometry(Kind, null, new[] { Parts[0].ToGlobal(coordinateSystem, false), Parts[1].ToGlobal(coordinateSystem, true) }, false);
                case "AxesOrientation3D":
                    return new Geometry(Kind, null, Parts.Select(p => p.ToGlobal(coordinateSystem, true)).ToArray(), false);
                case "CoordinateSystem3D":
                    return new Geometry(Kind, null, new[] { Parts[0].ToGlobal(coordinateSystem, false), Parts[1].ToGlobal(coordinateSystem, true) }, false);
                default:
                    return new Geometry(Kind, Values, Parts.Select(p => p.ToGlobal(coordinateSystem, isDirection)).ToArray(), Closed);
            }
        }

        /// <summary>
        /// The coordinate system that undoes this one: axes transposed, origin -A^T O.
        /// </summary>
        private Geometry Inverted()
        {
            Geometry origin = Parts[0];
            Geometry[] axes = Parts[1].Parts;
            var transposed = new Geometry[3];
            for (int i = 0; i < 3; i++)
            {
                transposed[i] = Point(axes[0].Values[i], axes[1].Values[i], axes[2].Values[i]);
            }
            Geometry inverseOrigin = Point(-axes[0].Dot(origin), -axes[1].Dot(origin), -axes[2].Dot(origin));
            return new Geometry(Kind, null, new[] { inverseOrigin, new Geometry("AxesOrientation3D", null, transposed, false) }, false);
        }
        #endregion

        internal bool SameAs(Geometry other)
        {
            if (other == null || other.Kind != Kind || other.Closed != Closed || other.Values.Length != Values.Length || other.Parts.Length != Parts.Length)
            {
                return false;
            }
            for (int i = 0; i < Values.Length; i++)
            {
                if (Math.Abs(Values[i] - other.Values[i]) > TOLERANCE)
                {
                    return false;
                }
            }
            for (int i = 0; i < Parts.Length; i++)
            {
                if (!Parts[i].SameAs(other.Parts[i]))
                {
                    return false;
                }
            }
            return true;
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            try
            {
                object result = Call((MethodInfo)call.MethodBase, call.Args);
                return new ReturnMessage(result, call.Args, call.ArgCount, call.LogicalCallContext, call);
            }
            catch (Exception ex)
            {
                return new ReturnMessage(ex, call);
            }
        }

        private object Call(MethodInfo method, object[] args)
        {
            switch (method.Name)
            {
                case "get_X": return X;
                case "get_Y": return Y;
                case "get_Z": return Z;
                case "Magnitude": return Magnitude();
                case "Distance": return Subtract(Of(args[0])).Magnitude();
                case "Plus": return Add(Of(args[0])).Proxy;
                case "Minus": return Subtract(Of(args[0])).Proxy;
                case "Equals":
                    return args.Length == 1 && !(args[0] is IIsmGeometric) ? ReferenceEquals(args[0], Proxy) : SameAs(Of(args[0]));
                case "GetHashCode": return Kind.GetHashCode() ^ Values.Aggregate(0, (h, v) => h * 31 + v.GetHashCode());
                case "ToString": return Kind + "(" + string.Join(", ", Values) + ")";

                case "get_CurveType": return Kind == "LineSegment3D" ? IsmCurve3DType.LineSegment : IsmCurve3DType.Polyline;
                case "get_StartPoint": return Parts[0].Proxy;
                case "get_EndPoint": return Path().Last().Proxy;
                case "get_Length": return Length();
                case "get_ControlPointCount": return Parts.Length;
                case "ControlPoint": return Parts[(int)args[0]].Proxy;
                case "ControlPoints": return Parts.Select(p => (IIsmPoint3D)p.Proxy).ToList();
                case "PointAlongLength": return PointAlongLength((double)args[0]).Proxy;
                case "PointAlongRatio": return PointAlongLength((double)args[0] * Length()).Proxy;
                case "StandardBoundaryStartPointIndex": return 0;
                case "IsClosed": return Closed;
                case "ToDefaultPolyline":
                case "ToControlPointPolyline":
                    return Polyline(Parts, Closed).Proxy;
                case "Offset":
                    Geometry distance = Of(args[0]);
                    return new Geometry(Kind, Values, Parts.Select(p => p.Add(distance)).ToArray(), Closed).Proxy;
                case "Reversed": return new Geometry(Kind, Values, Parts.Reverse().ToArray(), Closed).Proxy;
                case "InGlobalCoordinates": return ToGlobal(Of(args[0]), false).Proxy;
                case "InLocalCoordinates": return ToGlobal(Of(args[0]).Inverted(), false).Proxy;

                case "get_Surface": return Parts[0].Proxy;
                case "get_Boundaries": return Parts.Skip(1).Select(p => (IIsmCurve3D)p.Proxy).ToArray();
                case "get_SurfaceType": return IsmSurface3DType.Plane;
                case "get_IsPlanar":
                case "IsPlanar":
                    return Kind == "Plane3D" || (Kind == "TrimmedSurface3D" && Parts[0].Kind == "Plane3D") || PlaneOfBoundary() != null || Parts.Length <= 3;
                case "NormalVectorAt": return Parts[1].Proxy;

                case "get_RAxis": return (Kind == "CoordinateSystem3D" ? Parts[1] : this).Parts[0].Proxy;
                case "get_SAxis": return (Kind == "CoordinateSystem3D" ? Parts[1] : this).Parts[1].Proxy;
                case "get_TAxis": return (Kind == "CoordinateSystem3D" ? Parts[1] : this).Parts[2].Proxy;
                case "get_Origin": return Parts[0].Proxy;
                case "get_Axes": return Parts[1].Proxy;
                case "Inverted": return Inverted().Proxy;
                case "ToGlobalCoordinates": return Of(args[0]).ToGlobal(this, false).Proxy;
                case "ToLocalCoordinates": return Of(args[0]).ToGlobal(Inverted(), false).Proxy;
                case "ToGlobalVector": return Of(args[0]).ToGlobal(this, true).Proxy;
            }
            throw new NotSupportedException("The ISM stand-in does not implement " + m_interface.Name + "." + method.Name);
        }

        public string TypeName
        {
            get { return m_interface.FullName; }
            set { }
        }

        public bool CanCastTo(Type fromType, object o)
        {
            return fromType.IsAssignableFrom(m_interface);
        }
    }
}
