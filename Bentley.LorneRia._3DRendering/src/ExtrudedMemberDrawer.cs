/*
 * Draws a member as its cross-section outline, with openings as holes, extruded from its start
 * point to its end point under the member's ID. The material comes first from
 * DrawingTools.AssignMaterial, using the member's material type, fill colour and line colour, so
 * the solid is drawn with it.
 */
using System;
using Bentley.GeometryNET;
using General.Core.Drawing;
using Bentley.LorneRia.Services;

namespace Bentley.LorneRia._3DRendering
{
  public class ExtrudedMemberDrawer : Services.IServiceProvider
  {
    #region Fields
    
    private static readonly Guid m_guid = new Guid("BD5626AC-72E1-4AD9-B91F-B3F53D89FB32");
    private readonly IDrawingCore m_gc;
    #endregion
    #region Constructor
    public ExtrudedMemberDrawer(IDrawingCore gc)
    {
      m_gc = gc;
    }
    #endregion
    #region IServiceProvider members
    public void Run(ExtrudedMemberData member)
    {
      // Assigned before BeginID, so the extrusion uses this material.
      DrawingTools.AssignMaterial(m_gc, member.MaterialType, member.FillColor, member.LineColor);
      m_gc.BeginID(member.ID);
      // Borders and Openings go to the drawing core as given. member.Direction is the last vector
      // argument, in the position where BaseIsolatorDrawer passes UnitZ for its plate.
      m_gc.DrawExtrudedComplexShape(member.Borders, member.Openings,
        member.StartPoint, member.EndPoint, DVector2d.Zero, member.Direction, 1, true);
      m_gc.EndID();
    }
    public string Name { get { return "3D member drawer service provider"; } }
    public Guid Guid { get { return m_guid; } }
    #endregion
    #region ITargetType members
    public Type TargetType { get { return typeof(ExtrudedMemberData); } }
    #endregion
  }
}
