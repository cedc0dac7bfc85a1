#region Usings Directives

using System.Collections.Generic;

using Bentley.GeometryNET;

#endregion

namespace General.Core.Drawing
{
    /// <summary>
    /// Define las operaciones básicas de dibujado vectorial
    /// </summary>
    public interface IDrawingCore
    {
        #region Global Display Methods

        /// <summary>
        /// Establece límites fundamentales
        /// </summary>
        /// <param name="maxLimits"></param>
        /// <param name="minLimits"></param>
        void SetLimits(DVector3d maxLimits, DVector3d minLimits);

        /// <summary>
        /// Saves the current drawing attributes; each PushAttrib needs a later PopAttrib.
        /// </summary>
        void PushAttrib();

        void PopAttrib();

        /// <summary>
        /// Inicia un identificador unico para las líneas que serán dibujadas
        /// </summary>
        /// <param name="obj"></param>
        void BeginID(object obj);

        /// <summary>
        /// Ends the id opened by BeginID. Keep the two calls paired around the shapes that id
        /// should tag.
        /// </summary>
        void EndID();

        /// <summary>
        /// Font for later text; TextStyle holds the same color and size pair.
        /// </summary>
        void SetFont(RGBAColor color, double size);

        void SetMaterial(RGBAColor color);

        /// <summary>
        /// Each SetMaterial overload sets the material used by later draw calls. Wrap the calls in
        /// PushAttrib and PopAttrib to get the previous material back.
        /// </summary>
        void SetMaterial(RGBAColor lineColor, RGBAColor fillColor, int penSize = 1, LineStyles lineStyle = LineStyles.Solid);

        void SetMaterial(TextureType texture, MappingMode mappingMode, double scale, RGBAColor lineColor);

        /// <summary>
        /// Alpha is a byte from 0 to 255, passed separately from the line color.
        /// </summary>
        void SetMaterial(TextureType texture, MappingMode mappingMode, double scale, byte alpha, RGBAColor lineColor);

        void SetMaterial(MaterialTypes type);

        void SetMaterial(MaterialTypes type, byte alpha, RGBAColor lineColor);

        /// <summary>
        /// Texels hold the image for an xSize by ySize grid; for example, 16 by 16 gives 256
        /// texels.
        /// </summary>
        void AddBitmap(string name, int xSize, int ySize, byte[] texels);

        /// <summary>
        /// Lets callers skip adding a bitmap name that is already present.
        /// </summary>
        bool HasBitmap(string name);

        /// <summary>
        /// A block is built through its own calls and drawn later with DrawBlock.
        /// </summary>
        IBlock CreateBlock();

        /// <summary>
        /// Each PushMatrix must be matched by PopMatrix, or later geometry inherits the transform.
        /// </summary>
        void PushMatrix();

        void PopMatrix();

        /// <summary>
        /// Library free matrix translation operation.
        /// </summary>
        /// <param name="point"></param>
        void Translate(DPoint3d point);

        /// <summary>
        /// Aplica una rotación sobre un vector cualquiera.
        /// </summary>
        /// <param name="vector">Vector de aplicación de la rotación.</param>
        /// <param name="angleDeg">Ángulo de rotación en grados.</param>
        void Rotate(DVector3d vector, double angleDeg);

        /// <summary>
        /// Aplica rotación sobre el eje X.
        /// </summary>
        /// <param name="angleDeg">Ángulo de rotación en grados.</param>
        void RotateAboutX(double angleDeg);

        /// <summary>
        /// Aplica rotación sobre el eje Y.
        /// </summary>
        /// <param name="angleDeg">Ángulo de rotación en grados.</param>
        void RotateAboutY(double angleDeg);

        /// <summary>
        /// The angle is in degrees, like the other rotation calls.
        /// </summary>
        void RotateAboutZ(double angleDeg);

        /// <summary>
        /// Escala no uniforme
        /// </summary>
        /// <param name="values"></param>
        void Scale(DPoint3d values);

        /// <summary>
        /// Escala uniforme
        /// </summary>
        /// <param name="value"></param>
        void Scale(double value);

