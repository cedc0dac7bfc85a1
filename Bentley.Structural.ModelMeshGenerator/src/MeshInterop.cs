/*
 * Declares the managed entry points into the native Bentley.Str.MeshGen.dll, which is driven
 * through one opaque IntPtr handle. A caller gets the handle from getmeshgeneratorhandle and
 * passes it as the first argument to every setter, generator and getter. It gives the handle back
 * through deletemeshgeneratorhandle. Input goes in through the set functions, a generate function
 * reports its outcome through an out int, and results are read either by asking for a count and
 * then filling a caller-supplied array, or one item at a time by index. Errors and warnings are
 * read back in the same way.
 */
using System;
using System.Runtime.InteropServices;

namespace Bentley.Structural.ModelMeshGenerator
{
    /// <summary>
    /// Holds only static extern declarations, so it keeps no state of its own; all state lives
    /// behind the native handle. The DLL is loaded on the first call to any member. A missing
    /// library or entry point surfaces at that call as DllNotFoundException or
    /// EntryPointNotFoundException, not at startup.
    /// </summary>
    internal class MeshInterop
    {
        /// <summary>
        /// Every declaration uses Cdecl, so the caller cleans the stack after each call. Each also
        /// uses CharSet.Unicode, so a string parameter without its own MarshalAs is sent as UTF-16.
        /// The out parameter lets the native side write the new handle into the caller's IntPtr,
        /// and that value is what every other member takes as phnd.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void getmeshgeneratorhandle(out IntPtr pphnd);

        /// <summary>
        /// Takes the handle by out rather than by value, so the native side receives the address of
        /// the caller's variable. After the call, that variable holds whatever the native side left
        /// there.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void deletemeshgeneratorhandle(out IntPtr pphnd);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void resetmeshdata(IntPtr phnd);

        /// <summary>
        /// MarshalAs LPStr overrides the class-wide CharSet.Unicode, so the model name is converted
        /// to a null-terminated ANSI string. The two file-name setters below send UTF-16 instead.
        /// Characters outside the current ANSI code page may not survive this conversion.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void setmodelname(IntPtr phnd, [MarshalAs(UnmanagedType.LPStr)]string strname);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void setstlfilename(IntPtr phnd, string strname);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void setobjfilename(IntPtr phnd, string strname);

        /// <summary>
        /// Bulk setters like this one pass the array as a pointer to its first element with no
        /// length attached. The native side learns how many items to read only from the count,
        /// which goes by ref and so arrives as a pointer to int. Nothing in the marshaling ties
        /// that count to the array's Length. The singular setter below sends one struct by
        /// reference instead.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void setmeshpoints(IntPtr phnd, ref int plnoofmeshpoints, MeshPoint[] pameshpoints);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void setmeshpoint(IntPtr phnd, ref MeshPoint pmeshpoint);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void setmeshedges(IntPtr phnd, ref int plnoofedges, MeshEdge[] pameshedges);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void setmeshedge(IntPtr phnd, ref MeshEdge pmeshedge);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void setembeddedcircles(IntPtr phnd, ref int plnoofcircles, MeshEmbeddedCircle[] pacircles);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void setembeddedcircle(IntPtr phnd, ref MeshEmbeddedCircle pcircle);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void setembeddedlines(IntPtr phnd, ref int plnooflines, MeshEdge[] palines);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void setembeddedline(IntPtr phnd, ref MeshEdge pline);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void setopenings(IntPtr phnd, ref int plnoofedges, MeshEdge[] pameshedges);

        /// <summary>
        /// Unlike the other singular setters, this one also takes an index by ref, so each opening
        /// edge is sent together with an integer position.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void setopeningedge(IntPtr phnd, ref int plindex, ref MeshEdge pmeshedge);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void setmeshtriangles(IntPtr phnd, ref int plnooftriangles, MeshTriangle[] pameshtriangles);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void setmeshtriangle(IntPtr phnd, ref MeshTriangle pmeshtriangle);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void setmeshquadrilaterals(IntPtr phnd, ref int plnoofquads, MeshQuad[] pameshquadrilaterals);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void setmeshquadrilateral(IntPtr phnd, ref MeshQuad pmeshquadrilateral);

        /// <summary>
        /// Both parameter setters take the same MESH_PARAMS selector. Type1 carries an int value
        /// and type2 a double, so the caller chooses the function by the value type of the
        /// parameter being set. Selector and value both travel by reference as pointers.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void setmeshparameterstype1(IntPtr phnd, ref MESH_PARAMS plparamname, ref int plparamvalue);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void setmeshparameterstype2(IntPtr phnd, ref MESH_PARAMS plparamname, ref double pdparamvalue);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void setviewer(IntPtr phnd, ref MESH_VIEWER peviewer);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void setskeletonedge(IntPtr phnd, ref MeshSkeletonEdge pskeletonedge);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void setskeletonedges(IntPtr phnd, ref int plnoofskeledges, MeshSkeletonEdge[] paskeletonedges);

