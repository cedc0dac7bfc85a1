/*
 * Holds one branch's axial force and in-plane moment, and resolves the axial into horizontal and
 * vertical components from the angle in degrees and the branch number's sign convention. A
 * positive axial is tension, while zero or negative is compression. Example: angle 30 and axial
 * 100 give Branch1 components 86.6 and 50, while Branch2 flips the horizontal to -86.6.
 */
using System;

namespace AISCTrussConnectionDesign.TrussConnectionLoadsClassification
{
  internal struct Load
  {
    private readonly double m_horizontal;
    private readonly double m_vertical;
    private readonly BranchNumber m_braceNumber;
    private readonly AxialType m_axialType;
    private readonly double m_axial;
    private readonly double m_inPlaneMoment;

    private double DegreeToRadian(double angle)
    {
      return Math.PI * angle / 180.0;
    }

    public Load(double angle, double axial, double inPlaneMoment, BranchNumber brace, bool isKT, bool IsAtBottom)
    {
      m_axial = axial;
      m_inPlaneMoment = inPlaneMoment;
      m_horizontal = 0;
      m_vertical = 0;
      m_braceNumber = brace;
      if (axial > 0)
      {
        m_axialType = AxialType.Tension;
      }
      else
      {
        m_axialType = AxialType.Compression;
      }
      // Branch3 negates both components and Branch4 only the vertical one; any other branch number
      // leaves both at zero.
      switch (brace)
      {
        case BranchNumber.Branch1:
          m_horizontal = axial * Math.Cos(DegreeToRadian(angle));
          m_vertical = axial * Math.Sin(DegreeToRadian(angle));
          break;

        case BranchNumber.Branch2:
          m_horizontal = -axial * Math.Cos(DegreeToRadian(angle));
          m_vertical = axial * Math.Sin(DegreeToRadian(angle));
          break;

        case BranchNumber.Branch3:
          // A KT branch puts all of the axial into the vertical component, negated when the branch
          // is at the bottom, and ignores the angle.
          if (isKT)
          {
            m_horizontal = 0;
            m_vertical = IsAtBottom ? -axial : axial;
          }
          else
          {
            m_horizontal = -axial * Math.Cos(DegreeToRadian(angle));
            m_vertical = -axial * Math.Sin(DegreeToRadian(angle));
          }
          break;

        case BranchNumber.Branch4:
          m_horizontal = +axial * Math.Cos(DegreeToRadian(angle));
          m_vertical = -axial * Math.Sin(DegreeToRadian(angle));
          break;
      }
    }

    public double Axial
    {
      get { return m_axial; }
    }

    public double InPlaneMoment
    {
      get { return m_inPlaneMoment; }
    }

    public double Hor
    {
      get { return m_horizontal; }
    }

    public double Ver
    {
      get { return m_vertical; }
    }

    public AxialType AxialType
    {
      get { return m_axialType; }
    }

    public BranchNumber BraceNumber
    {
      get { return m_braceNumber; }
    }
  }
}
