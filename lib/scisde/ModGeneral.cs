using System;
using System.Collections.Generic;
using System.Drawing;
using TorviRel;

namespace scisde
{
    /// <summary>
    /// Shared state, enums and value types of the concrete design engine. The unit factors and
    /// the Euro coefficients are process-wide: the design managers set them and every design
    /// class reads them.
    /// </summary>
    public partial class ModGeneral
    {
        /// <summary>
        /// Factors from the engine's units (mm, kN, kN·m, N/mm², mm²/m, m) to the units the caller
        /// works in. All 1 until a design manager sets them.
        /// </summary>
        public static StructUnitConversionFactor UnitConversionFactor = new StructUnitConversionFactor
        {
            m_mmFactor = 1d,
            m_KnFactor = 1d,
            m_KnmFactor = 1d,
            m_NSqmmFactor = 1d,
            m_SqmmMFactor = 1d,
            m_FtFactor = 1d
        };

        /// <summary>
        /// Partial safety and other coefficients of the Euro 2004 family, set by the beam manager.
        /// </summary>
        public static StructDesignCoeffs EURODesignCoeffs;

        /// <summary>
        /// The ductility level of the ACI 318-19 beam design: 1 for special (high) ductility.
        /// </summary>
        public static int DuctileHighCodeACI;

        /// <summary>
        /// Whether compression reinforcement may be added when the moment exceeds the singly
        /// reinforced capacity: NotAllow ends such a design as not possible, Allow designs the
        /// section doubly reinforced up to the largest steel permitted.
        /// </summary>
        public enum ePermissibleReinfType
        {
            NotAllow,
            Allow
        }

        /// <summary>
        /// Outcome of a flexure design. Ok is the default value, so a result nobody filled reads
        /// as no failure.
        /// </summary>
        public enum eFlexureResult
        {
            Ok,
            DesignNotPossible,
            CompRFExceedsPt
        }

        /// <summary>
        /// Code constants of the one-way shear, punching shear and minimum steel rules, in N and
        /// mm: Vc = 0.17·√f'c·b·d one way, 0.33·√f'c·b·d at the punching perimeter, the detailed
        /// Vc = (0.16·√f'c + 17·ρw·Vu·d/Mu)·b·d ≤ 0.29·√f'c·b·d, the 0.18 % minimum steel at
        /// fy 420 and a least footing depth of 150 mm.
        /// </summary>
        public static class UnitConstantParameter
        {
            public static readonly double mVsFactor = 0.17d;
            public static readonly double mShearVsFactor = 0.33d;
            public static readonly double mVcFactor1 = 0.16d;
            public static readonly double mVcFactor2 = 17d;
            public static readonly double mVcFactort3 = 0.29d;
            public static readonly double mSteelGradeBetaFactor = 420d;
            public static readonly double mFcFactor = 1d;
            public static readonly double mMinDepthValue = 150d;
        }

        /// <summary>
        /// Perimeter and area of the punching shear section at wOffset (half the effective depth)
        /// outside the column face, as { perimeter, area } in mm and mm². Shape 1 is a D × B
        /// rectangle, 2 a circle of diameter D, 14 a capsule D long and B wide, 17 a regular
        /// polygon of iEdges sides of length D, and any other shape the outline in wPolyPoints.
        /// With bRoundCorners the corners of the section are rounded (radius wOffset) instead of
        /// square. A 400 × 400 column with wOffset 150 gives { 2800, 490000 }.
        /// </summary>
        public static double[] CalculatePunchingShearData(int iShapeID, double wColD, double wColB, int iEdges, List<PointF> wPolyPoints, double wOffset, bool bRoundCorners)
        {
            double perimeter, area;
            switch (iShapeID)
            {
                case 1:
                    perimeter = 2d * (wColD + wColB) + 8d * wOffset;
                    area = (wColD + 2d * wOffset) * (wColB + 2d * wOffset);
                    if (bRoundCorners)
                    {
                        perimeter = 2d * (wColD + wColB) + 2d * Math.PI * wOffset;
                        area = wColD * wColB + 2d * wOffset * (wColD + wColB) + Math.PI * wOffset * wOffset;
                    }
                    break;
                case 2:
                    perimeter = Math.PI * (wColD + 2d * wOffset);
                    area = Math.PI * Math.Pow(wColD + 2d * wOffset, 2d) / 4d;
                    break;
                case 14:
                    perimeter = 2d * (wColD - wColB) + Math.PI * (wColB + 2d * wOffset);
                    area = (wColD - wColB) * (wColB + 2d * wOffset) + Math.PI * Math.Pow(wColB + 2d * wOffset, 2d) / 4d;
                    break;
                case 17:
                    {
                        // The apothem grows by wOffset, so the polygon stays similar.
                        double apothem = wColD / (2d * Math.Tan(Math.PI / iEdges)) + wOffset;
                        double side = 2d * apothem * Math.Tan(Math.PI / iEdges);
                        perimeter = side * iEdges;
                        area = apothem * perimeter / 2d;
                        break;
                    }
                default:
                    {
                        List<PointF> outline = clsPolygonCliper.OffsetPolygonsByClipAlgo(wPolyPoints, wOffset);
                        area = TorviRel.TorviRel.calculateAreaOfPolygon(outline);
                        perimeter = 0d;
                        for (int i = 0; i < outline.Count; i++)
                            perimeter += TorviRel.TorviRel.lengthOfStraightLine(outline[i], outline[(i + 1) % outline.Count]);
                        break;
                    }
            }
            return new[] { perimeter, area };
        }
    }
}
