/* Stand-in for the native 3-D renderer library that 044 (General.QVisionWrapper) calls. The
   renderer can't be had here: this library exports the entry points the wrapper calls, answers
   success, hands out new handles, and draws nothing. */
#include <stdlib.h>

typedef struct { double x, y; } DPoint2d;
typedef struct { double x, y, z; } DPoint3d;
typedef struct { double coff[4][4]; } DMatrix4d;
typedef struct { unsigned char red, green, blue; } QVrgb;
typedef struct QvHandle { int kind; } QvHandle;
typedef QvHandle QvView, QvCache, QvElem, QVMatSymb, QVGradient;
typedef unsigned long long QvId;

enum { QV_SUCCESS = 0 };
enum { VIEW = 1, CACHE, ELEMENT, MATSYMB };

static QvHandle *newHandle(int kind)
{
    QvHandle *handle = calloc(1, sizeof(QvHandle));
    if (handle)
        handle->kind = kind;
    return handle;
}

int qv_init(void *hwnd, unsigned int modeFlag) { return QV_SUCCESS; }
int qv_assignDC(QvView *hView, void *hdc, DPoint2d *clientExtent, DPoint2d *viewOrigin, DPoint2d *viewExtent, QVrgb *bgColor) { return QV_SUCCESS; }
void qv_log(const char *szFormat) {}
QvCache *qv_createCache(int enableSearchIndex) { return newHandle(CACHE); }
void qv_resetCache(QvCache *hCache) {}
QvElem *qv_beginElement(QvCache *hCache, QvId elemID, DMatrix4d *transform) { return newHandle(ELEMENT); }
int qv_endElement(QvElem *hElem) { return 1; }
QVMatSymb *qv_defineMatSymb(unsigned int lineColor, unsigned int fillColor, int rasterWidth, unsigned int rasterPat) { return newHandle(MATSYMB); }
QVMatSymb *qv_defineFullMatSymb(unsigned int lineColor, unsigned int fillColor, int rasterWidth, unsigned int rasterPat, double trueWidthStart, double trueWidthEnd, int viewAligned, QVGradient *hGradient, QvId extSymbID, QvId rendMatID) { return newHandle(MATSYMB); }
void qv_setElemMatSymb(QvElem *hElem, QVMatSymb *hMatSymb) {}
void qv_addBSpline(QvElem *hElem, int order, int closed, int numPoles, int numKnots, DPoint3d *poles, double *weights, int weightedPoles, double *knots) {}
void qv_beginBSplineSurface(QvElem *hElem) {}
void qv_addBSplineSurface(QvElem *hElem, int uOrder, int vOrder, int uClosed, int vClosed, int uNumPoles, int vNumPoles, int uNumKnots, int vNumKnots, double *uKnots, double *vKnots, int invertBoundary) {}
void qv_addBSplineRow(QvElem *hElem, DPoint3d *poles, double *weights, int weightedPoles) {}
void qv_endBSplineSurface(QvElem *hElem) {}
void qv_addCircle(QvElem *hElem, DPoint3d *origin, DPoint3d *normal, double r, int fill) {}
void qv_addShape(QvElem *hElem, int numVerts, DPoint3d *verts, int fill) {}
void qv_addPolys(QvElem *hElem, int polySize, int numIndices, int *index, int numVerts, DPoint3d *verts, DPoint3d *norms, DPoint2d *txtrUV, QVrgb *colors) {}
void qv_addIndexedPolys(QvElem *hElem, int polySize, int numIndices, int *vertIndex, int *normIndex, int *uvColorIndex, DPoint3d *verts, DPoint3d *norms, DPoint2d *txtrUV, QVrgb *colors, int fill) {}
void qv_addIlluminatedTriMesh(QvElem *hElem, int numIndices, int *pointIndex, int *colorIndex, int *uvIndex, DPoint3d *points, QVrgb *colors, DPoint2d *txtrUV, QvId textureID) {}
void qv_addPoints(QvElem *hElem, int numPoints, DPoint3d *points, unsigned char *rgb) {}
void qv_addLineStrip(QvElem *hElem, int numVerts, DPoint3d *verts) {}
void qv_beginSweepRevolve(QvElem *hElem, DPoint3d *rPrimary, DPoint3d *rSecondary, DPoint3d *rOrigin, double rPrimaryRadius, double rSecondaryRadius, DPoint3d *revAxis, double rSweep, int enableCap) {}
void qv_beginSweepExtrude(QvElem *hElem, DPoint3d *vExtrusion, DPoint3d *origin, double scale, int enableCap) {}
void qv_beginSweepProject(QvElem *hElem, int enableCap) {}
void qv_endSweep(QvElem *hElem) {}
void qv_beginComplexShape(QvElem *hElem, int fill) {}
void qv_addDisconnect(QvElem *hElem) {}
void qv_endComplex(QvElem *hElem) {}
void qv_addTTGlyphToFont(QvId fontID, unsigned short textCode, DPoint2d *glyphOrg, int ttSize, void *ttBuffer, int ascent, int fill) {}
void qv_addIcon(QvElem *hElem, QvId textureID, QvId highlightID, DPoint3d *origin, DPoint3d *xAxis) {}
void qv_addCone(QvElem *hElem, DPoint3d *primary, DPoint3d *secondary, DPoint3d *p0, DPoint3d *p1, double r0, double r1, int cap) {}
void qv_addTorus(QvElem *hElem, DPoint3d *ePrimary, DPoint3d *eSecondary, DPoint3d *eOrigin, double ePrimaryRadius, double eSecondaryRadius, DPoint3d *rPrimary, DPoint3d *rSecondary, DPoint3d *rOrigin, double rPrimaryRadius, double rSecondaryRadius, DPoint3d *revAxis, double rSweep, int cap) {}
int qv_highlightElement(QvElem *hElem, int enable) { return 1; }
QvView *qv_createView(void) { return newHandle(VIEW); }
void qv_selectMainList(QvView *hView) {}
void qv_setViewAttributes(QvView *hView, unsigned int attrFlags) {}
void qv_assignElementToView(QvView *hView, QvElem *hElem, int viewMode) {}
void qv_resetView(QvView *hView) {}
void qv_popAll(QvView *hView) {}
void qv_deleteAll(void) {}
int qv_pushTransClip(QvView *hView, QvId tClipID) { return 1; }
void qv_defineTransClip(QvView *hView, QvId tClipID, int viewRelative, DMatrix4d *mtx, double zDepth, int reserved) {}
void qv_popTransClip(QvView *hView) {}
int qv_highlightTransClip(QvView *hView, QvId tClipID, int enable) { return 1; }
void qv_setViewMatSymb(QvView *hView, QVMatSymb *hMatSymb, unsigned int multiMatIndex) {}
void qv_setMonochromeStyle(QvView *hView, int allViewlets, unsigned int monoColor, QvId rendMatID) {}
void qv_setEdgeOverrides(QvView *hView, int allViewlets, QVMatSymb *hMatSymbVisible, unsigned int overridesVisible, QVMatSymb *hMatSymbHidden, unsigned int overridesHidden, unsigned int edgeModeFlags) {}
void qv_setEdgeOverride(QvView *hView, int allViewlets, QVMatSymb *hMatSymbEdge, unsigned int overrideFlags, unsigned int edgeModeFlags) {}
void qv_setHighlightOverride(QvView *hView, QVMatSymb *hMatSymbHLOver, unsigned int overrideFlags, unsigned int hlModeFlags) {}
void qv_defineBGColor(QvView *hView, QVrgb *bgColor) {}
int qv_defineCamera(QvView *hView, DPoint3d *pos, DPoint3d *dir, DPoint3d *up, double frustumLeft, double frustumRight, double frustumBottom, double frustumTop, double frustumNear, double frustumFar, double focalLength, int perspectiveFlag) { return QV_SUCCESS; }
int qv_defineFrustum(QvView *hView, DPoint3d *farLowerLeft, DPoint3d *farLowerRight, DPoint3d *farUpperLeft, DPoint3d *nearLowerLeft, double scale) { return QV_SUCCESS; }
void qv_viewWireframe(QvView *hView, int allViewlets, unsigned int flags) {}
void qv_viewRasterHLine(QvView *hView, int allViewlets, unsigned int flags) {}
void qv_viewPhong(QvView *hView, int allViewlets, unsigned int flags) {}
void qv_viewSmooth(QvView *hView, int allViewlets, unsigned int flags) {}
void qv_shareAlpha(QvView *hView, int updateLayeredWindow) {}
void qv_bookmark(QvView *hView, int allViewlets, int on) {}
int qv_paintFrame(QvView *hView, int selectMask, DPoint2d *origin, DPoint2d *extent) { return QV_SUCCESS; }
int qvi_beginPaintCapture(QvView *hView) { return QV_SUCCESS; }
int qvi_beginPaint(QvView *hView, int selectMask, DPoint2d *origin, DPoint2d *extent, int erase) { return QV_SUCCESS; }
void qvi_displayElement(QvView *hView, QvElem *hElem) {}
void qvi_showTransparent(QvView *hView) {}
int qvi_endPaint(QvView *hView) { return QV_SUCCESS; }
void qv_addAmbientLight(QvView *hView, QVrgb *color) {}
void qv_addFlashLight(QvView *hView, QVrgb *color) {}
void qv_addSolarLight(QvView *hView, QVrgb *color, DPoint3d *dir) {}
void qv_addDAttenuatedLight(QvView *hView, QVrgb *color, int castShadows, DPoint3d *origin, DPoint3d *dir, double outerConeAngle, double innerConeAngle, double attenuationDist) {}
void qv_deleteLights(QvView *hView) {}
void qv_defineRenderDefaults(QVrgb *diffuseColor, QVrgb *specularColor, double diffuse, double ambient, double specularExponent, double reflect, double transmit, double specular, double refract) {}
void qv_defineFullRenderMaterial(QvId rendMatID, QVrgb *diffuseColor, QVrgb *specularColor, QVrgb *emissiveColor, double diffuse, double ambient, double specularExponent, double reflect, double transmit, double specular, double refract, const char *name, unsigned int flags) {}
void qv_deleteRenderMaterial(QvId rendMatID) {}
void qv_defineTextureMapping(QvId rendMatID, QvId textureID, double textureWeight, double *textureMat2x3, int mappingMode, int worldMapping, DPoint3d *tBasisX, DPoint3d *tBasisY, DPoint3d *tBasisZ, DPoint3d *tBasisOrg, DPoint3d *tBasisScale) {}
/* No entry point loads a texture, so the stand-in holds none. */
int qv_haveTexture(QvId textureID) { return 0; }
void qv_deleteTexture(QvId textureID) {}
