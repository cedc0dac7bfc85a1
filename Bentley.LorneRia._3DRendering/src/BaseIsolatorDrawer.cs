/*
 * Draws a base isolator as two square plates at the member ends, joined by a cylinder whose far
 * end can be displaced. Run sizes every part from the length of Original: fixed inch dimensions
 * are multiplied by that length divided by 12 inches. Each plate is placed inside its own matrix
 * push/pop. The connecting cylinder takes an end offset expressed in a local frame from
 * CreateMatrix. The plate block is created once and reused, and the whole item is wrapped in
 * BeginID/EndID so it is picked as one.
 */
using System;
using Bentley.GeometryNET;
using General.Core.Drawing;
using General.Core;
using Bentley.LorneRia.Services;
using Bentley.Structural.Units;

namespace Bentley.LorneRia._3DRendering
{
  public class BaseIsolatorDrawer : Services.IServiceProvider
  {
    #region Fields

    private static readonly Guid m_guid = new Guid("A7B8A6A7-F521-4FCF-891D-DE71828F3BF2");
    private readonly IDrawingCore m_gc;
    private IBlock m_plate;
    /// <summary>
    /// Plate block of unit size centred on the origin: a 1 × 1 square extruded along X from -0.5 to
    /// 0.5. Run's Scale call therefore sets the thickness (X) and the side length (Y, Z) directly.
    /// </summary>
    private IBlock GetPlateBlock()
    {
      if (m_plate == null)
      {
        m_plate = m_gc.CreateBlock();
        m_plate.AddExtrudedShape(
          new DPoint2d[]
          {
            new DPoint2d(-0.5, -0.5),
            new DPoint2d( 0.5, -0.5),
            new DPoint2d( 0.5,  0.5),
            new DPoint2d(-0.5,  0.5),
          },
          new DPoint3d(-0.5, 0, 0),
          new DPoint3d( 0.5, 0, 0),
          DVector2d.Zero,
          DVector3d.UnitZ,
          1,
          true);
      }
      return m_plate;
    }
    /// <summary>
    /// Tries the normal paired with X, then Y, then Z, so a normal parallel to one axis falls
    /// through to the next try. Throws only when none of the three gives a frame.
    /// </summary>
    private DMatrix3d CreateMatrix(DVector3d normal)
    {
      DMatrix3d additionalMatrix;
      if (DMatrix3d.TryOrthogonalFrameFromXYVectors(normal, DVector3d.UnitX, out additionalMatrix) ||
          DMatrix3d.TryOrthogonalFrameFromXYVectors(normal, DVector3d.UnitY, out additionalMatrix) ||
          DMatrix3d.TryOrthogonalFrameFromXYVectors(normal, DVector3d.UnitZ, out additionalMatrix))
      {
        return additionalMatrix;
      }
      throw new InvalidOperationException("Can't create a valid matrix.");
    }
    #endregion
    #region Constructor
    public BaseIsolatorDrawer(IDrawingCore gc)
    {
      m_gc = gc;
    }
    #endregion
    #region IServiceProvider members
    public void Run(BaseIsolatorData baseIsolator)
    {
      var tWidth = 1.5 * GlobalUnitSystem.Length.Inch;
      var tHeight = 8.5 * GlobalUnitSystem.Length.Inch;
      var tDepth = 18 * GlobalUnitSystem.Length.Inch;
      var tOriginal = baseIsolator.Original;
      var tOffset = baseIsolator.EndPoint - baseIsolator.StartPoint;
      // Example: an Original 24 in long gives a factor of 2. The plates become 3 in thick and 36
      // in square, and the cylinder radius becomes 17 in.
      var tFactor = tOriginal.Magnitude / (12 * GlobalUnitSystem.Length.Inch);
      // Takes the difference between the actual end offset and Original and expresses it in
      // CreateMatrix's frame by multiplying with the transpose. Its X part lengthens or shortens
      // the cylinder, and its Z and Y parts are passed as the cylinder's 2D end offset.
      var tAdditional = CreateMatrix(tOriginal).MultiplyTranspose(tOffset - tOriginal);
      tWidth *= tFactor;
      tHeight *= tFactor;
      tDepth *= tFactor;
      // Both vectors are normalised only after tFactor and tAdditional have used their full
      // lengths.
      tOffset.NormalizeInPlace();
      tOriginal.NormalizeInPlace();
      m_gc.BeginID(baseIsolator.ID);
      // With a fill colour, one solid material serves the plates and the cylinder. Without one,
      // the plates are transparent and the cylinder is switched to a flat material further down.
      if (baseIsolator.FillColor != null)
      {
        m_gc.SetMaterial(baseIsolator.LineColor, baseIsolator.FillColor.Value, 1, LineStyles.Solid);
      }
      else
      {
        m_gc.SetMaterial(MaterialTypes.STD_TRANSPARENT, 255, baseIsolator.LineColor);
      }

      m_gc.PushMatrix();
      // The plate centre sits half a thickness inside the start point, so the plate's outer face
      // is flush with that point.
      m_gc.Translate(baseIsolator.StartPoint + 0.5 * tWidth * tOriginal);
      DrawingTools.Rotate(m_gc, DVector3d.UnitX, tOriginal);
      m_gc.Scale(new DPoint3d(tWidth, tDepth, tDepth));
      m_gc.DrawBlock(GetPlateBlock());
      m_gc.PopMatrix();

      m_gc.PushMatrix();
      // The same placement mirrored at the end point: the outer face is flush with EndPoint.
      m_gc.Translate(baseIsolator.EndPoint - 0.5 * tWidth * tOriginal);
      DrawingTools.Rotate(m_gc, DVector3d.UnitX, tOriginal);
      m_gc.Scale(new DPoint3d(tWidth, tDepth, tDepth));
      m_gc.DrawBlock(GetPlateBlock());
      m_gc.PopMatrix();

      if (baseIsolator.FillColor == null)
      {
        m_gc.SetMaterial(MaterialTypes.STD_FLAT, 255, baseIsolator.LineColor);
      }
      // Equal radii make a cylinder. It starts at the inner face of the start plate and ends one
      // plate thickness short of the Original end, shifted along the axis by tAdditional.X.
      m_gc.DrawCone(tHeight, tHeight,
        baseIsolator.StartPoint + tWidth * tOriginal,
        baseIsolator.StartPoint + baseIsolator.Original + (tAdditional.X - tWidth) * tOriginal,
        DVector2d.FromXY(tAdditional.Z, tAdditional.Y), false);
      m_gc.EndID();
    }
    public string Name { get { return "Base isolator drawer"; } }
    public Guid Guid { get { return m_guid; } }
    #endregion
    #region ITargetType members
    public Type TargetType { get { return typeof(BaseIsolatorData); } }
    #endregion
  }
}
