/*
 * Declares the managed entry points into the native mesh generator library, one static method per
 * exported function, all using the Cdecl calling convention. Every other function takes the IntPtr
 * handle that getmeshgeneratorhandle writes out, so that call must come first and the same handle
 * is passed to the set, generate and get calls. Structs and arrays cross the boundary by pointer,
 * so their managed layouts must match what the library reads and writes.
 */
using System.Runtime.InteropServices;
using System;

namespace Bentley.LorneRia.Meshing
{
    /// <summary>
    /// Holds only declarations, so nothing here checks arguments or results. Callers must check
    /// counts, array sizes and the success, error and warning outputs themselves.
    /// </summary>
    internal class MeshInterop
    {

        #region DLL wrapper functions using p/invoke

        #region Import Mesh Library

        /// <summary>
        /// The handle comes back through an out pointer rather than a return value; keep it for
        /// every later call in this class.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void getmeshgeneratorhandle(out IntPtr pphnd);

        /// <summary>
        /// Unlike the other functions, this one takes the handle variable by reference rather than
        /// by value, so the library can write back into the caller's variable; pass the variable
        /// that getmeshgeneratorhandle filled.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void deletemeshgeneratorhandle(out IntPtr pphnd);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void resetmeshdata(IntPtr phnd);

        /// <summary>
        /// This is the only string parameter marked LPStr, so the name is sent as a single-byte
        /// ANSI string despite the Unicode CharSet on the attribute.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void setmodelname(IntPtr phnd, [MarshalAs(UnmanagedType.LPStr)] string strname);

        /// <summary>
        /// Without MarshalAs, CharSet.Unicode sends this file name, and the OBJ file name below, as
        /// a null-terminated UTF-16 string.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void setstlfilename(IntPtr phnd, string strname);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void setobjfilename(IntPtr phnd, string strname);

        /// <summary>
        /// This is the bulk form. The count goes by reference, so the library receives a pointer to
        /// it, and the array goes as a pointer to its first element. The array length itself is not
        /// passed, so the count must not exceed it. The same rules hold for every set function that
        /// takes a count and an array.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void setmeshpoints(IntPtr phnd, ref int plnoofmeshpoints, MeshPoint[] pameshpoints);

        /// <summary>
        /// This is the single-item form. The struct is passed by reference, so the library reads it
        /// through a pointer and no array is needed.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void setmeshpoint(IntPtr phnd, ref MeshPoint pmeshpoint);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void setmeshedges(IntPtr phnd, ref int plnoofedges, MeshEdge[] pameshedges);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void setmeshedge(IntPtr phnd, ref MeshEdge pmeshedge);

        /// <summary>
        /// Embedded circles use their own struct, while the embedded lines below reuse MeshEdge,
        /// the same type as boundary edges.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void setembeddedcircles(IntPtr phnd, ref int plnoofcircles, MeshEmbeddedCircle[] pacircles);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void setembeddedcircle(IntPtr phnd, ref MeshEmbeddedCircle pcircle);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void setembeddedlines(IntPtr phnd, ref int plnooflines, MeshEdge[] palines);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void setembeddedline(IntPtr phnd, ref MeshEdge pline);

        /// <summary>
        /// Openings are given as a MeshEdge array with a count, like boundary edges; setopeningedge
        /// below passes an int by reference alongside a single edge.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void setopenings(IntPtr phnd, ref int plnoofedges, MeshEdge[] pameshedges);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void setopeningedge(IntPtr phnd, ref int plindex, ref MeshEdge pmeshedge);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void setmeshtriangles(IntPtr phnd, ref int plnooftriangles, MeshTriangle[] pameshtriangles);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void setmeshtriangle(IntPtr phnd, ref MeshTriangle pmeshtriangle);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void setmeshquadrilaterals(IntPtr phnd, ref int plnoofquads, MeshQuad[] pameshquadrilaterals);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void setmeshquadrilateral(IntPtr phnd, ref MeshQuad pmeshquadrilateral);

        /// <summary>
        /// Parameters are chosen by a MESH_PARAMS value passed by reference. This overload carries
        /// an int value and the next one carries a double, so use the one that matches the
        /// parameter's value type.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void setmeshparameterstype1(IntPtr phnd, ref MESH_PARAMS plparamname, ref int plparamvalue);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void setmeshparameterstype2(IntPtr phnd, ref MESH_PARAMS plparamname, ref double pdparamvalue);

        /// <summary>
        /// The viewer choice is a MESH_VIEWER enum value passed by reference.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void setviewer(IntPtr phnd, ref MESH_VIEWER peviewer);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void setskeletonedge(IntPtr phnd, ref MeshSkeletonEdge pskeletonedge);

        /// <summary>
        /// Skeleton edges use MeshSkeletonEdge rather than MeshEdge; the count-plus-array form
        /// follows the same rules as setmeshpoints.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void setskeletonedges(IntPtr phnd, ref int plnoofskeledges, MeshSkeletonEdge[] paskeletonedges);