        /// <summary>
        /// Draws a bitmap added earlier under the same name with AddBitmap.
        /// </summary>
        void DrawBitmap(string name, DPoint3d point);

        /// <summary>
        /// Draws a block obtained from CreateBlock.
        /// </summary>
        void DrawBlock(IBlock block);
        
        void DrawBlock(IBlock block, double sizeDIU, bool enableRotation);

        /// <summary>
        /// Library free conic drawing operation.
        /// </summary>
        /// <param name="radius"></param>
        /// <param name="center"></param>
        /// <param name="normal"></param>
        void DrawCircle(double radius, DPoint3d center, DVector3d normal);

        /// <summary>
        /// The profiles are 2D; startPoint, endPoint and direction place them in space.
        /// </summary>
        void DrawExtrudedComplexShape(IReadOnlyList<IReadOnlyList<DPoint2d>> crossSections, 
                                      IReadOnlyList<IReadOnlyList<DPoint2d>> openings,
                                      DPoint3d startPoint,
                                      DPoint3d endPoint, 
                                      DVector2d delta, 
                                      DVector3d direction, 
                                      double scale, 
                                      bool enableCap);

        /// <summary>
        /// The outlines are already 3D and are extruded along one vector, so no start or end point
        /// is needed.
        /// </summary>
        void DrawExtrudedComplexShape(IReadOnlyList<IReadOnlyList<DPoint3d>> edgePoints,
                                      IReadOnlyList<IReadOnlyList<DPoint3d>> openings, 
                                      DVector3d extrusion);

        /// <summary>
        /// Same as the previous overload, but circular openings are passed as Circle3d instead of
        /// polygons.
        /// </summary>
        void DrawExtrudedComplexShape(IReadOnlyList<IReadOnlyList<DPoint3d>> edgePoints,
                                      IReadOnlyList<IReadOnlyList<DPoint3d>> polyOpenings,
                                      IReadOnlyList<Circle3d> circleOpenings,
                                      DVector3d extrusion);

        void DrawExtrudedShape(IReadOnlyList<DPoint2d> crossSection,
                               DPoint3d startPoint,
                               DPoint3d endPoint,
                               DVector2d delta,
                               DVector3d direction,
                               double scale,
                               bool enableCap);

        /// <summary>
        /// Dibuja una línea
        /// </summary>
        /// <param name="points"></param>

        void DrawLines(IReadOnlyList<DPoint3d> points);

        /// <summary>
        /// Muestra un par de cuadros
        /// </summary>
        /// <param name="points"></param>
        void DrawPoints(IReadOnlyList<DPoint3d> points);

        /// <summary>
        /// Library free tessellated shape drawing operation.
        /// </summary>
        /// <param name="points"></param>
        void DrawShape(IReadOnlyList<DPoint3d> points);

        /// <summary>
        /// Library free tessellated shape with borders drawing operation.
        /// </summary>
        /// <param name="points"></param>
        /// <param name="borders"></param>
        void DrawShape(IReadOnlyList<DPoint3d> points, IReadOnlyList<bool> borders);

        /// <summary>
        /// Library free tessellated complex shape drawing operation.
        /// </summary>
        /// <param name="points"></param>
        /// <param name="openings"></param>
        void DrawComplexShape(IReadOnlyList<DPoint3d> points, IReadOnlyList<IReadOnlyList<DPoint3d>> openings = null);

        /// <summary>
        /// Takes circular openings as Circle3d alongside the polygon openings.
        /// </summary>
        void DrawComplexShape(IReadOnlyList<DPoint3d> points,
                              IReadOnlyList<IReadOnlyList<DPoint3d>> polyOpenings,
                              IReadOnlyList<Circle3d> circleOpenings);
        

        /// <summary>
        /// Library free tessellated complex shape drawing operation.
        /// </summary>
        /// <param name="borders"></param>
        /// <param name="openings"></param>
        void DrawComplexShape(IReadOnlyList<IReadOnlyList<DPoint3d>> borders, IReadOnlyList<IReadOnlyList<DPoint3d>> openings);

        /// <summary>
        /// Unlike DrawCircle, this takes no normal, because a sphere has no orientation.
        /// </summary>
        void DrawSphere(double radius, DPoint3d center);

