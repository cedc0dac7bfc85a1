/*
 * Builds Section objects for common concrete cross-section shapes. Each Create method lists the
 * concrete outline as xyz vertex arrays and places rebars with the private helpers:
 * SymmetricRectangularRebars rings a rectangle with bars, MiddleRebars spaces bars in a line
 * beyond a start point, and CircularRebars spaces bars on a circle about the origin. In every
 * section all bars share one Bar and one steel material. The builder holds no state, so its
 * methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MathExtensions;
using MathExtensions.XYZ;

namespace BiaxialInteraction.Sections
{
    public class SectionBuilder
    {
        #region Private Methods

        /// <summary>
        /// Places bars around a rectangle whose lower-left corner is (x, y): nh bars up each
        /// vertical side, corners included, then nw - 2 bars each along the bottom and top between
        /// them, 2*nh + 2*(nw - 2) in all. Each bar centre is inset freeCover plus half the bar
        /// diameter from the faces.
        /// </summary>
        private Rebar[] SymmetricRectangularRebars(double x, double y, double height, double width, double freeCover, Bar bar, int nh, int nw, Materials.ISteelMaterial material)
        {
            // Returns null when either count is 1 or less, since the spacings below divide by nh -
            // 1 and nw - 1.
            if (nw <= 1 || nh <= 1)
                return null;

            // With height 500, freeCover 40, diameter 20 and nh 3, stepH = (500 - 80 - 20) / 2 =
            // 200, so bars sit at y = 50, 250 and 450.
            double stepH = (height - 2 * freeCover - bar.Diameter) / (nh - 1);
            var rebarsList = new List<Rebar>(2 * nh + 2 * (nw - 2));

            for (int i = 0; i < nh; i++)
            {
                rebarsList.Add(new Rebar(bar, new xyz(x + freeCover + bar.Diameter / 2, y + i * stepH + freeCover + bar.Diameter / 2), material));
                rebarsList.Add(new Rebar(bar, new xyz(x + width - freeCover - bar.Diameter / 2, y + i * stepH + freeCover + bar.Diameter / 2), material));
            }

            double stepW = (width - 2 * freeCover - bar.Diameter) / (nw - 1);

            // Runs from 1 to nw - 2 because the corner positions were already filled by the
            // vertical sides.
            for (int i = 1; i < nw - 1; i++)
            {
                rebarsList.Add(new Rebar(bar, new xyz(x + i * stepW + freeCover + bar.Diameter / 2, 
                                                      y + freeCover + bar.Diameter / 2), material));

                rebarsList.Add(new Rebar(bar, new xyz(x + i * stepW + freeCover + bar.Diameter / 2, 
                                                      y + height - freeCover - bar.Diameter / 2), material));
            }

            return rebarsList.ToArray();
        }

        /// <summary>
        /// Places mPut bars in a line from (iniX, iniY), along y when vert is true and along x
        /// otherwise. The first bar is one step beyond the start and each next one a further step
        /// on; the start point itself gets no bar. Returns null when mLen is 1 or less.
        /// </summary>
        private Rebar[] MiddleRebars(double iniX, double iniY, double length, double width, double freeCover, Bar bar, bool vert, int mLen, int mPut, Materials.ISteelMaterial material)
        {
            if (mLen <= 1)
                return null;

            List<Rebar> rebars = new List<Rebar>(mPut);
            // With length 600, width 200, freeCover 40, diameter 20 and mLen 4, step = (600 - 100
            // - 40 - 20) / 3 ≈ 146.7, and mPut 2 puts bars 146.7 and 293.3 from the start.
            double step = (length - width / 2 - freeCover - bar.Diameter) / (mLen - 1);

            for(int j = 0; j < mPut; j++)
            {
                if (vert)
                    rebars.Add(new Rebar(bar, new xyz(iniX, iniY + step + j * step), material));
                else
                    rebars.Add(new Rebar(bar, new xyz(iniX + step + j * step, iniY), material));
            }

            return rebars.ToArray();
        }

        /// <summary>
        /// Puts nb bars on a circle of radius radio about the origin, at angles i * 360 / nb for i
        /// = 1 to nb; for nb = 4 the angles are 90, 180, 270 and 360 degrees.
        /// </summary>
        private Rebar[] CircularRebars(double radio, Bar bar, int nb, Materials.ISteelMaterial material)
        {
            var rebars = new Rebar[nb];

            for (int i = 1; i <= nb; i++)
            {
                rebars[i - 1] = new Rebar(bar, new xyz(radio * MathEx.CosDeg(i * 360.0 / nb),
                                                       radio * MathEx.SinDeg(i * 360.0 / nb)), material);
            }

            return rebars;
        }

        #endregion

        #region CreateMethods

        /// <summary>
        /// Solid rectangle with its lower-left corner at the origin and a counterclockwise outline;
        /// the rebars array is null when nh or nw is 1 or less.
        /// </summary>
        public Section CreateRectangular(double height, double width, double freeCover, Bar bar, int nh, int nw,
            Materials.IMaterial concrete, Materials.ISteelMaterial steel)
        {
            return new Section(
                new xyz[][]
                {
                    new []
                    {
                        new xyz(0, 0),
                        new xyz(width, 0),
                        new xyz(width, height),
                        new xyz(0, height)
                    }
                },
                concrete,
                SymmetricRectangularRebars(0, 0, height, width, freeCover, bar, nh, nw, steel));
        }

        public Section CreateCircular(double diameter, double freeCover, Bar bar, int nb,
            Materials.IMaterial concrete, Materials.ISteelMaterial steel)
        {
            var concreteShape = new xyz[36];

            for (int i = 0; i < 36; i++)
            {
                concreteShape[i] = new xyz(diameter/2 * MathEx.CosDeg(i * 10.0),
                                           diameter/2 * MathEx.SinDeg(i * 10.0));
            }

            // Bar centres lie on radius (diameter - 2 * freeCover - bar diameter) / 2; for
            // diameter 500, freeCover 40 and a 20 bar that radius is 200.
            return new Section(
                new[] { concreteShape },
                concrete,
                CircularRebars((diameter - 2 * freeCover - bar.Diameter) / 2, bar, nb, steel));
        }

        /// <summary>
        /// L section with a horizontal leg b long and tf thick along y = 0 and a vertical leg d
        /// high and tw thick along x = 0. Three bars mark the leg junction and the two leg ends,
        /// and MiddleRebars adds nb - 2 bars along each leg, starting from the junction bar. nb and
        /// nd must be at least 2, since AddRange needs a non-null array.
        /// </summary>
        public Section CreateL(double d, double b, double tw, double tf, double freeCover, Bar bar, int nd, int nb,
            Materials.IMaterial concrete, Materials.ISteelMaterial steel)
        {
            List<Rebar> rebars = new List<Rebar>();

            rebars.Add(new Rebar(bar, new xyz(tw/2, tf/2), steel));
            rebars.Add(new Rebar(bar, new xyz(b - freeCover - bar.Diameter/2, tf/2), steel));
            rebars.Add(new Rebar(bar, new xyz(tw/2, d - freeCover - bar.Diameter/2), steel));
            
            rebars.AddRange(MiddleRebars(tw / 2, tf / 2, b, tw, freeCover, bar, false, nb, nb - 2, steel));
            rebars.AddRange(MiddleRebars(tw / 2, tf / 2, d + bar.Diameter / 2, tf, freeCover, bar, true, nd, nd - 2, steel));
            


            return new Section(
                new[]
                {
                    new xyz[]
                    {
                        new xyz(0, 0),
                        new xyz(b, 0),
                        new xyz(b, tf),
                        new xyz(tw, tf),
                        new xyz(tw, d),
                        new xyz(0, d)
                    }
                },
                concrete,
                rebars.ToArray());
        }

        /// <summary>
        /// Tee whose flange spans x = 0 to bf between y = 0 and tf, with a web tw wide centred at
        /// bf / 2 that hangs down to y = -d + tf. Four bars mark the flange ends, the flange centre
        /// and the web bottom, freeCover above the web's lower face.
        /// </summary>
        public Section CreateTee(double d, double bf, double tw, double tf, double freeCover, Bar bar, int nd, int NBF,
            Materials.IMaterial concrete, Materials.ISteelMaterial steel)
        {
            List<Rebar> rebars = new List<Rebar>();

            rebars.Add(new Rebar(bar, new xyz(freeCover + bar.Diameter / 2, tf / 2), steel));
            rebars.Add(new Rebar(bar, new xyz(bf / 2, tf / 2), steel));
            rebars.Add(new Rebar(bar, new xyz(bf / 2, -d + tf + freeCover), steel));
            rebars.Add(new Rebar(bar, new xyz(bf - freeCover - bar.Diameter / 2, tf / 2), steel));

            // Two runs of Math.Round(NBF / 2 + MathEx.ZERO) - 2 bars go along the flange in +x:
            // one from the flange centre and one from the left-end bar.
            rebars.AddRange(MiddleRebars(bf / 2, tf / 2, bf, tf, freeCover, bar, false, NBF, (int)Math.Round((NBF * 1.0) / 2 + MathEx.ZERO) - 2, steel));
            rebars.AddRange(MiddleRebars(freeCover + bar.Diameter / 2, tf / 2, bf, tf, freeCover, bar, false, NBF, (int)Math.Round((NBF * 1.0) / 2 + MathEx.ZERO) - 2, steel));
            // The web run starts at the web-bottom bar and moves upward, because MiddleRebars
            // always adds a positive step.
            rebars.AddRange(MiddleRebars(bf / 2, -d + tf + freeCover, d + tw / 2, tw, freeCover, bar, true, nd, nd - 2, steel));

            return new Section(
                new[]
                {
                    new xyz[]
                    {
                        new xyz(bf/2 - tw/2, 0),
                        new xyz(bf/2 - tw/2, -d + tf),
                        new xyz(bf/2 + tw/2, -d + tf),
                        new xyz(bf/2 + tw/2, 0),
                        new xyz(bf, 0),
                        new xyz(bf, tf),
                        new xyz(0, tf),
                        new xyz(0, 0)
                    }
                },
                concrete,
                rebars.ToArray());
        }

        /// <summary>
        /// Rectangle with a centred hole hWidth by hHeight. The cover given to
        /// SymmetricRectangularRebars comes from the side-wall thickness, so bar centres fall
        /// midway through the side walls: width 600 and hWidth 400 give 100 walls and centres 50 in
        /// from every outer face.
        /// </summary>
        public Section CreateHollowRectangular(double height, double width, double hHeight, double hWidth, double freeCover, Bar bar,
            int nh, int nw, Materials.IMaterial concrete, Materials.ISteelMaterial steel)
        {
            // The outer curve is counterclockwise and the hole clockwise, matching the orientation
            // Section gives to curves built from shapes.
            return new Section(
                new[]
                {
                    new[]
                    {
                        new xyz(0, 0),
                        new xyz(width, 0),
                        new xyz(width, height),
                        new xyz(0, height)
                    },
                    new[]
                    {
                        new xyz(width / 2 - hWidth / 2, height / 2 - hHeight / 2),
                        new xyz(width / 2 - hWidth / 2, height / 2 + hHeight / 2),
                        new xyz(width / 2 + hWidth / 2, height / 2 + hHeight / 2),
                        new xyz(width / 2 + hWidth / 2, height / 2 - hHeight / 2)
                    }
                },
                concrete,
                SymmetricRectangularRebars(0, 0, height, width, (width / 2 - hWidth / 2) / 2 - bar.Diameter / 2, bar, nh, nw, steel));
        }

        /// <summary>
        /// Two equal rectangles, width by height, with a gap of size space centred on x = 0, each
        /// ringed by its own SymmetricRectangularRebars call; nh and nw must both exceed 1, since
        /// AddRange needs a non-null array.
        /// </summary>
        public Section CreateDoubleRectangular(double height, double width, double space, double freeCover, Bar bar, int nh, int nw,
            Materials.IMaterial concrete, Materials.ISteelMaterial steel)
        {
            List<Rebar> rebars = new List<Rebar>();

            rebars.AddRange(SymmetricRectangularRebars(-width - space / 2, 0, height, width, freeCover, bar, nh, nw, steel));
            rebars.AddRange(SymmetricRectangularRebars(space / 2, 0, height, width, freeCover, bar, nh, nw, steel));

            return new Section(
                new[]
                {
                    new[]
                    {
                        new xyz(-width - space/2, 0),
                        new xyz(-space/2, 0),
                        new xyz(-space/2, height),
                        new xyz(-width - space/2, height)
                    },
                    new[]
                    {
                        new xyz(space/2, 0),
                        new xyz(width + space/2, 0),
                        new xyz(width + space/2, height),
                        new xyz(space/2, height)
                    }
                },
                concrete,
                rebars.ToArray());
        }

        /// <summary>
        /// C section with a web tw thick along x = 0 and bottom and top flanges tf thick reaching
        /// out to x = bf. Four bars mark the web-flange junctions and the flange tips. NB - 2
        /// middle bars go along each flange, and nd - 2 go up the web from the bottom junction bar.
        /// </summary>
        public Section CreateC(double d, double bf, double tw, double tf, double freeCover, Bar bar, int nd, int NB,
            Materials.IMaterial concrete, Materials.ISteelMaterial steel)
        {
            List<Rebar> rebars = new List<Rebar>();

            rebars.Add(new Rebar(bar, new xyz(tw / 2, tf / 2), steel));
            rebars.Add(new Rebar(bar, new xyz(tw / 2, d - tf / 2), steel));
            rebars.Add(new Rebar(bar, new xyz(bf - freeCover - bar.Diameter / 2, tf / 2), steel));
            rebars.Add(new Rebar(bar, new xyz(bf - freeCover - bar.Diameter / 2, d - tf / 2), steel));

            rebars.AddRange(MiddleRebars(tw / 2, tf / 2, bf, tw, freeCover, bar, false, NB, NB - 2, steel));
            rebars.AddRange(MiddleRebars(tw / 2, d - tf / 2, bf, tw, freeCover, bar, false, NB, NB - 2, steel));
            // The cover and length passed here reduce the step to (d - tf) / (nd - 1), splitting
            // the distance between the bottom and top junction bars into nd - 1 equal gaps.
            rebars.AddRange(MiddleRebars(tw / 2, tf / 2, d + bar.Diameter / 2, tf, tf / 2 - bar.Diameter/2, bar, true, nd, nd - 2, steel));
            

            return new Section(
                new[]
                {
                    new xyz[]
                    {
                        new xyz(0, 0),
                        new xyz(bf, 0),
                        new xyz(bf, tf),
                        new xyz(tw, tf),
                        new xyz(tw, d - tf),
                        new xyz(bf, d - tf),
                        new xyz(bf, d),
                        new xyz(0, d)
                    }
                },
                concrete,
                rebars.ToArray());
        }

        public Section CreateI(double d, double bf, double tw, double tf, double freeCover, Bar bar, int nd, int NBF,
            Materials.IMaterial concrete, Materials.ISteelMaterial steel)
        {
            List<Rebar> rebars = new List<Rebar>();

            rebars.Add(new Rebar(bar, new xyz(freeCover + bar.Diameter / 2, tf / 2), steel));
            rebars.Add(new Rebar(bar, new xyz(bf / 2, tf / 2), steel));
            rebars.Add(new Rebar(bar, new xyz(bf - freeCover - bar.Diameter / 2, tf / 2), steel));
            rebars.Add(new Rebar(bar, new xyz(bf / 2, d - tf / 2), steel));
            rebars.Add(new Rebar(bar, new xyz(bf - freeCover - bar.Diameter / 2, d - tf / 2), steel));
            rebars.Add(new Rebar(bar, new xyz(freeCover + bar.Diameter / 2, d - tf / 2), steel));

            rebars.AddRange(MiddleRebars(bf / 2, tf / 2, bf + bar.Diameter, tf, freeCover, bar, false, NBF, (int)Math.Round((NBF * 1.0) / 2 + MathEx.ZERO) - 2, steel));
            rebars.AddRange(MiddleRebars(freeCover + bar.Diameter / 2, tf / 2, bf + bar.Diameter, tf, freeCover, bar, false, NBF, (int)Math.Round((NBF * 1.0) / 2 + MathEx.ZERO) - 2, steel));
            rebars.AddRange(MiddleRebars(bf / 2, tf / 2, d + bar.Diameter, tw, freeCover, bar, true, nd, nd - 2, steel));
            rebars.AddRange(MiddleRebars(bf / 2, d - tf / 2, bf, tf, freeCover, bar, false, NBF, (int)Math.Round((NBF * 1.0) / 2 + MathEx.ZERO) - 2, steel));
            rebars.AddRange(MiddleRebars(freeCover + bar.Diameter / 2, d - tf / 2, bf, tf, freeCover, bar, false, NBF, (int)Math.Round((NBF * 1.0) / 2 + MathEx.ZERO) - 2, steel));
            

            // Twelve-vertex outline traced counterclockwise from the origin: around the bottom
            // flange, up the web's right face, across the top flange and back down the web's left
            // face.
            return new Section(
                new[]
                {
                    new xyz[]
                    {
                        new xyz(0, 0),
                        new xyz(bf, 0),
                        new xyz(bf, tf),
                        new xyz((bf + tw) / 2, tf),
                        new xyz((bf + tw) / 2, d - tf),
                        new xyz(bf, d - tf),
                        new xyz(bf, d),
                        new xyz(0, d),
                        new xyz(0, d - tf),
                        new xyz((bf - tw) / 2, d - tf),
                        new xyz((bf - tw) / 2, tf),
                        new xyz(0, tf)
                    }
                },
                concrete,
                rebars.ToArray());
        }
        #endregion
    }
}
