/*
 * Holds one bar's diameter and X, Y position, all fixed at construction, with its cross-sectional
 * area computed once from the diameter.
 */
using System;

namespace LanvoMex
{
  public class BarInfo
  {
    private double m_dBarDia = default;
    private double m_dX = default;
    private double m_dY = default;
    private double m_dArea = default;

    public BarInfo( double p_dBarDia, double p_dX, double p_dY)
    {
      m_dBarDia = p_dBarDia;
      m_dX = p_dX;
      m_dY = p_dY;
      // Circle area divided by 1000, so a diameter of 20 gives about 0.314.
      m_dArea = Math.PI * Math.Pow(m_dBarDia, 2) / 4 / 1000;
    }
    public double BarDia
    {
      get { return m_dBarDia; }
    }
    public double X
    {
      get { return m_dX; }
    }
    public double Y
    {
      get { return m_dY; }
    }
    public double BarArea
    {
      get { return m_dArea; }
    }
  }
}