        /// <summary>
        /// Library free cone drawing operation.
        /// </summary>
        /// <param name="r0"></param>
        /// <param name="r1"></param>
        /// <param name="startPoint"></param>
        /// <param name="endPoint"></param>
        /// <param name="delta"></param>
        /// <param name="enableCap"></param>
        void DrawCone(double r0, 
                      double r1, 
                      DPoint3d startPoint,
                      DPoint3d endPoint, 
                      DVector2d delta, 
                      bool enableCap);

        /// <summary>
        /// Library free revolved ellipse drawing operation.
        /// </summary>
        /// <param name="radiusX"></param>
        /// <param name="radiusY"></param>
        /// <param name="center"></param>
        /// <param name="normal"></param>
        void DrawSpheroid(double radiusX, double radiusY, DPoint3d center, DVector3d normal);

        /// <summary>
        /// Library free spheroidal dome drawing operation.
        /// </summary>
        /// <param name="radius"></param>
        /// <param name="height"></param>
        /// <param name="center"></param>
        /// <param name="normal"></param>
        void DrawDome(double radius, double height, DPoint3d center, DVector3d normal);

        /// <summary>
        /// Library free ellipsoidal dome drawing operation.
        /// </summary>
        /// <param name="radiusX"></param>
        /// <param name="radiusY"></param>
        /// <param name="height"></param>
        /// <param name="center"></param>
        /// <param name="normal"></param>
        void DrawEllipsoidalDome(double radiusX,
                                 double radiusY,
                                 double height,
                                 DPoint3d center,
                                 DVector3d normal);

        /// <summary>
        /// Library free torus drawing operation.
        /// </summary>
        /// <param name="rRadiusX"></param>
        /// <param name="rRadiusY"></param>
        /// <param name="eRadiusX"></param>
        /// <param name="eRadiusZ"></param>
        /// <param name="center"></param>
        /// <param name="normal"></param>
        void DrawTorus(double rRadiusX, 
                       double rRadiusY, 
                       double eRadiusX, 
                       double eRadiusZ, 
                       DPoint3d center, 
                       DVector3d normal);

        /// <summary>
        /// Library free torus drawing operation.
        /// </summary>
        /// <param name="rRadius"></param>
        /// <param name="eRadius"></param>
        /// <param name="center"></param>
        /// <param name="normal"></param>
        void DrawTorus(double rRadius,
                       double eRadius,
                       DPoint3d center,
                       DVector3d normal);

        /// <summary>
        /// Library free tube drawing operation.
        /// </summary>
        /// <param name="radius"></param>
        /// <param name="thickness"></param>
        /// <param name="startPoint"></param>
        /// <param name="endPoint"></param>
        /// <param name="delta"></param>
        /// <param name="scale"></param>
        void DrawTube(double radius, 
                      double thickness, 
                      DPoint3d startPoint,
                      DPoint3d endPoint, 
                      DVector2d delta, 
                      double scale);

        /// <summary>
        /// The text is placed between startPoint and endPoint, rather than at a single anchor.
        /// </summary>
        void DrawText(string text,
                      DPoint3d startPoint,
                      DPoint3d endPoint,
                      HorizontalTextAlignment hAlignment,
                      VerticalTextAlignment vAlignment);

        /// <summary>
        /// Single anchor point; the alignments decide which part of the text sits on it.
        /// </summary>
        void DrawText(string text, DPoint3d point, HorizontalTextAlignment hAlignment = HorizontalTextAlignment.Left, VerticalTextAlignment vAlignment = VerticalTextAlignment.Bottom);

        /// <summary>
        /// Dibuja una malla a partir de una nube de puntos, valores dados.  
        /// </summary>
        /// <param name="globalMax"></param>
        /// <param name="globalMin"></param>
        /// <param name="values"></param>
        /// <param name="vertexes"></param>
        /// <param name="borders"></param>
        /// <param name="withCenter"></param>
        void DrawMesh(double globalMax, 
                      double globalMin, 
                      IReadOnlyList<double> values, 
                      IReadOnlyList<DPoint3d> vertexes, 
                      IReadOnlyList<bool> borders, 
                      bool withCenter);

        #endregion
    }
}