        /// <summary>
        /// Each generate function takes nothing but the handle, so whatever it works on must
        /// already have been set on that same handle. The outcome comes back as an int written
        /// through out.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void generatequadmesh(IntPtr phnd, out int plsuccess);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void generatetriamesh(IntPtr phnd, out int plsuccess);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void generatesurfquadmesh(IntPtr phnd, out int plsuccess);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void generatesurftriamesh(IntPtr phnd, out int plsuccess);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void generateextmesh(IntPtr phnd, out int plsuccess);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void generatetetramesh(IntPtr phnd, out int plsuccess);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void generatedescriptionfile(IntPtr phnd);

        /// <summary>
        /// Count getters write through out, so the caller's variable need not be initialised
        /// beforehand and afterwards holds only what the native side wrote.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void getnumberofgeneratedmeshpoints(IntPtr phnd, out int plnoofmeshpoints);

        /// <summary>
        /// The [Out] attribute makes the marshaler copy native writes back into the
        /// caller-allocated array. No length accompanies it, so the caller sizes it from the
        /// matching getnumberof count call.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void getmeshpoints(IntPtr phnd, [Out] MeshPoint[] pameshpoints);

        /// <summary>
        /// Index-based getters select one item through plindex by ref and receive it as an out
        /// struct, as an alternative to filling a whole array at once.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void getmeshpoint(IntPtr phnd, ref int plindex, out MeshPoint pmeshpoint);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void getnumberofgeneratedquads(IntPtr phnd, out int plnoofquads);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void getquadelements(IntPtr phnd, [Out] MeshQuad[] paelements);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void getquadelement(IntPtr phnd, ref int plindex, out MeshQuad pelement);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void getnumberofgeneratedtriangles(IntPtr phnd, out int plnooftriangs);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void gettriangularelement(IntPtr phnd, ref int plindex, out MeshTriangle pelement);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void gettriangularelements(IntPtr phnd, [Out] MeshTriangle[] paelements);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void getnumberofgeneratedtetrahedrals(IntPtr phnd, out int plnooftetrahed);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void gettetrahedralelements(IntPtr phnd, [Out] MeshTetra[] paelements);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void gettetrahedralelement(IntPtr phnd, ref int plindex, out MeshTetra pelement);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void getnumberoferrors(IntPtr phnd, out int plnooferrors);

        /// <summary>
        /// The error text comes back as a raw IntPtr rather than a string, so the marshaler neither
        /// converts nor frees it. The caller has to read it with a Marshal.PtrToString method, and
        /// these declarations do not fix which encoding to use. Because it is ref, the caller's
        /// IntPtr must be assigned before the call.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void geterrorstr(IntPtr phnd, ref int plindex, ref IntPtr strerr);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void getnumberofwarnings(IntPtr phnd, out int plnoofwarnings);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void getnumnodeswitherror(IntPtr phnd, out int plnoerrnodes);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void getnodeswitherror(IntPtr phnd, ref int palindex, out double padxcoords, out double padycoords);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void getnumunenforcededgeswitherror(IntPtr phnd, out int plnoofunenforcededges);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void getunenforcededgeswitherror(IntPtr phnd, ref int paedgestart, ref int paedgeend);

        /// <summary>
        /// This count takes ref rather than out, unlike the other count getters. C# therefore
        /// requires the caller to assign the variable first, and its current value is passed in as
        /// well as read back.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void getnumunenforcednodeswitherror(IntPtr phnd, ref int plnoofunenforcednodes);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void getunenforcednodeswitherror(IntPtr phnd, ref int panodes);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void getmaxerrordistanceforsurfacemesh(IntPtr phnd, out double errdist);

        /// <summary>
        /// The code is written through out directly as a MESH_ERRORS value, and the warning getter
        /// below does the same with MESH_WARNINGS. The native integer is reinterpreted as the enum
        /// without any range check.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void geterrorcode(IntPtr phnd, out MESH_ERRORS errcode);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void getwarningcode(IntPtr phnd, out MESH_WARNINGS warcode);

        /// <summary>
        /// Uses ref rather than out, so the caller's initial value goes to the native side as well
        /// as coming back.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void printinputdata(IntPtr phnd, ref int plreturn);

        /// <summary>
        /// Returns two int node values and a count typed as short, a 16-bit integer, unlike the int
        /// counts elsewhere. The getter below returns the same node pair through out together with
        /// planodes.
        /// </summary>
        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void getnumberofaddednodesalongskeletonedge(IntPtr phnd, out int plnode1, out int plnode2, out short plcount);

        [DllImport("Bentley.Str.MeshGen.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void getinsertednodesalongskeletonedge(IntPtr phnd, out int plnode1, out int plnode2, out int planodes);
    }
}
