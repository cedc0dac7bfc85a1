using System.Collections.Generic;

using Bentley.GeometryNET;

namespace General.Core.Drawing
{
    /// <summary>
    /// A reusable group of geometry built with the same transform and draw calls as IDrawingCore,
    /// then drawn with IDrawingCore.DrawBlock. The matrix calls form a stack, so every PushMatrix
    /// needs a matching PopMatrix, and a transform affects only shapes added after it. All angles
    /// are in degrees. Point lists come in as IReadOnlyList, so the block cannot change them
    /// through that interface.
    /// </summary>
    public interface IBlock
    {
        #region Transforms
        /// <summary>
        /// Guarda la matriz de transformación y le aplica una nueva transformación.
        /// </summary>
        void PushMatrix();

        /// <summary>
        /// Library free matrix transformation pop operation.
        /// </summary>
        void PopMatrix();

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
        /// Aplica rotación sobre el eje Z.
        /// </summary>
        /// <param name="angleDeg">Ángulo de rotación en grados.</param>
        void RotateAboutZ(double angleDeg);

        /// <summary>
        /// Library free matrix non-uniform scale operation.
        /// </summary>
        /// <param name="values"></param>
        void Scale(DPoint3d values);

        /// <summary>
        /// Library free matrix uniform scale operation.
        /// </summary>
        /// <param name="value"></param>
        void Scale(double value);

        /// <summary>
        /// Library free matrix translation operation.
        /// </summary>
        /// <param name="point"></param>
        void Translate(DPoint3d point);

        #endregion

        #region Draw Methods

        /// <summary>
        /// Places a named bitmap at a point; there are no size or rotation arguments.
        /// </summary>
        void AddBitmap(string name, DPoint3d point);

        /// <summary>
        /// The normal sets the plane of the circle, and center and radius fix it within that plane.
        /// </summary>
        void AddCircle(double radius, DPoint3d center, DVector3d normal);

        /// <summary>
        /// Library free cone drawing operation.
        /// </summary>
        /// <param name="r0"></param>
        /// <param name="r1"></param>
        /// <param name="startPoint"></param>
        /// <param name="endPoint"></param>
        /// <param name="delta"></param>
        /// <param name="enableCap"></param>
        void AddCone(double r0,
                     double r1,
                     DPoint3d startPoint,
                     DPoint3d endPoint,
                     DVector2d delta,
                     bool enableCap);

        /// <summary>
        /// Library free spheroidal dome drawing operation.
        /// </summary>
        /// <param name="radius"></param>
        /// <param name="height"></param>
        /// <param name="center"></param>
        /// <param name="normal"></param>
        void AddDome(double radius,
                     double height,
                     DPoint3d center,
                     DVector3d normal);

        /// <summary>
        /// Agrega un listado de líneas al diseño
        /// </summary>
        /// <param name="points"></param>
        void AddLines(IReadOnlyList<DPoint3d> points);

        /// <summary>
        /// Agrega un listado de puntos al diseño
        /// </summary>
        /// <param name="points"></param>
        void AddPoints(IReadOnlyList<DPoint3d> points);

        /// <summary>
        /// Library free tessellated shape drawing operation.
        /// </summary>
        /// <param name="points"></param>
        void AddShape(IReadOnlyList<DPoint3d> points);

        /// <summary>
        /// Library free tessellated shape with borders drawing operation.
        /// </summary>
        /// <param name="points"></param>
        /// <param name="borders"></param>
        void AddShape(IReadOnlyList<DPoint3d> points, IReadOnlyList<bool> borders);

        /// <summary>
        /// Library free tessellated complex shape drawing operation.
        /// </summary>
        /// <param name="points"></param>
        /// <param name="openings"></param>
        void AddComplexShape(IReadOnlyList<DPoint3d> points, IReadOnlyList<IReadOnlyList<DPoint3d>> openings);

        /// <summary>
        /// Library free tessellated complex shape drawing operation.
        /// </summary>
        /// <param name="borders"></param>
        /// <param name="openings"></param>
        void AddComplexShape(IReadOnlyList<IReadOnlyList<DPoint3d>> borders, IReadOnlyList<IReadOnlyList<DPoint3d>> openings);

