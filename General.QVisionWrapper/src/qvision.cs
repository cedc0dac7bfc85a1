/*
 * Wraps a native rendering API behind instance methods that accept managed values: IntPtr handles,
 * Bentley geometry structs, arrays and nullable points. Most wrappers follow the same path. They
 * copy struct and array arguments into unmanaged memory, cast the handles to native pointer types,
 * and call the matching native function. If logging is on, they append a line with the call and
 * its result to an in-memory log. Finally they free the temporary memory. Handles returned by the
 * create and define calls (views, caches, elements, symbologies) are handed back in later as
 * IntPtr. Dispose() releases the GDI objects held in the handle fields and, if logging is on,
 * writes the whole log to disk.
 */
using Bentley.GeometryNET;
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace General.QVisionWrapper
{
    public partial class QVision : IDisposable
    {
        /// <summary>
        /// In-memory text of every logged call. It is null when the parameterless constructor is
        /// used, so every append to it sits behind an m_logOn check.
        /// </summary>
        private StringBuilder m_log;
        /// <summary>
        /// Set once by the chosen constructor and never changed, so a given instance either logs
        /// every wrapped call or none.
        /// </summary>
        private bool m_logOn;
        /// <summary>
        /// Target path for the log text. Nothing touches the file until ReleaseResources writes the
        /// accumulated log in one piece.
        /// </summary>
        private String m_logFileName;
        /// <summary>
        /// ReleaseResources uses this handle as the guard for GDI cleanup: the DC and bitmap are
        /// released only when it is nonzero. The out-parameter overloads of cs_qv_paintFrame and
        /// cs_qvi_endPaint also hand it back to the caller.
        /// </summary>
        private IntPtr m_hbitmap;
        private IntPtr m_hwnd;
        /// <summary>
        /// Device context that m_hbitmap is selected into. It belongs to the window in m_hwnd for
        /// the ReleaseDC call during cleanup.
        /// </summary>
        private IntPtr m_hdc;
        /// <summary>
        /// Object that was selected in m_hdc before the bitmap. It is selected back during cleanup
        /// so that the bitmap is no longer selected when it is deleted.
        /// </summary>
        private IntPtr m_oldDib;

        /// <summary>
        /// Win32 imports used only by ReleaseResources to tear down the device context and bitmap
        /// in a fixed order.
        /// </summary>
        [DllImport("user32.dll")]
        extern static IntPtr ReleaseDC(IntPtr hWnd, IntPtr hDC);

        [DllImport("gdi32.dll")]
        extern static IntPtr SelectObject(IntPtr hdc, IntPtr hObject);

        [DllImport("gdi32.dll")]
        extern static bool DeleteObject(IntPtr hObject);

        [DllImport("gdi32.dll")]
        extern static bool DeleteDC(IntPtr hdc);

        /// <summary>
        /// Copies an optional struct into a fresh unmanaged block. A null value gives IntPtr.Zero,
        /// which reaches the native function as a null pointer. Because T? is the more specific
        /// candidate, nullable arguments such as the origin and extent in cs_qv_paintFrame bind to
        /// this overload rather than the plain one. The caller frees the result with
        /// Marshal.FreeHGlobal, and freeing IntPtr.Zero does nothing.
        /// </summary>
        IntPtr StructToPtr<T>(T? value) where T : struct
        {
            if (value == null)
            {
                return IntPtr.Zero;
            }

            // Marshal.SizeOf gives the unmanaged size of the struct's layout. For a DPoint2d that
            // holds two doubles this is 16 bytes.
            var ptr = Marshal.AllocHGlobal(Marshal.SizeOf(value.Value));
            // fDeleteOld is false because the block was just allocated and holds no earlier
            // structure whose fields would need releasing.
            Marshal.StructureToPtr(value.Value, ptr, false);

            return ptr;
        }

        /// <summary>
        /// Non-nullable form used for points, colours and other plain values. It always allocates,
        /// so every call site pairs it with a FreeHGlobal after the native call returns.
        /// </summary>
        IntPtr StructToPtr<T>(T value)
        {
            var ptr = Marshal.AllocHGlobal(Marshal.SizeOf(value));
            Marshal.StructureToPtr(value, ptr, false);

            return ptr;
        }

        /// <summary>
        /// Copies an optional 3x4 transform into a 4x4 matrix block for a native DMatrix4d pointer.
        /// The transform fills the first three rows and the last row is 0, 0, 0, 1. A null value
        /// becomes IntPtr.Zero. The caller frees the result with Marshal.FreeHGlobal.
        /// </summary>
        private IntPtr TransformToMatrixPtr(DTransform3d? transform)
        {
            if (transform == null)
            {
                return IntPtr.Zero;
            }

            // Sixteen zeroed doubles, 128 bytes, lay out a 4x4 matrix so that the native side can
            // read a whole DMatrix4d from the pointer.
            var coff = new double[16];
            // Index 15 is row 3, column 3. The transform struct written afterwards covers only the
            // first 12 doubles (bytes 0 to 95), so the last row stays 0, 0, 0, 1.
            coff[15] = 1.0;
            var ptr = Marshal.AllocHGlobal(coff.Length * sizeof(double));
            // The identity tail has to be in place first. StructureToPtr then overwrites only the
            // first three rows. If the order were reversed, the zeros from coff would wipe the
            // transform.
            Marshal.Copy(coff, 0, ptr, coff.Length);
            // Writes the transform over the start of the block. For a pure translation by (5, 6,
            // 7), the rows become 1 0 0 5, 0 1 0 6, 0 0 1 7, and the preserved tail gives 0 0 0 1.
            Marshal.StructureToPtr(transform.Value, ptr, false);

            return ptr;
        }


        /// <summary>
        /// Lays an array out as contiguous unmanaged structs, so the native function can index it
        /// like a C array. A null array gives IntPtr.Zero, which lets optional inputs such as
        /// normals or colours in cs_qv_addPolys reach the native side as null pointers.
        /// </summary>
        IntPtr ArrayToPtr<T>(T[] array)
        {

            if (array == null)
            {
                return IntPtr.Zero;
            }

            // Reads the element size from the first element, so a non-null array has to contain at
            // least one element.
            var sizeOf = Marshal.SizeOf(array[0]);
            // The total size is length times element size. For example, 4 DPoint3d values at 24
            // bytes each need 96 bytes.
            var result = Marshal.AllocHGlobal(array.Length * sizeOf);

            // i walks the elements while offset advances by one element size. For DPoint3d the
            // offsets are 0, 24, 48 and so on, so every struct lands right after the previous one.
            for (int i = 0, offset = 0; i < array.Length; i++, offset += sizeOf)
            {
                var pI = IntPtr.Add(result, offset);
                Marshal.StructureToPtr(array[i], pI, false);
            }

            return result;
        }

        /// <summary>
        /// Formats an array argument for the log. Null prints as NULL, so an omitted array is
        /// visible in the log, and an empty array prints as [].
        /// </summary>
        private String ArrayToStr<T>(T[] values)
        {
            if (values == null)
            {
                return "NULL";
            }

            // Because T is unconstrained, this binds to the generic IEnumerable<T> overload of
            // string.Join, which applies ToString to each element. For example, { 1.0, 2.5 }
            // becomes "1; 2.5" under the current culture, and the next line brackets it as [1;
            // 2.5].
            string joined = string.Join("; ", values);
            return "[" + joined + "]";
        }

        /// <summary>
        /// Formats one log line from a composite format string and its arguments. It assumes
        /// logging is on, because m_log is null otherwise. All callers reach it only inside an
        /// m_logOn check.
        /// </summary>
        private void WriteToLog(String method, params object[] args)
        {
            m_log.AppendLine(String.Format(method, args));
        }

        /// <summary>
        /// Log formatting for optional values. A null prints as 0, the way a null pointer looks in
        /// C, and anything else prints through its own ToString.
        /// </summary>
        private String ObjToStr(object obj)
        {
            if (obj == null)
            {
                return "0";
            }

            return obj.ToString();
        }

        /// <summary>
        /// Creates a wrapper that writes no log. m_log stays null, so each logging branch is
        /// skipped and ReleaseResources writes no file.
        /// </summary>
        public QVision()
        {
            m_logOn = false;
            m_logFileName = null;
            m_log = null;
        }

        /// <summary>
        /// Creates a wrapper that records every wrapped call. It starts the in-memory log with a
        /// fixed banner, and ReleaseResources writes the text to logFileName, replacing any earlier
        /// content.
        /// </summary>
        public QVision(String logFileName)
        {
            m_logOn = true;
            m_logFileName = logFileName;
            m_log = new StringBuilder();
            m_log.AppendLine("----------------------------------------------");
            m_log.AppendLine("QVisionNET Wrapper C++/CLI LOG");
            m_log.AppendLine("----------------------------------------------");
            m_log.AppendLine();
        }
        /// <summary>
        /// Common teardown reached through Dispose(true). It undoes the GDI state, then calls
        /// FreeArrays, then writes the log, so nothing reaches the disk until the wrapper is
        /// disposed.
        /// </summary>
        private void ReleaseResources()
        {

            if (m_hbitmap != IntPtr.Zero)
            {
                // Reselects the earlier object into the DC so that m_hbitmap is no longer selected
                // in it. GDI expects a bitmap to be deselected before DeleteObject is called on
                // it.
                SelectObject(m_hdc, m_oldDib);
                ReleaseDC(m_hwnd, m_hdc);
                // This comes after the SelectObject restore above. Reversing the two steps would
                // ask GDI to delete a bitmap that is still selected into m_hdc.
                DeleteObject(m_hbitmap);
                DeleteDC(m_hdc);
            }
            FreeArrays();

            // File.WriteAllText creates the file or overwrites it, so each disposed wrapper leaves
            // exactly the log of its own lifetime.
            if (m_logOn)
            {
                File.WriteAllText(m_logFileName, m_log.ToString());
            }
            // Keeps the instance reachable until the teardown above has finished.
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Initialises the native library without a window. It forwards IntPtr.Zero as the window
        /// handle to the overload below.
        /// </summary>
        public unsafe CsQvStatus cs_qv_init(CsQvInit modeFlag)
        {
            return cs_qv_init(System.IntPtr.Zero, modeFlag);
        }


        /// <summary>
        /// The HWND goes straight through as a native pointer and the mode flags as an unsigned
        /// value. The int result becomes a CsQvStatus, which cs_qvError and cs_qvFatalError can
        /// classify.
        /// </summary>
        public unsafe CsQvStatus cs_qv_init(System.IntPtr hwnd, CsQvInit modeFlag)
        {
            int ret;
            // A CsQvInit value that combines several flags keeps all of its bits through the uint
            // cast, so flag combinations reach the native side unchanged.
            ret = qv_init((HWND__*)hwnd, (uint)modeFlag);
            if (m_logOn)
            {
                object[] args = new object[] { hwnd, (uint)modeFlag, ret };
                String method = "qv_init({0}, {1}); // returned: {2}";
                m_log.AppendLine(String.Format(method, args));
            }
            // GC.KeepAlive marks this instance as reachable up to this point, so it cannot be
            // collected while the native call and the logging are still running. The same call
            // closes most wrappers below.
            GC.KeepAlive(this);
            return (CsQvStatus)ret;
        }
        /// <summary>
        /// Binds a view to a device context. The four struct arguments each get their own unmanaged
        /// copy, which lives only for the duration of the native call and is freed afterwards
        /// whatever status comes back.
        /// </summary>
        public unsafe CsQvStatus cs_qv_assignDC(System.IntPtr hView, System.IntPtr hdc, DPoint2d clientExtent, DPoint2d viewOrigin, DPoint2d viewExtent, CsQVrgb bgColor)
        {
            int ret;
            System.IntPtr ptrClientExtent = StructToPtr<DPoint2d>(clientExtent);
            System.IntPtr ptrViewOrigin = StructToPtr<DPoint2d>(viewOrigin);
            System.IntPtr ptrViewExtents = StructToPtr<DPoint2d>(viewExtent);
            System.IntPtr ptrBgColor = StructToPtr<CsQVrgb>(bgColor);
            ret = qv_assignDC((QvView*)hView, (HDC__*)hdc, (DPoint2d*)ptrClientExtent, (DPoint2d*)ptrViewOrigin, (DPoint2d*)ptrViewExtents, (QVrgb*)ptrBgColor);
            if (m_logOn)
            {
                // The log receives the managed values rather than the temporary pointers, so the
                // line shows coordinates and colours instead of addresses that were about to be
                // freed.
                object[] args = new object[] { hView, hdc, ObjToStr(clientExtent), ObjToStr(viewOrigin), ObjToStr(viewExtent), ObjToStr(bgColor), ret };
                String method = "qv_assignDC({0}, {1}, {2}, {3}, {4}, {5}); //returned: {6}";
                WriteToLog(method, args);
            }
            // These blocks were allocated by StructToPtr, so they are released with the matching
            // FreeHGlobal.
            Marshal.FreeHGlobal(ptrClientExtent);
            Marshal.FreeHGlobal(ptrViewOrigin);
            Marshal.FreeHGlobal(ptrViewExtents);
            Marshal.FreeHGlobal(ptrBgColor);

            return (CsQvStatus)ret;
        }
        /// <summary>
        /// Passes a message to the native library's own log. The managed log also records the
        /// message when logging is on.
        /// </summary>
        public unsafe void cs_qv_log(String szFormat)
        {
            // Converts the string to a null-terminated ANSI buffer. Characters that have no ANSI
            // equivalent are replaced during the conversion.
            System.IntPtr ptrFormat = Marshal.StringToCoTaskMemAnsi(szFormat);
            qv_log((sbyte*)ptrFormat);

            // The buffer came from StringToCoTaskMemAnsi, so it has to be freed with FreeCoTaskMem
            // rather than FreeHGlobal.
            Marshal.FreeCoTaskMem(ptrFormat);

            if (m_logOn)
            {
                object[] args = new object[] { szFormat };
                String method = "qv_log({0});";
                m_log.AppendLine(String.Format(method, args));
            }

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Creates a native cache and returns its handle as IntPtr. The caller later passes the
        /// handle to cs_qv_beginElement and cs_qv_resetCache. The bool becomes 1 or 0 for the
        /// native int parameter.
        /// </summary>
        public unsafe System.IntPtr cs_qv_createCache([MarshalAs(UnmanagedType.U1)] bool enableSearchIndex)
        {
            IntPtr ret;
            ret = (System.IntPtr)qv_createCache(enableSearchIndex ? 1 : 0);

            if (m_logOn)
            {
                object[] args = new object[] { enableSearchIndex ? 1 : 0, ret };
                String method = "qv_createCache({0}); //returned: {1}";
                m_log.AppendLine(String.Format(method, args));
            }

            GC.KeepAlive(this);
            return ret;
        }
        /// <summary>
        /// Opens an element in a cache and returns the element handle that the cs_qv_add and
        /// cs_qv_begin calls use. A null transform reaches the native side as a null matrix
        /// pointer. The int ID is widened to UInt64, so in an unchecked context an ID of -1 becomes
        /// 18446744073709551615.
        /// </summary>
        public unsafe System.IntPtr cs_qv_beginElement(System.IntPtr hCache, int elemID, DTransform3d? pTransform)
        {
            System.IntPtr hElem;
            IntPtr ptrTransform = TransformToMatrixPtr(pTransform);

            // The DTransform3d is expanded into a full 4x4 block, because the native side reads
            // that block as a DMatrix4d.
            hElem = (System.IntPtr)qv_beginElement((QvCache*)hCache, (UInt64)elemID, (DMatrix4d*)ptrTransform);

            if (m_logOn)
            {
                // A null pTransform is formatted by String.Format as empty text, so the log shows
                // an empty slot for it.
                object[] args = new object[] { hCache, elemID, pTransform, hElem };
                String method = "qv_beginElement({0}, {1}, {2}); //returned: {3}";
                WriteToLog(method, args);
            }
            // The matrix block is freed right after the call, so the native side may only read it
            // during qv_beginElement. Freeing IntPtr.Zero for a null transform does nothing.
            Marshal.FreeHGlobal(ptrTransform);
            return hElem;
        }
        /// <summary>
        /// Defines a basic material symbology and returns its handle for cs_qv_setElemMatSymb,
        /// cs_qv_setViewMatSymb or the override setters.
        /// </summary>
        public unsafe System.IntPtr cs_qv_defineMatSymb(long lineColor, long fillColor, int rasterWidth, long rasterPat)
        {
            IntPtr ret;
            // The long colours and pattern are cut to 32 bits by the uint cast. Only the low four
            // bytes survive, so 0x1000000FF arrives as 0xFF.
            ret = (System.IntPtr)qv_defineMatSymb((uint)lineColor, (uint)fillColor, rasterWidth, (uint)rasterPat);
            if (m_logOn)
            {
                object[] args = new object[] { lineColor, fillColor, rasterWidth, rasterPat, ret };
                String method = "qv_defineMatSymb({0}, {1}, {2}, {3}); //returned: {4}";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Adds a B-spline curve. Only the poles go through ArrayToPtr. numPoles and numKnots are
        /// forwarded exactly as given and are not checked against the lengths of the arrays.
        /// </summary>
        public unsafe void cs_qv_addBSpline(System.IntPtr hElem, int order, [MarshalAs(UnmanagedType.U1)] bool closed, int numPoles, int numKnots, DPoint3d[] poles, double[] weights, [MarshalAs(UnmanagedType.U1)] bool weightedPoles, double[] knots)
        {
            System.IntPtr ptrPoles = ArrayToPtr(poles);

            // The two bool parameters become 0 or 1 for the native int parameters. The log below
            // writes the same 0 or 1 values.
            qv_addBSpline((QvElem*)hElem, order, closed == false ? 0 : 1, numPoles, numKnots, (DPoint3d*)ptrPoles, ToDoubleArray(weights), weightedPoles == false ? 0 : 1, ToDoubleArray(knots));

            if (m_logOn)
            {
                object[] args = new object[] { hElem, order, closed == false ? 0 : 1, numPoles, numKnots, ArrayToStr(poles), ArrayToStr(weights), weightedPoles == false ? 0 : 1, ArrayToStr(knots) };
                String method = "qv_addBSpline({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8});";
                m_log.AppendLine(String.Format(method, args));
            }

            // The pole block stays valid until this point, after the native call has returned.
            Marshal.FreeHGlobal(ptrPoles);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// The B-spline surface wrappers keep no state of their own. Each forwards at once, so any
        /// order the native side needs among begin, add, row and end calls is left to the caller.
        /// </summary>
        public unsafe void cs_qv_beginBSplineSurface(System.IntPtr hElem)
        {

            qv_beginBSplineSurface((QvElem*)hElem);

            if (m_logOn)
            {
                object[] args = new object[] { hElem };
                String method = "qv_beginBSplineSurface({0});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Forwards the surface header as given. The closed flags and invertBoundary are ints here,
        /// unlike the bool flags elsewhere, so any nonzero value reaches the native side unchanged.
        /// </summary>
        public unsafe void cs_qv_addBSplineSurface(System.IntPtr hElem, int uOrder, int vOrder, int uClosed, int vClosed, int uNumPoles, int vNumPoles, int uNumKnots, int vNumKnots, double[] uKnots, double[] vKnots, int invertBoundary)
        {
            qv_addBSplineSurface((QvElem*)hElem, uOrder, vOrder, uClosed, vClosed, uNumPoles, vNumPoles, uNumKnots, vNumKnots, ToDoubleArray(uKnots), ToDoubleArray(vKnots), invertBoundary);
            if (m_logOn)
            {
                object[] args = new object[] { hElem, uOrder, vOrder, uClosed, vClosed, uNumPoles, vNumPoles, uNumKnots, vNumKnots, ArrayToStr(uKnots), ArrayToStr(vKnots), invertBoundary };
                String method = "qv_addBSplineSurface({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);

        }
        /// <summary>
        /// Adds one row of surface poles. The number of poles comes from the native side's own
        /// state and is not passed by this wrapper.
        /// </summary>
        public unsafe void cs_qv_addBSplineRow(System.IntPtr hElem, DPoint3d[] poles, double[] weights, int weightedPoles)
        {
            System.IntPtr ptrPoles = ArrayToPtr(poles);

            qv_addBSplineRow((QvElem*)hElem, (DPoint3d*)ptrPoles, ToDoubleArray(weights), weightedPoles);

            if (m_logOn)
            {
                object[] args = new object[] { hElem, ArrayToStr(poles), ArrayToStr(weights), weightedPoles };
                String method = "qv_addBSplineRow({0}, {1}, {2}, {3});";
                m_log.AppendLine(String.Format(method, args));
            }
            Marshal.FreeHGlobal(ptrPoles);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Closes the surface opened by cs_qv_beginBSplineSurface on the same element handle.
        /// </summary>
        public unsafe void cs_qv_endBSplineSurface(System.IntPtr hElem)
        {
            qv_endBSplineSurface((QvElem*)hElem);

            if (m_logOn)
            {
                object[] args = new object[] { hElem };
                String method = "qv_endBSplineSurface({0});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool cs_qv_endElement(System.IntPtr hElem)
        {
            int ret;
            // Native results above zero count as success in the bool returned below. Zero and
            // negative values both give false.
            ret = qv_endElement((QvElem*)hElem);
            if (m_logOn)
            {
                object[] args = new object[] { hElem, ret };
                String method = "qv_endElement({0}); //returned: {1}";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
            return ret > 0;
        }
        public unsafe void cs_qv_setElemMatSymb(System.IntPtr hElem, System.IntPtr hMatSymb)
        {
            qv_setElemMatSymb((QvElem*)hElem, (QVMatSymb*)hMatSymb);
            if (m_logOn)
            {
                object[] args = new object[] { hElem, hMatSymb };
                String method = "qv_setElemMatSymb({0}, {1});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Pushes a clip that was defined earlier with cs_qv_defineTransClip under the same ID. The
        /// result is reduced to true for a positive native value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool cs_qv_pushTransClip(System.IntPtr hView, int tClipID)
        {
            int ret;
            // The int ID is cast to ulong. The same cast is used in cs_qv_defineTransClip and
            // cs_qv_highlightTransClip, so a given ID maps to the same native value in all three.
            ret = qv_pushTransClip((QvView*)hView, (ulong)tClipID);
            if (m_logOn)
            {
                object[] args = new object[] { hView, tClipID, ret };
                String method = "qv_pushTransClip({0}, {1}); //returned: {2}";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
            return ret > 0;
        }
        /// <summary>
        /// Defines a clip by ID. The transform passed in is non-nullable, so the matrix pointer
        /// built from it is never null here.
        /// </summary>
        public unsafe void cs_qv_defineTransClip(System.IntPtr hView, int tClipID, int viewRelative, DTransform3d mtx, double zDepth)
        {
            // The DTransform3d converts implicitly to a nullable and is expanded to the 4x4
            // layout, whose last row is fixed at 0, 0, 0, 1.
            System.IntPtr ptrMtx = TransformToMatrixPtr(mtx);
            // The last native argument is always 0. The log records it as the literal text "0" to
            // match.
            qv_defineTransClip((QvView*)hView, (UInt64)tClipID, viewRelative, (DMatrix4d*)ptrMtx, zDepth, 0);
            if (m_logOn)
            {
                object[] args = new object[] { hView, tClipID, viewRelative, mtx, zDepth, "0" };
                WriteToLog("qv_defineTransClip({0}, {1}, {2}, {3}, {4}, {5});", args);
            }
            Marshal.FreeHGlobal(ptrMtx);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Assigns a symbology to a view. The long index is cut to 32 bits by the UInt32 cast.
        /// </summary>
        public unsafe void cs_qv_setViewMatSymb(System.IntPtr hView, System.IntPtr hMatSymb, long multiMatIndex)
        {
            qv_setViewMatSymb((QvView*)hView, (QVMatSymb*)hMatSymb, (UInt32)multiMatIndex);
            if (m_logOn)
            {
                object[] args = new object[] { hView, hMatSymb, multiMatIndex };
                String method = "qv_setViewMatSymb({0}, {1}, {2});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Attaches an element to a view in the given mode. The enum is passed as its underlying
        /// int.
        /// </summary>
        public unsafe void cs_qv_assignElementToView(System.IntPtr hView, System.IntPtr hElem, CsQvViewMode viewMode)
        {
            qv_assignElementToView((QvView*)hView, (QvElem*)hElem, (int)viewMode);
            if (m_logOn)
            {
                object[] args = new object[] { hView, hElem, (int)viewMode };
                String method = "qv_assignElementToView({0}, {1}, {2});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Pops the clip pushed most recently by cs_qv_pushTransClip. Pairing pushes with pops is
        /// left to the caller. cs_qv_popAll clears every pushed clip for the view.
        /// </summary>
        public unsafe void cs_qv_popTransClip(System.IntPtr hView)
        {
            qv_popTransClip((QvView*)hView);
            if (m_logOn)
            {
                object[] args = new object[] { hView };
                String method = "qv_popTransClip({0});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Forwards a reset of the view. All view state lives on the native side.
        /// </summary>
        public unsafe void cs_qv_resetView(System.IntPtr hView)
        {
            qv_resetView((QvView*)hView);
            if (m_logOn)
            {
                object[] args = new object[] { hView };
                String method = "qv_resetView({0});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// The colour int is reinterpreted as uint and the material ID is widened to UInt64. The
        /// log records the original signed values.
        /// </summary>
        public unsafe void cs_qv_setMonochromeStyle(System.IntPtr hView, int allViewlets, int monoColor, int rendMatID)
        {
            qv_setMonochromeStyle((QvView*)hView, allViewlets, (uint)monoColor, (UInt64)rendMatID);
            if (m_logOn)
            {
                object[] args = new object[] { hView, allViewlets, monoColor, rendMatID };
                String method = "qv_setMonochromeStyle({0}, {1}, {2}, {3});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets visible and hidden edge overrides in a single call. Each long flag set is cut to 32
        /// bits.
        /// </summary>
        public unsafe void cs_qv_setEdgeOverrides(System.IntPtr hView, int allViewlets, System.IntPtr hMatSymbVisible, long overridesVisible, System.IntPtr hMatSymbHidden, long overridesHidden, long edgeModeFlags)
        {
            qv_setEdgeOverrides((QvView*)hView, allViewlets, (QVMatSymb*)hMatSymbVisible, (UInt32)overridesVisible, (QVMatSymb*)hMatSymbHidden, (UInt32)overridesHidden, (UInt32)edgeModeFlags);
            if (m_logOn)
            {
                object[] args = new object[] { hView, allViewlets, hMatSymbVisible, overridesVisible, hMatSymbHidden, overridesHidden, edgeModeFlags };
                String method = "qv_setEdgeOverrides({0}, {1}, {2}, {3}, {4}, {5}, {6});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Replaces a view's background colour using a temporary unmanaged copy of the colour,
        /// which is freed once the call returns.
        /// </summary>
        public unsafe void cs_qv_defineBGColor(System.IntPtr hView, CsQVrgb bgColor)
        {
            System.IntPtr ptrBgColor = StructToPtr<CsQVrgb>(bgColor);
            qv_defineBGColor((QvView*)hView, (QVrgb*)ptrBgColor);
            if (m_logOn)
            {
                object[] args = new object[] { hView, bgColor };
                String method = "qv_defineBGColor({0}, {1});";
                m_log.AppendLine(String.Format(method, args));
            }

            Marshal.FreeHGlobal(ptrBgColor);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Creates a native view and returns its handle, which most of the view-level wrappers take
        /// as hView.
        /// </summary>
        public unsafe System.IntPtr cs_qv_createView()
        {
            IntPtr ret;
            ret = (System.IntPtr)qv_createView();
            if (m_logOn)
            {
                object[] args = new object[] { ret };
                String method = "qv_createView(); //returned: {0}";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
            return ret;
        }
        /// <summary>
        /// Forwards to the native side with only the view handle. No other state is involved.
        /// </summary>
        public unsafe void cs_qv_selectMainList(System.IntPtr hView)
        {
            qv_selectMainList((QvView*)hView);
            if (m_logOn)
            {
                object[] args = new object[] { hView };
                String method = "qv_selectMainList({0});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Passes the combined CsQvAttr flags as one unsigned value, so several attributes set
        /// together arrive as a single bit set.
        /// </summary>
        public unsafe void cs_qv_setViewAttributes(System.IntPtr hView, CsQvAttr attrFlags)
        {
            qv_setViewAttributes((QvView*)hView, (uint)attrFlags);
            if (m_logOn)
            {
                object[] args = new object[] { hView, (uint)attrFlags };
                String method = "qv_setViewAttributes({0}, {1});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Forwards a global delete of native objects. Handles obtained earlier from this wrapper
        /// are not reset on the managed side, so callers should not reuse them after this call.
        /// </summary>
        public void cs_qv_deleteAll()
        {
            qv_deleteAll();
            if (m_logOn)
            {
                object[] args = new object[] { };
                String method = "qv_deleteAll();";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Defines a camera from three points plus frustum bounds. Each point gets its own
        /// unmanaged copy for the call, and perspectiveFlag becomes 1 or 0.
        /// </summary>
        public unsafe CsQvStatus cs_qv_defineCamera(System.IntPtr hView, DPoint3d pos, DPoint3d dir, DPoint3d up, double frustumLeft, double frustumRight, double frustumBottom, double frustumTop, double frustumNear, double frustumFar, double focalLength, [MarshalAs(UnmanagedType.U1)] bool perspectiveFlag)
        {
            int ret;
            IntPtr ptrPos = StructToPtr(pos);
            IntPtr ptrDir = StructToPtr(dir);
            IntPtr ptrUp = StructToPtr(up);
            // The native status is kept as an int until the final cast, so the log below records
            // the raw number.
            ret = qv_defineCamera((QvView*)hView, (DPoint3d*)ptrPos, (DPoint3d*)ptrDir, (DPoint3d*)ptrUp, frustumLeft, frustumRight, frustumBottom, frustumTop, frustumNear, frustumFar, focalLength, (perspectiveFlag == true) ? 1 : 0);
            if (m_logOn)
            {
                object[] args = new object[] { hView, ObjToStr(pos), ObjToStr(dir), ObjToStr(up), frustumLeft, frustumRight, frustumBottom, frustumTop, frustumNear, frustumFar, focalLength, (perspectiveFlag == true) ? 1 : 0, ret };
                String method = "qv_defineCamera({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}); //returned: {12}";
                WriteToLog(method, args);
            }
            // This method frees its three blocks but does not end with GC.KeepAlive. The instance
            // stays referenced through the m_logOn read above.
            Marshal.FreeHGlobal(ptrPos);
            Marshal.FreeHGlobal(ptrDir);
            Marshal.FreeHGlobal(ptrUp);

            return (CsQvStatus)ret;
        }

        /// <summary>
        /// Defines a view frustum from four corner points and a scale. It follows the same copy,
        /// call, log and free pattern as cs_qv_defineCamera.
        /// </summary>
        public unsafe CsQvStatus cs_qv_defineFrustum(IntPtr hView, DPoint3d farLowerLeft, DPoint3d farLowerRight, DPoint3d farUpperLeft, DPoint3d nearLowerLeft, double scale)
        {

            int ret;
            IntPtr ptrFarLowerLeft = StructToPtr(farLowerLeft);
            IntPtr ptrFarLowerRight = StructToPtr(farLowerRight);
            IntPtr ptrFarUpperLeft = StructToPtr(farUpperLeft);
            IntPtr ptrNearLowerLeft = StructToPtr(nearLowerLeft);

            ret = qv_defineFrustum((QvView*)hView, (DPoint3d*)ptrFarLowerLeft, (DPoint3d*)ptrFarLowerRight, (DPoint3d*)ptrFarUpperLeft, (DPoint3d*)ptrNearLowerLeft, scale);

            if (m_logOn)
            {
                object[] args = new object[] { hView, ObjToStr(farLowerLeft), ObjToStr(farLowerRight), ObjToStr(farUpperLeft), ObjToStr(nearLowerLeft), scale, ret };
                WriteToLog("qv_defineFrustum({0}, {1}, {2}, {3}, {4}, {5}); //returned: {6}", args);
            }
            Marshal.FreeHGlobal(ptrFarLowerLeft);
            Marshal.FreeHGlobal(ptrFarLowerRight);
            Marshal.FreeHGlobal(ptrFarUpperLeft);
            Marshal.FreeHGlobal(ptrNearLowerLeft);

            return (CsQvStatus)ret;
        }

        /// <summary>
        /// Sets the highlight override for a view. The override flags are converted to uint once
        /// and reused in both the call and the log.
        /// </summary>
        public unsafe void cs_qv_setHighlightOverride(System.IntPtr hView, System.IntPtr hMatSymbHLOver, CsQvOverride overrideFlags, CsQvHighLight hlModeFlags)
        {
            // Keeping the converted value in a local means the log shows the number that was
            // actually passed rather than the enum name.
            uint ovrFlags = (uint)overrideFlags;
            qv_setHighlightOverride((QvView*)hView, (QVMatSymb*)hMatSymbHLOver, ovrFlags, (uint)hlModeFlags);
            if (m_logOn)
            {
                object[] args = new object[] { hView, hMatSymbHLOver, ovrFlags, hlModeFlags };
                String method = "qv_setHighlightOverride({0}, {1}, {2}, {3});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// The three view-mode wrappers that follow pass allViewlets as an int unchanged, while
        /// cs_qv_viewSmooth takes a bool and converts it to 0 or 1.
        /// </summary>
        public unsafe void cs_qv_viewWireframe(System.IntPtr hView, int allViewlets, CsQvWireframe flags)
        {
            qv_viewWireframe((QvView*)hView, allViewlets, (uint)flags);
            if (m_logOn)
            {
                object[] args = new object[] { hView, allViewlets, (uint)flags };
                String method = "qv_viewWireframe({0}, {1}, {2});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }
        public unsafe void cs_qv_viewRasterHLine(System.IntPtr hView, int allViewlets, CsQvHiddenLine flags)
        {
            qv_viewRasterHLine((QvView*)hView, allViewlets, (uint)flags);
            if (m_logOn)
            {
                object[] args = new object[] { hView, allViewlets, (uint)flags };
                String method = "qv_viewRasterHLine({0}, {1}, {2});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }
        public unsafe void cs_qv_viewPhong(System.IntPtr hView, int allViewlets, CsQvPhong flags)
        {
            uint phongFlags = (uint)flags;
            qv_viewPhong((QvView*)hView, allViewlets, phongFlags);
            if (m_logOn)
            {
                object[] args = new object[] { hView, allViewlets, phongFlags };
                String method = "qv_viewPhong({0}, {1}, {2});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// The bool allViewlets is turned into 0 or 1 for both the native call and the log line.
        /// </summary>
        public unsafe void cs_qv_viewSmooth(System.IntPtr hView, [MarshalAs(UnmanagedType.U1)] bool allViewlets, CsQvShade flags)
        {
            qv_viewSmooth((QvView*)hView, (allViewlets == true) ? 1 : 0, (uint)flags);
            if (m_logOn)
            {
                object[] args = new object[] { hView, (allViewlets == true) ? 1 : 0, (uint)flags };
                String method = "qv_viewSmooth({0}, {1}, {2});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// updateLayeredWindow becomes 0 or 1 for the native int parameter.
        /// </summary>
        public unsafe void cs_qv_shareAlpha(System.IntPtr hView, [MarshalAs(UnmanagedType.U1)] bool updateLayeredWindow)
        {
            qv_shareAlpha((QvView*)hView, (updateLayeredWindow == true) ? 1 : 0);
            if (m_logOn)
            {
                object[] args = new object[] { hView, (updateLayeredWindow == true) ? 1 : 0 };
                String method = "qv_shareAlpha({0}, {1});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Paints and also reports m_hbitmap. The painting and logging are shared with the
        /// four-argument overload.
        /// </summary>
        public unsafe CsQvStatus cs_qv_paintFrame(System.IntPtr hView, CsQvBuffer selectMask, DPoint2d? origin, DPoint2d? extent, out System.IntPtr hBitmap)
        {

            CsQvStatus ret = cs_qv_paintFrame(hView, selectMask, origin, extent);
            // The value is read after the paint call, so the out parameter gets whatever handle
            // m_hbitmap holds at that point. The GDI handle stays owned by the wrapper and is
            // released in ReleaseResources.
            hBitmap = m_hbitmap;
            return ret;
        }

        /// <summary>
        /// Paints the selected buffers of a view, limited to an area when origin and extent are
        /// given. Either one can be null, and a null value is sent as a null pointer.
        /// </summary>
        public unsafe CsQvStatus cs_qv_paintFrame(System.IntPtr hView, CsQvBuffer selectMask, DPoint2d? origin, DPoint2d? extent)
        {
            int ret;
            // Both values bind to the nullable StructToPtr overload, so a missing origin or extent
            // becomes IntPtr.Zero with no allocation.
            System.IntPtr ptrOrigin = StructToPtr(origin);
            System.IntPtr ptrExtent = StructToPtr(extent);

            ret = qv_paintFrame((QvView*)hView, (int)selectMask, (DPoint2d*)ptrOrigin, (DPoint2d*)ptrExtent);
            if (m_logOn)
            {
                object[] args = new object[] { hView, (int)selectMask, ObjToStr(origin), ObjToStr(extent), ret };
                String method = "qv_paintFrame({0}, {1}, {2}, {3}); //returned: {4}";
                WriteToLog(method, args);
            }

            // FreeHGlobal ignores IntPtr.Zero, so these calls need no null checks when origin or
            // extent was omitted.
            Marshal.FreeHGlobal(ptrOrigin);
            Marshal.FreeHGlobal(ptrExtent);
            return (CsQvStatus)ret;
        }
        /// <summary>
        /// Both bools are mapped to 0 or 1, and the log shows the same numbers.
        /// </summary>
        public unsafe void cs_qv_bookmark(System.IntPtr hView, [MarshalAs(UnmanagedType.U1)] bool allViewlets, [MarshalAs(UnmanagedType.U1)] bool on)
        {
            qv_bookmark((QvView*)hView, (allViewlets == true) ? 1 : 0, (on == true) ? 1 : 0);
            if (m_logOn)
            {
                object[] args = new object[] { hView, (allViewlets == true) ? 1 : 0, (on == true) ? 1 : 0 };
                String method = "qv_bookmark({0}, {1}, {2});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Turns highlighting of an element on or off. A positive native result becomes true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool cs_qv_highlightElement(IntPtr hElem, [MarshalAs(UnmanagedType.U1)] bool enable)
        {
            int ret;
            ret = qv_highlightElement((QvElem*)hElem, (enable == true) ? 1 : 0);
            if (m_logOn)
            {
                object[] args = new object[] { hElem, (enable == true) ? 1 : 0, ret };
                String method = "qv_highlightElement({0}, {1}); //returned: {2}";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
            return ret > 0;
        }
        /// <summary>
        /// Highlights a transformed clip by ID. It uses the same ID cast as the push and define
        /// calls, so the ID matches the one used there.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool cs_qv_highlightTransClip(IntPtr hView, int tClipID, [MarshalAs(UnmanagedType.U1)] bool enable)
        {
            int ret;
            ret = qv_highlightTransClip((QvView*)hView, (UInt64)tClipID, (enable == true) ? 1 : 0);
            if (m_logOn)
            {
                object[] args = new object[] { hView, tClipID, (enable == true) ? 1 : 0, ret };
                String method = "qv_highlightTransClip({0}, {1}, {2}); //returned: {3}";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
            return ret > 0;
        }
        /// <summary>
        /// Classifies a status code by its numeric value. Zero is success, and any other value
        /// below 100 counts as an error.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool cs_qvError(CsQvStatus errCode)
        {
            // For example, 0 gives false, 5 and 50 give true, and 100 and above give false. A
            // negative code such as -3 also gives true, since it is nonzero and below 100.
            return ((int)errCode != 0 && (int)errCode < 100) == true ? true : false;
        }
        /// <summary>
        /// Narrower test than cs_qvError: only nonzero codes below 10 are fatal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool cs_qvFatalError(CsQvStatus errCode)
        {
            // For example, 5 gives true and 50 gives false. Every code that is fatal here is also
            // an error for cs_qvError, because below 10 implies below 100.
            return ((int)errCode != 0 && (int)errCode < 10) == true ? true : false;
        }
        /// <summary>
        /// Starts a capture on the native side. The status comes back untranslated as a CsQvStatus.
        /// </summary>
        public unsafe CsQvStatus cs_qvi_beginPaintCapture(System.IntPtr hView)
        {
            int ret;
            ret = qvi_beginPaintCapture((QvView*)hView);
            if (m_logOn)
            {
                object[] args = new object[] { hView, ret };
                String method = "qvi_beginPaintCapture({0}); //returned: {1}";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
            return (CsQvStatus)ret;
        }
        /// <summary>
        /// Starts an incremental paint with the same optional origin and extent handling as
        /// cs_qv_paintFrame. erase becomes 0 or 1. Elements are then drawn with
        /// cs_qvi_displayElement and the paint is finished with cs_qvi_endPaint.
        /// </summary>
        public unsafe CsQvStatus cs_qvi_beginPaint(System.IntPtr hView, CsQvBuffer selectMask, DPoint2d? origin, DPoint2d? extent, [MarshalAs(UnmanagedType.U1)] bool erase)
        {
            int ret;
            System.IntPtr ptrOrigin = StructToPtr(origin);
            System.IntPtr ptrExtent = StructToPtr(extent);

            ret = qvi_beginPaint((QvView*)hView, (int)selectMask, (DPoint2d*)ptrOrigin, (DPoint2d*)ptrExtent, (erase == true) ? 1 : 0);
            if (m_logOn)
            {
                object[] args = new object[] { hView, (int)selectMask, ObjToStr(origin), ObjToStr(extent), (erase == true) ? 1 : 0, ret };
                String method = "qvi_beginPaint({0}, {1}, {2}, {3}, {4}); //returned: {5}";
                WriteToLog(method, args);
            }
            Marshal.FreeHGlobal(ptrOrigin);
            Marshal.FreeHGlobal(ptrExtent);
            return (CsQvStatus)ret;
        }

        /// <summary>
        /// Draws one element into a paint that was started with cs_qvi_beginPaint on the same view.
        /// </summary>
        public unsafe void cs_qvi_displayElement(System.IntPtr hView, System.IntPtr hElem)
        {
            qvi_displayElement((QvView*)hView, (QvElem*)hElem);
            if (m_logOn)
            {
                object[] args = new object[] { hView, hElem };
                String method = "qvi_displayElement({0}, {1});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Pops every pushed clip on the view in one call.
        /// </summary>
        public unsafe void cs_qv_popAll(System.IntPtr hView)
        {
            qv_popAll((QvView*)hView);
            if (m_logOn)
            {
                object[] args = new object[] { hView };
                String method = "qv_popAll({0});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Forwards a request about transparent geometry during an incremental paint. Only the view
        /// handle is passed.
        /// </summary>
        public unsafe void cs_qvi_showTransparent(IntPtr hView)
        {
            qvi_showTransparent((QvView*)hView);
            if (m_logOn)
            {
                object[] args = new object[] { hView };
                String method = "qvi_showTransparent({0});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Ends the paint and hands back the current m_hbitmap, the same handle the
        /// cs_qv_paintFrame overload reports. The wrapper keeps ownership of it.
        /// </summary>
        public unsafe CsQvStatus cs_qvi_endPaint(System.IntPtr hView, out System.IntPtr hBitmap)
        {

            CsQvStatus ret = cs_qvi_endPaint(hView);
            hBitmap = m_hbitmap;
            return ret;
        }
        /// <summary>
        /// Completes an incremental paint and converts the native status to CsQvStatus.
        /// </summary>
        public unsafe CsQvStatus cs_qvi_endPaint(System.IntPtr hView)
        {
            int ret;
            ret = qvi_endPaint((QvView*)hView);
            if (m_logOn)
            {
                object[] args = new object[] { hView, ret };
                String method = "qvi_endPaint({0}); //returned: {1}";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
            return (CsQvStatus)ret;
        }
        /// <summary>
        /// Sets one edge override for a view. The override flags are converted to uint once and
        /// that value is logged, while edgeModeFlags is logged as the enum itself.
        /// </summary>
        public unsafe void cs_qv_setEdgeOverride(System.IntPtr hView, int allViewlets, System.IntPtr hMatSymbEdge, CsQvOverride overrideFlags, CsQvEdge edgeModeFlags)
        {
            uint ovrFlags = (uint)overrideFlags;
            qv_setEdgeOverride((QvView*)hView, allViewlets, (QVMatSymb*)hMatSymbEdge, ovrFlags, (uint)edgeModeFlags);
            if (m_logOn)
            {
                object[] args = new object[] { hView, allViewlets, hMatSymbEdge, ovrFlags, edgeModeFlags };
                String method = "qv_setEdgeOverride({0}, {1}, {2}, {3}, {4});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Adds a circle to an element. The centre and normal each get an unmanaged copy, and fill
        /// becomes 0 or 1.
        /// </summary>
        public unsafe void cs_qv_addCircle(System.IntPtr hElem, DPoint3d origin, DPoint3d normal, double r, [MarshalAs(UnmanagedType.U1)] bool fill)
        {
            IntPtr ptrOrigin = StructToPtr(origin);
            IntPtr ptrNormal = StructToPtr(normal);

            qv_addCircle((QvElem*)hElem, (DPoint3d*)ptrOrigin, (DPoint3d*)ptrNormal, r, (fill == true) ? 1 : 0);
            if (m_logOn)
            {
                object[] args = new object[] { hElem, origin, normal, r, (fill == true) ? 1 : 0 };
                String method = "qv_addCircle({0}, {1}, {2}, {3}, {4});";
                m_log.AppendLine(String.Format(method, args));
            }
            Marshal.FreeHGlobal(ptrOrigin);
            Marshal.FreeHGlobal(ptrNormal);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Adds a polygon. numVerts is forwarded as given, so the native side reads that many
        /// points from the copied block, whatever the length of verts.
        /// </summary>
        public unsafe void cs_qv_addShape(System.IntPtr hElem, int numVerts, DPoint3d[] verts, [MarshalAs(UnmanagedType.U1)] bool fill)
        {
            IntPtr pVerts = ArrayToPtr(verts);
            qv_addShape((QvElem*)hElem, numVerts, (DPoint3d*)pVerts, (fill == true) ? 1 : 0);
            if (m_logOn)
            {
                object[] args = new object[] { hElem, numVerts, ArrayToStr(verts), (fill == true) ? 1 : 0 };
                String method = "qv_addShape({0}, {1}, {2}, {3});";
                m_log.AppendLine(String.Format(method, args));
            }
            Marshal.FreeHGlobal(pVerts);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Adds polygons from an index list. Every array except index goes through ArrayToPtr, so a
        /// null normals, texture coordinate or colour array becomes a null pointer. Index
        /// conversion is done by ToIntArray.
        /// </summary>
        public unsafe void cs_qv_addPolys(System.IntPtr hElem, int polySize, int numIndices, int[] index, int numVerts, DPoint3d[] verts, DPoint3d[] norms, DPoint2d[] txtrUV, CsQVrgb[] colors)
        {
            // Four separate blocks are allocated here and freed together after the call. The
            // counts passed are polySize, numIndices and numVerts, not the array lengths.
            IntPtr pVerts = ArrayToPtr(verts);
            IntPtr pNorms = ArrayToPtr(norms);
            IntPtr pTxtUV = ArrayToPtr(txtrUV);
            IntPtr pColors = ArrayToPtr(colors);
            qv_addPolys((QvElem*)hElem, polySize, numIndices, ToIntArray(index), numVerts, (DPoint3d*)pVerts, (DPoint3d*)pNorms, (DPoint2d*)pTxtUV, (QVrgb*)pColors);
            if (m_logOn)
            {
                object[] args = new object[] { hElem, polySize, numIndices, ArrayToStr(index), numVerts, ArrayToStr(verts), ArrayToStr(norms), ArrayToStr(txtrUV), ArrayToStr(colors) };
                String method = "qv_addPolys({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8});";
                m_log.AppendLine(String.Format(method, args));
            }
            Marshal.FreeHGlobal(pVerts);
            Marshal.FreeHGlobal(pNorms);
            Marshal.FreeHGlobal(pTxtUV);
            Marshal.FreeHGlobal(pColors);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Indexed variant with separate vertex, normal and shared uv/colour index arrays. Null
        /// data arrays again become null pointers, and freeing them afterwards does nothing.
        /// </summary>
        public unsafe void cs_qv_addIndexedPolys(System.IntPtr hElem, int polySize, int numIndices, int[] vertIndex, int[] normIndex, int[] uvColorIndex, DPoint3d[] verts, DPoint3d[] norms, DPoint2d[] txtrUV, CsQVrgb[] colors, [MarshalAs(UnmanagedType.U1)] bool fill)
        {
            IntPtr pVerts = ArrayToPtr(verts);
            IntPtr pNorms = ArrayToPtr(norms);
            IntPtr pTxtUV = ArrayToPtr(txtrUV);
            IntPtr pColors = ArrayToPtr(colors);
            qv_addIndexedPolys((QvElem*)hElem, polySize, numIndices, ToIntArray(vertIndex), ToIntArray(normIndex), ToIntArray(uvColorIndex), (DPoint3d*)pVerts, (DPoint3d*)pNorms, (DPoint2d*)pTxtUV, (QVrgb*)pColors, (fill == true) ? 1 : 0);
            if (m_logOn)
            {
                object[] args = new object[] { hElem, polySize, numIndices, ArrayToStr(vertIndex), ArrayToStr(normIndex), ArrayToStr(uvColorIndex), ArrayToStr(verts), ArrayToStr(norms), ArrayToStr(txtrUV), ArrayToStr(colors), (fill == true) ? 1 : 0 };
                String method = "qv_addIndexedPolys({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10});";
                m_log.AppendLine(String.Format(method, args));
            }
            Marshal.FreeHGlobal(pVerts);
            Marshal.FreeHGlobal(pNorms);
            Marshal.FreeHGlobal(pTxtUV);
            Marshal.FreeHGlobal(pColors);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Adds a lit triangle mesh. Points, colours and texture coordinates are copied through
        /// ArrayToPtr, and the texture ID is widened to UInt64.
        /// </summary>
        public unsafe void cs_qv_addIlluminatedTriMesh(System.IntPtr hElem, int numIndices, int[] pointIndex, int[] colorIndex, int[] uvIndex, DPoint3d[] points, CsQVrgb[] colors, DPoint2d[] txtrUV, int textureID)
        {
            IntPtr pVerts = ArrayToPtr(points);
            IntPtr pTxtUV = ArrayToPtr(txtrUV);
            IntPtr pColors = ArrayToPtr(colors);
            qv_addIlluminatedTriMesh((QvElem*)hElem, numIndices, ToIntArray(pointIndex), ToIntArray(colorIndex), ToIntArray(uvIndex), (DPoint3d*)pVerts, (QVrgb*)pColors, (DPoint2d*)pTxtUV, (UInt64)textureID);
            if (m_logOn)
            {
                object[] args = new object[] { hElem, numIndices, ArrayToStr(pointIndex), ArrayToStr(colorIndex), ArrayToStr(uvIndex), ArrayToStr(points), ArrayToStr(txtrUV), ArrayToStr(colors), textureID };
                String method = "qv_addIlluminatedTriMesh({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8});";
                m_log.AppendLine(String.Format(method, args));
            }
            Marshal.FreeHGlobal(pVerts);
            Marshal.FreeHGlobal(pTxtUV);
            Marshal.FreeHGlobal(pColors);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Adds a point cloud. Points are copied through ArrayToPtr, while rgb goes through
        /// ToIntArray and is passed on as a byte pointer.
        /// </summary>
        public unsafe void cs_qv_addPoints(System.IntPtr hElem, int numPoints, DPoint3d[] points, int[] rgb)
        {
            IntPtr pPoints = ArrayToPtr(points);
            qv_addPoints((QvElem*)hElem, numPoints, (DPoint3d*)pPoints, (byte*)ToIntArray(rgb));
            if (m_logOn)
            {
                object[] args = new object[] { hElem, numPoints, ArrayToStr(points), ArrayToStr(rgb) };
                String method = "qv_addPoints({0}, {1}, {2}, {3});";
                m_log.AppendLine(String.Format(method, args));
            }
            Marshal.FreeHGlobal(pPoints);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Adds a connected line through numVerts points that are copied into one unmanaged block.
        /// </summary>
        public unsafe void cs_qv_addLineStrip(System.IntPtr hElem, int numVerts, DPoint3d[] verts)
        {
            IntPtr pVerts = ArrayToPtr(verts);
            qv_addLineStrip((QvElem*)hElem, numVerts, (DPoint3d*)pVerts);
            if (m_logOn)
            {
                object[] args = new object[] { hElem, numVerts, ArrayToStr(verts) };
                String method = "qv_addLineStrip({0}, {1}, {2});";
                m_log.AppendLine(String.Format(method, args));
            }
            Marshal.FreeHGlobal(pVerts);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Adds an ambient light. The colour is copied for the duration of the call only.
        /// </summary>
        public unsafe void cs_qv_addAmbientLight(IntPtr hView, CsQVrgb color)
        {
            IntPtr pColors = StructToPtr<CsQVrgb>(color);
            qv_addAmbientLight((QvView*)hView, (QVrgb*)pColors);
            if (m_logOn)
            {
                object[] args = new object[] { hView, color, };
                String method = "qv_addAmbientLight({0}, {1});";
                m_log.AppendLine(String.Format(method, args));
            }

            Marshal.FreeHGlobal(pColors);
            GC.KeepAlive(this);
        }
        public unsafe void cs_qv_addFlashLight(IntPtr hView, CsQVrgb color)
        {
            IntPtr pColors = StructToPtr(color);
            qv_addFlashLight((QvView*)hView, (QVrgb*)pColors);
            if (m_logOn)
            {
                object[] args = new object[] { hView, color, };
                String method = "qv_addFlashLight({0}, {1});";
                m_log.AppendLine(String.Format(method, args));
            }

            Marshal.FreeHGlobal(pColors);
            GC.KeepAlive(this);
        }
        public unsafe void cs_qv_addSolarLight(System.IntPtr hView, CsQVrgb color, DPoint3d dir)
        {
            IntPtr pColors = StructToPtr(color);
            IntPtr pDir = StructToPtr(dir);
            qv_addSolarLight((QvView*)hView, (QVrgb*)pColors, (DPoint3d*)pDir);
            if (m_logOn)
            {
                object[] args = new object[] { hView, color, dir };
                String method = "qv_addSolarLight({0}, {1}, {2});";
                m_log.AppendLine(String.Format(method, args));
            }
            Marshal.FreeHGlobal(pColors);
            Marshal.FreeHGlobal(pDir);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Adds a light with a cone and an attenuation distance. The colour, origin and direction
        /// each get their own block, and castShadows becomes 0 or 1.
        /// </summary>
        public unsafe void cs_qv_addDAttenuatedLight(System.IntPtr hView, CsQVrgb color, [MarshalAs(UnmanagedType.U1)] bool castShadows, DPoint3d origin, DPoint3d dir, double outerConeAngle, double innerConeAngle, double attenuationDist)
        {
            IntPtr pColors = StructToPtr(color);
            IntPtr pOrigin = StructToPtr(origin);
            IntPtr pDir = StructToPtr(dir);
            qv_addDAttenuatedLight((QvView*)hView, (QVrgb*)pColors, (castShadows == true) ? 1 : 0, (DPoint3d*)pOrigin, (DPoint3d*)pDir, outerConeAngle, innerConeAngle, attenuationDist);
            if (m_logOn)
            {
                object[] args = new object[] { hView, color, (castShadows == true) ? 1 : 0, origin, dir, outerConeAngle, innerConeAngle, attenuationDist };
                String method = "qv_addDAttenuatedLight({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7});";
                m_log.AppendLine(String.Format(method, args));
            }
            Marshal.FreeHGlobal(pColors);
            Marshal.FreeHGlobal(pOrigin);
            Marshal.FreeHGlobal(pDir);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Removes the view's lights on the native side. Lights are added again with the cs_qv_add
        /// light wrappers.
        /// </summary>
        public unsafe void cs_qv_deleteLights(System.IntPtr hView)
        {
            qv_deleteLights((QvView*)hView);
            if (m_logOn)
            {
                object[] args = new object[] { hView };
                String method = "qv_deleteLights({0});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets default render properties. The two colours are copied to unmanaged blocks, and the
        /// doubles are passed by value in the native order.
        /// </summary>
        public unsafe void cs_qv_defineRenderDefaults(CsQVrgb diffuseColor, CsQVrgb specularColor, double diffuse, double ambient, double specularExponent, double reflect, double transmit, double specular, double refract)
        {
            IntPtr pDiffuseColor = StructToPtr(diffuseColor);
            IntPtr pSpecularColor = StructToPtr(specularColor);
            qv_defineRenderDefaults((QVrgb*)pDiffuseColor, (QVrgb*)pSpecularColor, diffuse, ambient, specularExponent, reflect, transmit, specular, refract);
            if (m_logOn)
            {
                object[] args = new object[] { diffuseColor, specularColor, diffuse, ambient, specularExponent, reflect, transmit, refract };
                String method = "qv_defineRenderDefaults({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7});";
                m_log.AppendLine(String.Format(method, args));
            }
            Marshal.FreeHGlobal(pDiffuseColor);
            Marshal.FreeHGlobal(pSpecularColor);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Defines a render material by ID. Each colour is optional: a null colour reaches the
        /// native side as a null pointer. The name travels as a temporary ANSI string.
        /// </summary>
        public unsafe void cs_qv_defineFullRenderMaterial(int rendMatID, CsQVrgb? diffuseColor, CsQVrgb? specularColor, CsQVrgb? emissiveColor, double diffuse, double ambient, double specularExponent, double reflect, double transmit, double specular, double refract, String name, CsQvRenderMaterial flags)
        {
            // The name buffer comes from the COM task allocator and is released below with
            // FreeCoTaskMem. The three colour blocks use FreeHGlobal.
            IntPtr szName = Marshal.StringToCoTaskMemAnsi(name);
            IntPtr pDiffuseColor = StructToPtr(diffuseColor);
            IntPtr pSpecularColor = StructToPtr(specularColor);
            IntPtr pEmissiveColor = StructToPtr(emissiveColor);
            qv_defineFullRenderMaterial((ulong)rendMatID, (QVrgb*)pDiffuseColor, (QVrgb*)pSpecularColor, (QVrgb*)pEmissiveColor, diffuse, ambient, specularExponent, reflect, transmit, specular, refract, (sbyte*)szName, (uint)flags);
            if (m_logOn)
            {
                object[] args = new object[] { rendMatID, diffuseColor, specularColor, emissiveColor, diffuse, ambient, specularExponent, reflect, transmit, specular, refract, name, (uint)flags };
                String method = "qv_defineFullRenderMaterial({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9} {10}, {11});";
                m_log.AppendLine(String.Format(method, args));
            }
            // Each buffer is freed with the call that matches how it was allocated. Mixing
            // FreeCoTaskMem and FreeHGlobal would release through the wrong allocator.
            Marshal.FreeCoTaskMem(szName);
            Marshal.FreeHGlobal(pDiffuseColor);
            Marshal.FreeHGlobal(pSpecularColor);
            Marshal.FreeHGlobal(pEmissiveColor);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Texture mapping with optional basis vectors. A null point becomes a null pointer, so the
        /// caller can leave out parts of the basis.
        /// </summary>
        public unsafe void cs_qv_defineTextureMapping(int rendMatID, int textureID, double textureWeight, double[,] textureMat2x3, CsQvMappingMode mappingMode, CsQvMapping worldMapping, DPoint3d? tBasisX, DPoint3d? tBasisY, DPoint3d? tBasisZ, DPoint3d? tBasisOrg, DPoint3d? tBasisScale)
        {
            IntPtr pBasisX = StructToPtr(tBasisX);
            IntPtr pBasisY = StructToPtr(tBasisY);
            IntPtr pBasisZ = StructToPtr(tBasisZ);
            IntPtr pOrigin = StructToPtr(tBasisOrg);
            IntPtr pScale = StructToPtr(tBasisScale);
            qv_defineTextureMapping((ulong)rendMatID, (ulong)textureID, textureWeight, ToDoubleArray(textureMat2x3), (int)mappingMode, (int)worldMapping, (DPoint3d*)pBasisX, (DPoint3d*)pBasisY, (DPoint3d*)pBasisZ, (DPoint3d*)pOrigin, (DPoint3d*)pScale);
            if (m_logOn)
            {
                object[] args = new object[] { rendMatID, textureID, textureWeight, ArrayToStr(textureMat2x3), (int)mappingMode, (int)worldMapping, ObjToStr(tBasisX), ObjToStr(tBasisY), ObjToStr(tBasisZ), ObjToStr(tBasisOrg), ObjToStr(tBasisScale) };
                String method = "qv_defineTextureMapping({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10});";
                m_log.AppendLine(String.Format(method, args));
            }
            
            Marshal.FreeHGlobal(pBasisX);
            Marshal.FreeHGlobal(pBasisY);
            Marshal.FreeHGlobal(pBasisZ);
            Marshal.FreeHGlobal(pOrigin);
            Marshal.FreeHGlobal(pScale);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Overload for callers that supply every basis vector. It binds when all five points are
        /// plain DPoint3d values, so all five pointers are non-null.
        /// </summary>
        public unsafe void cs_qv_defineTextureMapping(int rendMatID, int textureID, double textureWeight, double[,] textureMat2x3, CsQvMappingMode mappingMode, CsQvMapping worldMapping, DPoint3d tBasisX, DPoint3d tBasisY, DPoint3d tBasisZ, DPoint3d tBasisOrg, DPoint3d tBasisScale)
        {
            IntPtr pBasisX = StructToPtr(tBasisX);
            IntPtr pBasisY = StructToPtr(tBasisY);
            IntPtr pBasisZ = StructToPtr(tBasisZ);
            IntPtr pOrigin = StructToPtr(tBasisOrg);
            IntPtr pScale = StructToPtr(tBasisScale);
            qv_defineTextureMapping((ulong)rendMatID, (ulong)textureID, textureWeight, ToDoubleArray(textureMat2x3), (int)mappingMode, (int)worldMapping, (DPoint3d*)pBasisX, (DPoint3d*)pBasisY, (DPoint3d*)pBasisZ, (DPoint3d*)pOrigin, (DPoint3d*)pScale);
            if (m_logOn)
            {
                object[] args = new object[] { rendMatID, textureID, textureWeight, ArrayToStr(textureMat2x3), (int)mappingMode, (int)worldMapping, ObjToStr(tBasisX), ObjToStr(tBasisY), ObjToStr(tBasisZ), ObjToStr(tBasisOrg), ObjToStr(tBasisScale) };
                String method = "qv_defineTextureMapping({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10});";
                m_log.AppendLine(String.Format(method, args));
            }
            Marshal.FreeHGlobal(pBasisX);
            Marshal.FreeHGlobal(pBasisY);
            Marshal.FreeHGlobal(pBasisZ);
            Marshal.FreeHGlobal(pOrigin);
            Marshal.FreeHGlobal(pScale);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Asks whether a texture ID is known. Only a positive native result gives true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool cs_qv_haveTexture(int textureID)
        {
            int ret = qv_haveTexture((ulong)textureID);
            if (m_logOn)
            {
                object[] args = new object[] { textureID };
                String method = "qv_haveTexture({0});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
            return ret > 0;
        }
        /// <summary>
        /// Removes a texture by ID, widening the int ID to ulong like the other texture calls.
        /// </summary>
        public void cs_qv_deleteTexture(int textureID)
        {
            qv_deleteTexture((ulong)textureID);
            if (m_logOn)
            {
                object[] args = new object[] { textureID };
                String method = "qv_deleteTexture({0});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }
        public void cs_qv_deleteRenderMaterial(int rendMatID)
        {
            qv_deleteRenderMaterial((ulong)rendMatID);
            if (m_logOn)
            {
                object[] args = new object[] { rendMatID };
                String method = "qv_deleteRenderMaterial({0});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Full symbology definition. The colours and pattern are cut to 32 bits, viewAligned
        /// becomes 0 or 1, and the gradient handle is passed through as a native pointer. The log
        /// line names the call with the cs_ prefix.
        /// </summary>
        public unsafe System.IntPtr cs_qv_defineFullMatSymb(long lineColor, long fillColor, int rasterWidth, long rasterPat, double trueWidthStart, double trueWidthEnd, [MarshalAs(UnmanagedType.U1)] bool viewAligned, System.IntPtr hGradient, int extSymbID, int rendMatID)
        {
            IntPtr ret;
            // The returned handle is used like the one from cs_qv_defineMatSymb, in the element,
            // view and override setters.
            ret = (System.IntPtr)qv_defineFullMatSymb((uint)lineColor, (uint)fillColor, rasterWidth, (uint)rasterPat, trueWidthStart, trueWidthEnd, (viewAligned == true) ? 1 : 0, (QVGradient*)hGradient, (ulong)extSymbID, (ulong)rendMatID);
            if (m_logOn)
            {
                object[] args = new object[] { lineColor, fillColor, rasterWidth, rasterPat, trueWidthStart, trueWidthEnd, (viewAligned == true) ? 1 : 0, hGradient, extSymbID, rendMatID, ret };
                String method = "cs_qv_defineFullMatSymb({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}); // returned: {10}";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
            return ret;
        }
        /// <summary>
        /// Resets a cache created by cs_qv_createCache. Elements begun in it before the reset
        /// belong to the native side.
        /// </summary>
        public unsafe void cs_qv_resetCache(IntPtr hCache)
        {
            qv_resetCache((QvCache*)hCache);
            if (m_logOn)
            {
                object[] args = new object[] { hCache };
                String method = "qv_resetCache({0});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Begins a revolved sweep on an element. Four points get unmanaged copies, and enableCap
        /// becomes 0 or 1. The sweep is closed with cs_qv_endSweep on the same element.
        /// </summary>
        public unsafe void cs_qv_beginSweepRevolve(IntPtr hElem, DPoint3d rPrimary, DPoint3d rSecondary, DPoint3d rOrigin, double rPrimaryRadius, double rSecondaryRadius, DPoint3d revAxis, double rSweep, [MarshalAs(UnmanagedType.U1)] bool enableCap)
        {
            IntPtr ptrRPrimary = StructToPtr(rPrimary);
            IntPtr ptrRSecondary = StructToPtr(rSecondary);
            IntPtr ptrROrigin = StructToPtr(rOrigin);
            IntPtr ptrRevAxis = StructToPtr(revAxis);
            qv_beginSweepRevolve((QvElem*)hElem, (DPoint3d*)ptrRPrimary, (DPoint3d*)ptrRSecondary, (DPoint3d*)ptrROrigin, rPrimaryRadius, rSecondaryRadius, (DPoint3d*)ptrRevAxis, rSweep, (enableCap == true) ? 1 : 0);
            if (m_logOn)
            {
                object[] args = new object[] { hElem, ObjToStr(rPrimary), ObjToStr(rSecondary), ObjToStr(rOrigin), rPrimaryRadius, rSecondaryRadius, ObjToStr(revAxis), rSweep, (enableCap == true) ? 1 : 0 };
                String method = "qv_beginSweepRevolve({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8});";
                m_log.AppendLine(String.Format(method, args));
            }
            Marshal.FreeHGlobal(ptrRPrimary);
            Marshal.FreeHGlobal(ptrRSecondary);
            Marshal.FreeHGlobal(ptrROrigin);
            Marshal.FreeHGlobal(ptrRevAxis);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Begins an extruded sweep along a vector, from an origin and a scale. Both points are
        /// copied and freed once the call returns.
        /// </summary>
        public unsafe void cs_qv_beginSweepExtrude(IntPtr hElem, DPoint3d vExtrusion, DPoint3d origin, double scale, [MarshalAs(UnmanagedType.U1)] bool enableCap)
        {
            IntPtr ptrVExtrusion = StructToPtr(vExtrusion);
            IntPtr ptrOrigin = StructToPtr(origin);
            qv_beginSweepExtrude((QvElem*)hElem, (DPoint3d*)ptrVExtrusion, (DPoint3d*)ptrOrigin, scale, (enableCap == true) ? 1 : 0);
            if (m_logOn)
            {
                object[] args = new object[] { hElem, ObjToStr(vExtrusion), ObjToStr(origin), scale, (enableCap == true) ? 1 : 0 };
                String method = "qv_beginSweepExtrude({0}, {1}, {2}, {3}, {4});";
                m_log.AppendLine(String.Format(method, args));
            }
            Marshal.FreeHGlobal(ptrVExtrusion);
            Marshal.FreeHGlobal(ptrOrigin);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Begins a projected sweep. Only the cap flag is passed, as 0 or 1.
        /// </summary>
        public unsafe void cs_qv_beginSweepProject(System.IntPtr hElem, [MarshalAs(UnmanagedType.U1)] bool enableCap)
        {
            qv_beginSweepProject((QvElem*)hElem, (enableCap == true) ? 1 : 0);
            if (m_logOn)
            {
                object[] args = new object[] { hElem, (enableCap == true) ? 1 : 0 };
                String method = "cs_qv_beginSweepProject({0}, {1});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Closes whichever sweep was begun on the element. The wrapper does not track which kind
        /// that was.
        /// </summary>
        public unsafe void cs_qv_endSweep(IntPtr hElem)
        {
            qv_endSweep((QvElem*)hElem);
            if (m_logOn)
            {
                object[] args = new object[] { hElem };
                String method = "qv_endSweep({0});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Opens a complex shape. The following adds and cs_qv_addDisconnect calls build it up, and
        /// cs_qv_endComplex closes it.
        /// </summary>
        public unsafe void cs_qv_beginComplexShape(System.IntPtr hElem, [MarshalAs(UnmanagedType.U1)] bool fill)
        {
            qv_beginComplexShape((QvElem*)hElem, (fill == true) ? 1 : 0);
            if (m_logOn)
            {
                object[] args = new object[] { hElem, (fill == true) ? 1 : 0 };
                String method = "qv_beginComplexShape({0}, {1});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Inserts a break between parts of the complex shape that is currently open.
        /// </summary>
        public unsafe void cs_qv_addDisconnect(System.IntPtr hElem)
        {
            qv_addDisconnect((QvElem*)hElem);
            if (m_logOn)
            {
                object[] args = new object[] { hElem };
                String method = "qv_addDisconnect({0});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Closes the complex shape opened on this element handle.
        /// </summary>
        public unsafe void cs_qv_endComplex(IntPtr hElem)
        {
            qv_endComplex((QvElem*)hElem);
            if (m_logOn)
            {
                object[] args = new object[] { hElem };
                String method = "qv_endComplex({0});";
                m_log.AppendLine(String.Format(method, args));
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Adds a glyph to a font. ttBuffer is passed through as a raw pointer without copying, so
        /// the caller owns that memory and must keep ttSize bytes valid during the call.
        /// </summary>
        public unsafe void cs_qv_addTTGlyphToFont(int fontID, UInt16 textCode, DPoint2d glyphOrg, int ttSize, System.IntPtr ttBuffer, long ascent, [MarshalAs(UnmanagedType.U1)] bool fill)
        {
            IntPtr ptrGlyphOrg = StructToPtr(glyphOrg);
            // ascent is cut from long to int, and fontID is widened to ulong.
            qv_addTTGlyphToFont((ulong)fontID, textCode, (DPoint2d*)ptrGlyphOrg, ttSize, (void*)ttBuffer, (int)ascent, (fill == true) ? 1 : 0);
            if (m_logOn)
            {
                object[] args = new object[] { fontID, textCode, ObjToStr(glyphOrg), ttSize, ttBuffer, ascent, (fill == true) ? 1 : 0 };
                String method = "qv_addTTGlyphToFont({0}, {1}, {2}, {3}, {4}, {5}, {6});";
                m_log.AppendLine(String.Format(method, args));
            }
            Marshal.FreeHGlobal(ptrGlyphOrg);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Adds an icon at an origin. The x-axis is optional, and a null value becomes a null
        /// pointer.
        /// </summary>
        public unsafe void cs_qv_addIcon(System.IntPtr hElem, int textureID, int highlightID, DPoint3d origin, DPoint3d? xAxis)
        {
            IntPtr ptrOrigin = StructToPtr(origin);
            // xAxis binds to the nullable StructToPtr overload, so an omitted axis costs no
            // allocation, and freeing it afterwards does nothing.
            IntPtr ptrXAxis = StructToPtr(xAxis);
            qv_addIcon((QvElem*)hElem, (ulong)textureID, (ulong)highlightID, (DPoint3d*)ptrOrigin, (DPoint3d*)ptrXAxis);
            if (m_logOn)
            {
                object[] args = new object[] { hElem, textureID, highlightID, origin, xAxis };
                String method = "qv_addIcon({0}, {1}, {2}, {3}, {4});";
                m_log.AppendLine(String.Format(method, args));
            }
            Marshal.FreeHGlobal(ptrOrigin);
            Marshal.FreeHGlobal(ptrXAxis);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Adds a cone between two centre points with two radii. Each of the four points is copied
        /// and freed once the call returns, and cap becomes 0 or 1.
        /// </summary>
        public unsafe void cs_qv_addCone(System.IntPtr hElem, DPoint3d primary, DPoint3d secondary, DPoint3d p0, DPoint3d p1, double r0, double r1, [MarshalAs(UnmanagedType.U1)] bool cap)
        {
            IntPtr ptrPrimary = StructToPtr(primary);
            IntPtr ptrSecondary = StructToPtr(secondary);
            IntPtr ptrP0 = StructToPtr(p0);
            IntPtr ptrP1 = StructToPtr(p1);
            qv_addCone((QvElem*)hElem, (DPoint3d*)ptrPrimary, (DPoint3d*)ptrSecondary, (DPoint3d*)ptrP0, (DPoint3d*)ptrP1, r0, r1, (cap == true) ? 1 : 0);
            if (m_logOn)
            {
                object[] args = new object[] { hElem, primary, secondary, p0, p1, r0, r1, (cap == true) ? 1 : 0 };
                String method = "qv_addCone({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7});";
                m_log.AppendLine(String.Format(method, args));
            }
            Marshal.FreeHGlobal(ptrPrimary);
            Marshal.FreeHGlobal(ptrSecondary);
            Marshal.FreeHGlobal(ptrP0);
            Marshal.FreeHGlobal(ptrP1);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Adds a torus from an ellipse description, a rotation description, an axis and a sweep.
        /// Seven points are copied, passed in the native order and freed together.
        /// </summary>
        public unsafe void cs_qv_addTorus(System.IntPtr hElem, DPoint3d ePrimary, DPoint3d eSecondary, DPoint3d eOrigin, double ePrimaryRadius, double eSecondaryRadius, DPoint3d rPrimary, DPoint3d rSecondary, DPoint3d rOrigin, double rPrimaryRadius, double rSecondaryRadius, DPoint3d revAxis, double rSweep, [MarshalAs(UnmanagedType.U1)] bool cap)
        {
            IntPtr ptrEPrimary = StructToPtr(ePrimary);
            IntPtr ptrESecondary = StructToPtr(eSecondary);
            IntPtr ptrEOrigin = StructToPtr(eOrigin);
            IntPtr ptrRPrimary = StructToPtr(rPrimary);
            IntPtr ptrRSecondary = StructToPtr(rSecondary);
            IntPtr ptrROrigin = StructToPtr(rOrigin);
            IntPtr ptrRevAxis = StructToPtr(revAxis);
            qv_addTorus((QvElem*)hElem, (DPoint3d*)ptrEPrimary, (DPoint3d*)ptrESecondary, (DPoint3d*)ptrEOrigin, ePrimaryRadius, eSecondaryRadius, (DPoint3d*)ptrRPrimary, (DPoint3d*)ptrRSecondary, (DPoint3d*)ptrROrigin, rPrimaryRadius, rSecondaryRadius, (DPoint3d*)ptrRevAxis, rSweep, (cap == true) ? 1 : 0);
            if (m_logOn)
            {
                object[] args = new object[] { hElem, ePrimary, eSecondary, eOrigin, ePrimaryRadius, eSecondaryRadius, rPrimary, rSecondary, rOrigin, rPrimaryRadius, rSecondaryRadius, revAxis, rSweep, (cap == true) ? 1 : 0 };
                String method = "qv_addTorus({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13});";
                m_log.AppendLine(String.Format(method, args));
            }
            Marshal.FreeHGlobal(ptrEPrimary);
            Marshal.FreeHGlobal(ptrESecondary);
            Marshal.FreeHGlobal(ptrEOrigin);
            Marshal.FreeHGlobal(ptrRPrimary);
            Marshal.FreeHGlobal(ptrRSecondary);
            Marshal.FreeHGlobal(ptrROrigin);
            Marshal.FreeHGlobal(ptrRevAxis);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Only the disposing branch does any work. Calling it with false releases nothing, since
        /// no cleanup runs outside ReleaseResources.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseResources();
            }
        }
        /// <summary>
        /// Public teardown. It runs the disposing path so the GDI objects are released and the log
        /// file is written.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime that no finalizer needs to run for this instance, since cleanup
            // has already happened.
            GC.SuppressFinalize(this);
        }
    }
}
