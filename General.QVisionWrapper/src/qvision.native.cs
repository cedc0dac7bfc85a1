using Bentley.GeometryNET;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace General.QVisionWrapper
{
    // The renderer's handle and value types as the native entry points take them. The handles are
    // opaque: only pointers to them cross, so they have no fields here.
    internal struct HWND__ { }
    internal struct HDC__ { }
    internal struct QvView { }
    internal struct QvCache { }
    internal struct QvElem { }
    internal struct QVMatSymb { }
    internal struct QVGradient { }
    internal struct QVrgb { }

    /// <summary>
    /// The entry points of the native renderer library and the array conversions the wrapper
    /// methods use.
    /// </summary>
    public unsafe partial class QVision
    {
        /// <summary>
        /// DllImport resolves this bare name with the platform's library search, adding the usual
        /// file extension, so every entry point below loads from the same library.
        /// </summary>
        private const string RendererLibrary = "QVision";

        /// <summary>
        /// Unmanaged copies of the arrays handed to the renderer. The wrapper methods pass them for
        /// the call and don't free them, so they are kept here and freed with the wrapper
        /// (ReleaseResources).
        /// </summary>
        private readonly List<IntPtr> m_arrays = new List<IntPtr>();

        /// <summary>
        /// Copies the values into unmanaged memory as a C array. A null array becomes a null
        /// pointer.
        /// </summary>
        int* ToIntArray(int[] values)
        {
            // A null array returns a null pointer without allocating anything, so nothing is added
            // to m_arrays and FreeArrays has nothing to release for it.
            if (values == null)
            {
                return null;
            }

            // The block size is in bytes: six ints take 6 × 4 = 24 bytes.
            IntPtr block = Marshal.AllocHGlobal(values.Length * sizeof(int));
            Marshal.Copy(values, 0, block, values.Length);
            // Recording the block is what lets FreeArrays release it later; the block is not freed
            // here because the native call that receives the pointer still has to read it.
            m_arrays.Add(block);
            // The pointer covers exactly values.Length ints, so the count handed to the native
            // call beside it must not be larger.
            return (int*)block;
        }

        double* ToDoubleArray(double[] values)
        {
            if (values == null)
            {
                return null;
            }

            // Eight bytes per value: three doubles take 24 bytes.
            IntPtr block = Marshal.AllocHGlobal(values.Length * sizeof(double));
            Marshal.Copy(values, 0, block, values.Length);
            m_arrays.Add(block);
            return (double*)block;
        }

        /// <summary>
        /// The null check must come first, because RowAfterRow reads values.Length and would throw
        /// on null; otherwise the flattened copy goes through the one-dimensional overload and is
        /// tracked in m_arrays.
        /// </summary>
        double* ToDoubleArray(double[,] values)
        {
            return values == null ? null : ToDoubleArray(RowAfterRow(values));
        }

        /// <summary>
        /// A null matrix gives the text "NULL"; otherwise the matrix is flattened row after row
        /// first, so the text lists its values in the order the renderer receives them.
        /// </summary>
        private String ArrayToStr(double[,] values)
        {
            return values == null ? "NULL" : ArrayToStr(RowAfterRow(values));
        }

        /// <summary>
        /// A matrix as a C two-dimensional array lays it out: row after row.
        /// </summary>
        private static double[] RowAfterRow(double[,] values)
        {
            // Length of a two-dimensional array counts every element, rows times columns: a 2×3
            // matrix gives six slots.
            double[] rows = new double[values.Length];
            // Buffer.BlockCopy counts bytes, hence the factor sizeof(double); .NET stores a
            // rectangular array row-major, so element [r, c] lands at r × columns + c, and [1, 2]
            // of a 2×3 matrix goes to slot 5.
            Buffer.BlockCopy(values, 0, rows, 0, values.Length * sizeof(double));
            return rows;
        }

        /// <summary>
        /// Every pointer handed out by the conversion helpers becomes invalid here, so no native
        /// call may still be reading those arrays when this runs.
        /// </summary>
        private void FreeArrays()
        {
            foreach (IntPtr block in m_arrays)
            {
                Marshal.FreeHGlobal(block);
            }
            // Emptying the list keeps a second call from freeing the same blocks twice.
            m_arrays.Clear();
        }

        /// <summary>
        /// The int results of these entry points are renderer status values, which CsQvStatus
        /// describes, with 0 meaning success.
        /// </summary>
        [DllImport(RendererLibrary)]
        extern static int qv_init(HWND__* hwnd, uint modeFlag);

        /// <summary>
        /// Pointer parameters like these must point at memory that does not move during the call:
        /// stack locals, pinned data, or blocks from the helpers above.
        /// </summary>
        [DllImport(RendererLibrary)]
        extern static int qv_assignDC(QvView* hView, HDC__* hdc, DPoint2d* clientExtent, DPoint2d* viewOrigin, DPoint2d* viewExtent, QVrgb* bgColor);

        /// <summary>
        /// sbyte* is a C char pointer, so the text must arrive as null-terminated 8-bit bytes
        /// rather than as a .NET string.
        /// </summary>
        [DllImport(RendererLibrary)]
        extern static void qv_log(sbyte* szFormat);

        /// <summary>
        /// Integer flags such as enableSearchIndex are C booleans: 0 is false and any other value
        /// is true.
        /// </summary>
        [DllImport(RendererLibrary)]
        extern static QvCache* qv_createCache(int enableSearchIndex);

        [DllImport(RendererLibrary)]
        extern static void qv_resetCache(QvCache* hCache);

        /// <summary>
        /// The returned handle is what the qv_add*, qv_setElemMatSymb and qv_highlightElement calls
        /// take as hElem.
        /// </summary>
        [DllImport(RendererLibrary)]
        extern static QvElem* qv_beginElement(QvCache* hCache, UInt64 elemID, DMatrix4d* transform);

        [DllImport(RendererLibrary)]
        extern static int qv_endElement(QvElem* hElem);

        [DllImport(RendererLibrary)]
        extern static QVMatSymb* qv_defineMatSymb(uint lineColor, uint fillColor, int rasterWidth, uint rasterPat);

        [DllImport(RendererLibrary)]
        extern static QVMatSymb* qv_defineFullMatSymb(uint lineColor, uint fillColor, int rasterWidth, uint rasterPat, double trueWidthStart, double trueWidthEnd, int viewAligned, QVGradient* hGradient, UInt64 extSymbID, UInt64 rendMatID);

        [DllImport(RendererLibrary)]
        extern static void qv_setElemMatSymb(QvElem* hElem, QVMatSymb* hMatSymb);

        [DllImport(RendererLibrary)]
        extern static void qv_addBSpline(QvElem* hElem, int order, int closed, int numPoles, int numKnots, DPoint3d* poles, double* weights, int weightedPoles, double* knots);

        [DllImport(RendererLibrary)]
        extern static void qv_beginBSplineSurface(QvElem* hElem);

        [DllImport(RendererLibrary)]
        extern static void qv_addBSplineSurface(QvElem* hElem, int uOrder, int vOrder, int uClosed, int vClosed, int uNumPoles, int vNumPoles, int uNumKnots, int vNumKnots, double* uKnots, double* vKnots, int invertBoundary);

        /// <summary>
        /// Each row passes only poles and weights; the knot vectors for both directions are passed
        /// once, in qv_addBSplineSurface.
        /// </summary>
        [DllImport(RendererLibrary)]
        extern static void qv_addBSplineRow(QvElem* hElem, DPoint3d* poles, double* weights, int weightedPoles);

        [DllImport(RendererLibrary)]
        extern static void qv_endBSplineSurface(QvElem* hElem);

        [DllImport(RendererLibrary)]
        extern static void qv_addCircle(QvElem* hElem, DPoint3d* origin, DPoint3d* normal, double r, int fill);

        [DllImport(RendererLibrary)]
        extern static void qv_addShape(QvElem* hElem, int numVerts, DPoint3d* verts, int fill);

        /// <summary>
        /// The index array can come from ToIntArray; numIndices and numVerts must agree with the
        /// lengths of the arrays passed beside them.
        /// </summary>
        [DllImport(RendererLibrary)]
        extern static void qv_addPolys(QvElem* hElem, int polySize, int numIndices, int* index, int numVerts, DPoint3d* verts, DPoint3d* norms, DPoint2d* txtrUV, QVrgb* colors);

        [DllImport(RendererLibrary)]
        extern static void qv_addIndexedPolys(QvElem* hElem, int polySize, int numIndices, int* vertIndex, int* normIndex, int* uvColorIndex, DPoint3d* verts, DPoint3d* norms, DPoint2d* txtrUV, QVrgb* colors, int fill);

        /// <summary>
        /// Textures are named by a UInt64 id, the same type qv_haveTexture and qv_deleteTexture
        /// take.
        /// </summary>
        [DllImport(RendererLibrary)]
        extern static void qv_addIlluminatedTriMesh(QvElem* hElem, int numIndices, int* pointIndex, int* colorIndex, int* uvIndex, DPoint3d* points, QVrgb* colors, DPoint2d* txtrUV, UInt64 textureID);

        [DllImport(RendererLibrary)]
        extern static void qv_addPoints(QvElem* hElem, int numPoints, DPoint3d* points, byte* rgb);

        [DllImport(RendererLibrary)]
        extern static void qv_addLineStrip(QvElem* hElem, int numVerts, DPoint3d* verts);

        [DllImport(RendererLibrary)]
        extern static void qv_beginSweepRevolve(QvElem* hElem, DPoint3d* rPrimary, DPoint3d* rSecondary, DPoint3d* rOrigin, double rPrimaryRadius, double rSecondaryRadius, DPoint3d* revAxis, double rSweep, int enableCap);

        [DllImport(RendererLibrary)]
        extern static void qv_beginSweepExtrude(QvElem* hElem, DPoint3d* vExtrusion, DPoint3d* origin, double scale, int enableCap);

        [DllImport(RendererLibrary)]
        extern static void qv_beginSweepProject(QvElem* hElem, int enableCap);

        [DllImport(RendererLibrary)]
        extern static void qv_endSweep(QvElem* hElem);

        [DllImport(RendererLibrary)]
        extern static void qv_beginComplexShape(QvElem* hElem, int fill);

        [DllImport(RendererLibrary)]
        extern static void qv_addDisconnect(QvElem* hElem);

        [DllImport(RendererLibrary)]
        extern static void qv_endComplex(QvElem* hElem);

        /// <summary>
        /// ttBuffer is untyped, so ttSize is the only way the native side knows how far to read.
        /// </summary>
        [DllImport(RendererLibrary)]
        extern static void qv_addTTGlyphToFont(UInt64 fontID, UInt16 textCode, DPoint2d* glyphOrg, int ttSize, void* ttBuffer, int ascent, int fill);

        [DllImport(RendererLibrary)]
        extern static void qv_addIcon(QvElem* hElem, UInt64 textureID, UInt64 highlightID, DPoint3d* origin, DPoint3d* xAxis);

        [DllImport(RendererLibrary)]
        extern static void qv_addCone(QvElem* hElem, DPoint3d* primary, DPoint3d* secondary, DPoint3d* p0, DPoint3d* p1, double r0, double r1, int cap);

        [DllImport(RendererLibrary)]
        extern static void qv_addTorus(QvElem* hElem, DPoint3d* ePrimary, DPoint3d* eSecondary, DPoint3d* eOrigin, double ePrimaryRadius, double eSecondaryRadius, DPoint3d* rPrimary, DPoint3d* rSecondary, DPoint3d* rOrigin, double rPrimaryRadius, double rSecondaryRadius, DPoint3d* revAxis, double rSweep, int cap);

        [DllImport(RendererLibrary)]
        extern static int qv_highlightElement(QvElem* hElem, int enable);

        [DllImport(RendererLibrary)]
        extern static QvView* qv_createView();

        [DllImport(RendererLibrary)]
        extern static void qv_selectMainList(QvView* hView);

        [DllImport(RendererLibrary)]
        extern static void qv_setViewAttributes(QvView* hView, uint attrFlags);

        [DllImport(RendererLibrary)]
        extern static void qv_assignElementToView(QvView* hView, QvElem* hElem, int viewMode);

        [DllImport(RendererLibrary)]
        extern static void qv_resetView(QvView* hView);

        [DllImport(RendererLibrary)]
        extern static void qv_popAll(QvView* hView);

        [DllImport(RendererLibrary)]
        extern static void qv_deleteAll();

        [DllImport(RendererLibrary)]
        extern static int qv_pushTransClip(QvView* hView, UInt64 tClipID);

        [DllImport(RendererLibrary)]
        extern static void qv_defineTransClip(QvView* hView, UInt64 tClipID, int viewRelative, DMatrix4d* mtx, double zDepth, int reserved);

        [DllImport(RendererLibrary)]
        extern static void qv_popTransClip(QvView* hView);

        [DllImport(RendererLibrary)]
        extern static int qv_highlightTransClip(QvView* hView, UInt64 tClipID, int enable);

        [DllImport(RendererLibrary)]
        extern static void qv_setViewMatSymb(QvView* hView, QVMatSymb* hMatSymb, UInt32 multiMatIndex);

        [DllImport(RendererLibrary)]
        extern static void qv_setMonochromeStyle(QvView* hView, int allViewlets, uint monoColor, UInt64 rendMatID);

        [DllImport(RendererLibrary)]
        extern static void qv_setEdgeOverrides(QvView* hView, int allViewlets, QVMatSymb* hMatSymbVisible, UInt32 overridesVisible, QVMatSymb* hMatSymbHidden, UInt32 overridesHidden, UInt32 edgeModeFlags);

        [DllImport(RendererLibrary)]
        extern static void qv_setEdgeOverride(QvView* hView, int allViewlets, QVMatSymb* hMatSymbEdge, uint overrideFlags, uint edgeModeFlags);

        [DllImport(RendererLibrary)]
        extern static void qv_setHighlightOverride(QvView* hView, QVMatSymb* hMatSymbHLOver, uint overrideFlags, uint hlModeFlags);

        [DllImport(RendererLibrary)]
        extern static void qv_defineBGColor(QvView* hView, QVrgb* bgColor);

        /// <summary>
        /// perspectiveFlag follows the same C-boolean rule as the other int flags.
        /// </summary>
        [DllImport(RendererLibrary)]
        extern static int qv_defineCamera(QvView* hView, DPoint3d* pos, DPoint3d* dir, DPoint3d* up, double frustumLeft, double frustumRight, double frustumBottom, double frustumTop, double frustumNear, double frustumFar, double focalLength, int perspectiveFlag);

        [DllImport(RendererLibrary)]
        extern static int qv_defineFrustum(QvView* hView, DPoint3d* farLowerLeft, DPoint3d* farLowerRight, DPoint3d* farUpperLeft, DPoint3d* nearLowerLeft, double scale);

        [DllImport(RendererLibrary)]
        extern static void qv_viewWireframe(QvView* hView, int allViewlets, uint flags);

        [DllImport(RendererLibrary)]
        extern static void qv_viewRasterHLine(QvView* hView, int allViewlets, uint flags);

        [DllImport(RendererLibrary)]
        extern static void qv_viewPhong(QvView* hView, int allViewlets, uint flags);

        [DllImport(RendererLibrary)]
        extern static void qv_viewSmooth(QvView* hView, int allViewlets, uint flags);

        [DllImport(RendererLibrary)]
        extern static void qv_shareAlpha(QvView* hView, int updateLayeredWindow);

        [DllImport(RendererLibrary)]
        extern static void qv_bookmark(QvView* hView, int allViewlets, int on);

        [DllImport(RendererLibrary)]
        extern static int qv_paintFrame(QvView* hView, int selectMask, DPoint2d* origin, DPoint2d* extent);

        [DllImport(RendererLibrary)]
        extern static int qvi_beginPaintCapture(QvView* hView);

        [DllImport(RendererLibrary)]
        extern static int qvi_beginPaint(QvView* hView, int selectMask, DPoint2d* origin, DPoint2d* extent, int erase);

        [DllImport(RendererLibrary)]
        extern static void qvi_displayElement(QvView* hView, QvElem* hElem);

        [DllImport(RendererLibrary)]
        extern static void qvi_showTransparent(QvView* hView);

        [DllImport(RendererLibrary)]
        extern static int qvi_endPaint(QvView* hView);

        [DllImport(RendererLibrary)]
        extern static void qv_addAmbientLight(QvView* hView, QVrgb* color);

        [DllImport(RendererLibrary)]
        extern static void qv_addFlashLight(QvView* hView, QVrgb* color);

        [DllImport(RendererLibrary)]
        extern static void qv_addSolarLight(QvView* hView, QVrgb* color, DPoint3d* dir);

        [DllImport(RendererLibrary)]
        extern static void qv_addDAttenuatedLight(QvView* hView, QVrgb* color, int castShadows, DPoint3d* origin, DPoint3d* dir, double outerConeAngle, double innerConeAngle, double attenuationDist);

        [DllImport(RendererLibrary)]
        extern static void qv_deleteLights(QvView* hView);

        [DllImport(RendererLibrary)]
        extern static void qv_defineRenderDefaults(QVrgb* diffuseColor, QVrgb* specularColor, double diffuse, double ambient, double specularExponent, double reflect, double transmit, double specular, double refract);

        /// <summary>
        /// The name must be a null-terminated 8-bit string; rendMatID is the key that
        /// qv_deleteRenderMaterial and qv_defineTextureMapping use for the same material.
        /// </summary>
        [DllImport(RendererLibrary)]
        extern static void qv_defineFullRenderMaterial(UInt64 rendMatID, QVrgb* diffuseColor, QVrgb* specularColor, QVrgb* emissiveColor, double diffuse, double ambient, double specularExponent, double reflect, double transmit, double specular, double refract, sbyte* name, uint flags);

        [DllImport(RendererLibrary)]
        extern static void qv_deleteRenderMaterial(UInt64 rendMatID);

        [DllImport(RendererLibrary)]
        extern static void qv_defineTextureMapping(UInt64 rendMatID, UInt64 textureID, double textureWeight, double* textureMat2x3, int mappingMode, int worldMapping, DPoint3d* tBasisX, DPoint3d* tBasisY, DPoint3d* tBasisZ, DPoint3d* tBasisOrg, DPoint3d* tBasisScale);

        [DllImport(RendererLibrary)]
        extern static int qv_haveTexture(UInt64 textureID);

        [DllImport(RendererLibrary)]
        extern static void qv_deleteTexture(UInt64 textureID);
    }
}