        /// <summary>
        /// Library free spheroids drawing operation.
        /// </summary>
        /// <param name="radius"></param>
        /// <param name="center"></param>
        void AddSphere(double radius, DPoint3d center);

        /// <summary>
        /// Library free revolved ellipse drawing operation.
        /// </summary>
        /// <param name="radiusX"></param>
        /// <param name="radiusY"></param>
        /// <param name="center"></param>
        /// <param name="normal"></param>
        void AddSpheroid(double radiusX,
                         double radiusY,
                         DPoint3d center,
                         DVector3d normal);

        /// <summary>
        /// Library free multi-line text drawing operation.
        /// </summary>
        /// <param name="text"></param>
        /// <param name="startPoint"></param>
        /// <param name="endPoint"></param>
        /// <param name="hAlignment"></param>
        /// <param name="vAlignment"></param>
        void AddText(string text,
                     DPoint3d startPoint,
                     DPoint3d endPoint,
                     HorizontalTextAlignment hAlignment,
                     VerticalTextAlignment vAlignment);

        /// <summary>
        /// Library free multi-line text drawing operation.
        /// </summary>
        /// <param name="text"></param>
        /// <param name="point"></param>
        /// <param name="hAlignment"></param>
        /// <param name="vAlignment"></param>
        void AddText(string text, DPoint3d point, HorizontalTextAlignment hAlignment, VerticalTextAlignment vAlignment);

        /// <summary>
        /// Library free torus drawing operation.
        /// </summary>
        /// <param name="rRadiusX"></param>
        /// <param name="rRadiusY"></param>
        /// <param name="eRadiusX"></param>
        /// <param name="eRadiusZ"></param>
        /// <param name="center"></param>
        /// <param name="normal"></param>
        void AddTorus(double rRadiusX,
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
        void AddTorus(double rRadius,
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
        void AddTube(double radius,
                     double thickness,
                     DPoint3d startPoint,
                     DPoint3d endPoint,
                     DVector2d delta,
                     double scale);

        /// <summary>
        /// Library free ellipsoidal dome drawing operation.
        /// </summary>
        /// <param name="radiusX"></param>
        /// <param name="radiusY"></param>
        /// <param name="height"></param>
        /// <param name="center"></param>
        /// <param name="normal"></param>
        void AddEllipsoidalDome(double radiusX,
                                double radiusY,
                                double height,
                                DPoint3d center,
                                DVector3d normal);

        /// <summary>
        /// Library free extruded shape drawing operation.
        /// </summary>
        /// <param name="crossSection"></param>
        /// <param name="startPoint"></param>
        /// <param name="endPoint"></param>
        /// <param name="delta"></param>
        /// <param name="direction"></param>
        /// <param name="scale"></param>
        /// <param name="enableCap"></param>
        void AddExtrudedShape(IReadOnlyList<DPoint2d> crossSection,
                              DPoint3d startPoint,
                              DPoint3d endPoint,
                              DVector2d delta,
                              DVector3d direction,
                              double scale,
                              bool enableCap);

        /// <summary>
        /// Library free complex shape drawing operation.
        /// </summary>
        /// <param name="crossSections"></param>
        /// <param name="openings"></param>
        /// <param name="startPoint"></param>
        /// <param name="endPoint"></param>
        /// <param name="delta"></param>
        /// <param name="normal"></param>
        /// <param name="scale"></param>
        /// <param name="enableCap"></param>
        void AddExtrudedComplexShape(IReadOnlyList<IReadOnlyList<DPoint2d>> crossSections,
                                     IReadOnlyList<IReadOnlyList<DPoint2d>> openings,
                                     DPoint3d startPoint,
                                     DPoint3d endPoint,
                                     DVector2d delta,
                                     DVector3d normal,
                                     double scale,
                                     bool enableCap);

        /// <summary>
        /// Library free complex shape drawing operation.
        /// </summary>
        /// <param name="edgePoints"></param>
        /// <param name="openings"></param>
        /// <param name="extrusion"></param>
        void AddExtrudedComplexShape(IReadOnlyList<IReadOnlyList<DPoint3d>> edgePoints,
                                     IReadOnlyList<IReadOnlyList<DPoint3d>> openings,
                                     DVector3d extrusion);

        #endregion
    }
}