        /// <summary>
        /// Each generate function reports its outcome through the out int rather than a return
        /// value. Read that value, and the error and warning queries below, before fetching
        /// elements.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void generatequadmesh(IntPtr phnd, out int plsuccess);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void generatetriamesh(IntPtr phnd, out int plsuccess);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void generatesurfquadmesh(IntPtr phnd, out int plsuccess);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void generatesurftriamesh(IntPtr phnd, out int plsuccess);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void generateextmesh(IntPtr phnd, out int plsuccess);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void generatetetramesh(IntPtr phnd, out int plsuccess);

        /// <summary>
        /// Takes only the handle and returns nothing to managed code.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void generatedescriptionfile(IntPtr phnd);

        /// <summary>
        /// Counts come back through out ints. Call the count function first and size the array from
        /// it, because getmeshpoints receives no length and writes into caller storage.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void getnumberofgeneratedmeshpoints(IntPtr phnd, out int plnoofmeshpoints);

        /// <summary>
        /// [Out] makes the marshaler copy the filled elements back into the managed array after the
        /// call. The array must already hold at least as many elements as the count reported.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void getmeshpoints(IntPtr phnd, [Out] MeshPoint[] pameshpoints);

        /// <summary>
        /// Indexed single-item read: the index goes by reference and the item comes back through
        /// out, so no full-size array is needed.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void getmeshpoint(IntPtr phnd, ref int plindex, out MeshPoint pmeshpoint);

        /// <summary>
        /// Quads follow the same pattern as points: a count query, an [Out] array read sized from
        /// that count, and an indexed single read.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void getnumberofgeneratedquads(IntPtr phnd, out int plnoofquads);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void getquadelements(IntPtr phnd, [Out] MeshQuad[] paelements);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void getquadelement(IntPtr phnd, ref int plindex, out MeshQuad pelement);

        /// <summary>
        /// Triangles and tetrahedra are read with the same count, array and indexed-read pattern as
        /// points and quads.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void getnumberofgeneratedtriangles(IntPtr phnd, out int plnooftriangs);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void gettriangularelement(IntPtr phnd, ref int plindex, out MeshTriangle pelement);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void gettriangularelements(IntPtr phnd, [Out] MeshTriangle[] paelements);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void getnumberofgeneratedtetrahedrals(IntPtr phnd, out int plnooftetrahed);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void gettetrahedralelements(IntPtr phnd, [Out] MeshTetra[] paelements);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void gettetrahedralelement(IntPtr phnd, ref int plindex, out MeshTetra pelement);

        /// <summary>
        /// Errors and warnings are counted separately. Error text comes from geterrorstr, and codes
        /// come from geterrorcode and getwarningcode.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void getnumberoferrors(IntPtr phnd, out int plnooferrors);

        /// <summary>
        /// The message comes back as a native pointer in the ref IntPtr rather than a managed
        /// string, so the caller must convert it with a Marshal.PtrToString method.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void geterrorstr(IntPtr phnd, ref int plindex, ref IntPtr strerr);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void getnumberofwarnings(IntPtr phnd, out int plnoofwarnings);

        /// <summary>
        /// Nodes reported with errors are counted here. The function below reads one x and one y
        /// coordinate per call for the int passed by reference.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void getnumnodeswitherror(IntPtr phnd, out int plnoerrnodes);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void getnodeswitherror(IntPtr phnd, ref int palindex, out double padxcoords, out double padycoords);

        /// <summary>
        /// Unenforced edges are counted here. The getter below takes its start and end ints by
        /// reference.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void getnumunenforcededgeswitherror(IntPtr phnd, out int plnoofunenforcededges);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void getunenforcededgeswitherror(IntPtr phnd, ref int paedgestart, ref int paedgeend);

        /// <summary>
        /// Unlike the other count queries this one takes ref, so C# requires the caller to
        /// initialize the variable before the call, even though the library writes the count into
        /// it.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void getnumunenforcednodeswitherror(IntPtr phnd, ref int plnoofunenforcednodes);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void getunenforcednodeswitherror(IntPtr phnd, ref int panodes);

        /// <summary>
        /// Returns a single double through out for surface meshes.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void getmaxerrordistanceforsurfacemesh(IntPtr phnd, out double errdist);

        /// <summary>
        /// The codes come back as MESH_ERRORS and MESH_WARNINGS enum values, so the native values
        /// must line up with those enum definitions.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void geterrorcode(IntPtr phnd, out MESH_ERRORS errcode);

        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void getwarningcode(IntPtr phnd, out MESH_WARNINGS warcode);

        /// <summary>
        /// The int is passed by reference, so the library can both read it and write it.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void printinputdata(IntPtr phnd, ref int plreturn);

        /// <summary>
        /// The count here is a 16-bit short rather than an int like the other counts, so the
        /// receiving variable must be declared as short.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void getnumberofaddednodesalongskeletonedge(IntPtr phnd, out int plnode1, out int plnode2, out short plcount);

        /// <summary>
        /// Node output is a single out int per call, returned alongside the two end-node ints.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", SetLastError = false, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public extern static void getinsertednodesalongskeletonedge(IntPtr phnd, out int plnode1, out int plnode2, out int planodes);
        #endregion

        #endregion
    }
}
