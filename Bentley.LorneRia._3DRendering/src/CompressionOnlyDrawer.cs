/*
 * Draws a compression-only member as a fixed symbol: a block of two tori and two cylinders placed
 * at the member's midpoint, turned onto its direction and scaled to a fifth of its length. The
 * block is built once in a unit space along X and reused for every member. The transform is pushed
 * and popped around each draw, so the caller's matrix is left unchanged.
 */
using System;
using Bentley.GeometryNET;
using General.Core.Drawing;
using Bentley.LorneRia.Services;

namespace Bentley.LorneRia._3DRendering
{
  public class CompressionOnlyDrawer : Services.IServiceProvider
  {
    #region Fields

    private static readonly Guid m_guid = new Guid("F364C20C-FEE6-463F-B2DC-0D1CFF612AFA");
    private const double H1 = 0.09;
    private const double H2 = 0.08;
    private readonly RGBAColor m_color;
    private readonly IDrawingCore m_gc;
    private IBlock m_compressionOnly;
    /// <summary>
    /// Built along X in block units: tori at x = ±0.455 with their axis along Y, a thinner cylinder
    /// from 0.41 to 0.33 and a thicker one from 0.33 to -0.41.
    /// </summary>
    private IBlock GetCompressionOnlyBlock()
    {
      if (m_compressionOnly == null)
      {
        m_compressionOnly = m_gc.CreateBlock();
        m_compressionOnly.AddTorus(30 / 1000.0, 15 / 1000.0, new DPoint3d(0.455, 0), DVector3d.UnitY);
        m_compressionOnly.AddTorus(30 / 1000.0, 15 / 1000.0, new DPoint3d(-0.455, 0), DVector3d.UnitY);
        m_compressionOnly.AddCone(30 / 1000.0, 30 / 1000.0, new DPoint3d(0.41000000000000003, 0), new DPoint3d(0.33, 0), DVector2d.Zero, true);
        m_compressionOnly.AddCone(45 / 1000.0, 45 / 1000.0, new DPoint3d(0.33, 0), new DPoint3d(-0.41000000000000003, 0), DVector2d.Zero, true);
      }
      return m_compressionOnly;
    }
    #endregion
    #region Constructors
    public CompressionOnlyDrawer(IDrawingCore gc, RGBAColor color)
    {
      m_gc = gc;
      m_color = color;
    }
    #endregion
    #region IServiceProvider members
    public void Run(CompressionOnlyData member)
    {
      m_gc.PushMatrix();
      // Translates to the midpoint first because the block is centred on its own origin.
      m_gc.Translate(0.5 * (member.StartPoint + member.EndPoint));
      var tVector = member.EndPoint - member.StartPoint;
      var tLength = tVector.Magnitude;
      tVector.NormalizeInPlace();
      DrawingTools.Rotate(m_gc, DVector3d.UnitX, tVector);
      // Example: a member 10 units long gives a scale of 2, so the torus centres land 0.91 units
      // on each side of the midpoint.
      m_gc.Scale(0.2 * tLength);
      m_gc.SetMaterial(m_color, m_color, 3, LineStyles.Solid);
      m_gc.DrawBlock(GetCompressionOnlyBlock());
      m_gc.PopMatrix();
    }
    public string Name { get { return "Compression only drawer"; } }
    public Guid Guid { get { return m_guid; } }
    #endregion
    #region ITargetType members
    public Type TargetType { get { return typeof(CompressionOnlyData); } }
    #endregion
  }
}
