/*
 * Draws a coordinate triad for an AxisData: three labelled, coloured arrows from one origin along
 * its X, Y and Z unit vectors. Run saves the drawing attributes, picks the label set from the axis
 * system, and calls DrawArrow once per axis. Each arrow pushes and pops its own matrix, so the
 * transform of one arrow does not carry into the next. The cone that all arrows share is built
 * once, on first use, in GetArrowBlock and is reused after that.
 */
using System;
using Bentley.GeometryNET;
using General.Core.Drawing;
using Bentley.LorneRia.Services;

namespace Bentley.LorneRia._3DRendering
{
  public class AxisDrawer : Services.IServiceProvider
  {
    #region Fields

    private static Guid m_guid = new Guid("AE8C10A3-5AA2-4562-BF82-6A540058F0BA");
    private const double HEAD_SIZE = 0.3;
    private static string[] m_globalSystrem = new string[] { "X", "Y", "Z" };
    private static string[] m_localSystem = new string[] { "x", "y", "z" };
    private static RGBAColor m_transparent = RGBAColor.FromRGBa(0, 0, 0, 0);
    private readonly IDrawingCore m_gc;
    private readonly RGBAColor m_colorX;
    private readonly RGBAColor m_colorY;
    private readonly RGBAColor m_colorZ;
    /// <summary>
    /// Cone block created from m_gc on the first call to GetArrowBlock and kept for the life of
    /// this drawer.
    /// </summary>
    private IBlock m_arrow;
    private IBlock GetArrowBlock()
    {
      if (m_arrow == null)
      {
        m_arrow = m_gc.CreateBlock();
        // In unit arrow space, the cone runs along X between x = 1 (UnitX) and x = 0.7 (m_pointX),
        // so it starts where the shaft drawn in DrawArrow ends.
        m_arrow.AddCone(0, 0.075, DPoint3d.UnitX, m_pointX, DVector2d.Zero, true);
      }
      return m_arrow;
    }
    /// <summary>
    /// End of the shaft and base of the cone. Being static, it is set before any instance can call
    /// GetArrowBlock.
    /// </summary>
    private static DPoint3d m_pointX = new DPoint3d(0.7, 0);
    #endregion
    #region Private methods
    /// <summary>
    /// Works in a unit arrow space along +X: translate to point, rotate +X onto vector, then scale
    /// uniformly. The label at x = 1, the cone and the 0–0.7 shaft all follow the axis, so a scale
    /// of 2 puts the label 2 units from the origin.
    /// </summary>
    private void DrawArrow(DPoint3d point, DVector3d vector, double scale, string text, RGBAColor color)
    {
      m_gc.PushMatrix();
      m_gc.Translate(point);
      DrawingTools.Rotate(m_gc, DVector3d.UnitX, vector);
      m_gc.Scale(scale);
      m_gc.SetFont(color, 10);
      #region Draw text
      // The label sits at the tip of the arrow, centred and just above it.
      m_gc.DrawText(text, DPoint3d.UnitX, HorizontalTextAlignment.Center, VerticalTextAlignment.Bottom);
      #endregion
      #region Draw cone
      // The first colour is fully transparent and only the second carries the axis colour for the
      // cone.
      m_gc.SetMaterial(m_transparent, color, 1, LineStyles.Solid);
      m_gc.DrawBlock(GetArrowBlock());
      #endregion
      #region Draw active segment
      m_gc.SetMaterial(color, color, 3, LineStyles.Solid);
      m_gc.DrawLines(new DPoint3d[] { DVector3d.Zero, m_pointX });
      #endregion
      m_gc.PopMatrix();
    }
    /// <summary>
    /// Throws for any AxisSystems value other than Global or Local.
    /// </summary>
    private string[] GetAxisNames(AxisSystems system)
    {
      switch (system)
      {
        case AxisSystems.Global:
          return m_globalSystrem;
        case AxisSystems.Local:
          return m_localSystem;
        default:
          throw new ArgumentException("Invalid axis system.");
      }
    }
    #endregion
    #region Constructor
    public AxisDrawer(IDrawingCore gc, RGBAColor colorX, RGBAColor colorY, RGBAColor colorZ)
    {
      m_gc = gc;
      m_colorX = colorX;
      m_colorY = colorY;
      m_colorZ = colorZ;
    }
    #endregion
    #region IServiceProvider members
    public void Run(AxisData axis)
    {
      string[] names = GetAxisNames(axis.System);
      // Brackets the font and material changes made in DrawArrow so they do not stay active for
      // whatever is drawn after the axes.
      m_gc.PushAttrib();
      DrawArrow(axis.Origin, axis.UnitaryX, axis.Scale, names[0], m_colorX);
      DrawArrow(axis.Origin, axis.UnitaryY, axis.Scale, names[1], m_colorY);
      DrawArrow(axis.Origin, axis.UnitaryZ, axis.Scale, names[2], m_colorZ);
      m_gc.PopAttrib();
    }
    public string Name { get { return "Wireframe member drawer service provider"; } }
    public Guid Guid { get { return m_guid; } }
    #endregion
    #region ITargetType members
    public Type TargetType { get { return typeof(AxisData); } }
    #endregion
  }
}
