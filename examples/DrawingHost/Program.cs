using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using AltaRel.DrawingControl2d;

namespace DrawingHost
{
    /// <summary>
    /// Does a host program's part for the 2-D drawing control: builds a drawing from a small file
    /// (a grid, then lines, dots and text of the model), shows it in a control of the given size,
    /// saves what the control paints to a PNG, and reports which item lies at each "pick" point and
    /// which grid point each "snap" point snaps to (points in window pixels).
    /// Usage: DrawingHost drawing-file output.png
    /// File lines: size W H | grid X Y INCREMENT NX NY RATIO | line ID X1 Y1 X2 Y2 | dot ID X Y |
    ///             text ID X Y TEXT | pick X Y | snap X Y   (# starts a comment)
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: DrawingHost drawing-file output.png");
                return 2;
            }
            Size size = new Size(400, 300);
            OrthogonalGrid grid = null;
            List<string[]> items = new List<string[]>();
            List<string[]> queries = new List<string[]>();
            foreach (string raw in File.ReadAllLines(args[0]))
            {
                string line = raw.Split('#')[0].Trim();
                if (line.Length == 0)
                {
                    continue;
                }
                string[] f = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                switch (f[0])
                {
                    case "size":
                        size = new Size(int.Parse(f[1]), int.Parse(f[2]));
                        break;
                    case "grid":
                        grid = new OrthogonalGrid(new PointF(F(f[1]), F(f[2])), F(f[3]), int.Parse(f[4]), int.Parse(f[5]));
                        grid.PrimaryToSecondaryRatio = int.Parse(f[6]);
                        break;
                    case "line":
                    case "dot":
                    case "text":
                        items.Add(f);
                        break;
                    case "pick":
                    case "snap":
                        queries.Add(f);
                        break;
                    default:
                        Console.Error.WriteLine("unknown line: " + raw);
                        return 2;
                }
            }

            Drawing drawing = new Drawing();
            drawing.DrawingAxes = DrawingAxes.YUp;
            drawing.Pens.SetObject(1, new Pen(Color.LightGray, 0f));
            drawing.Pens.SetObject(2, new Pen(Color.DarkBlue, 0f));
            drawing.Brushes.SetObject(1, new SolidBrush(Color.DarkRed));
            if (grid != null)
            {
                grid.DrawStyle.PrimaryLinearStyle.Pen = 1;
                grid.DrawStyle.SecondaryLinearStyle.Pen = 1;
                drawing.Layers.Add("Grid", layer => grid.Draw(layer));
            }
            Layer model = drawing.Layers.Add("Model", layer =>
            {
                foreach (string[] f in items)
                {
                    if (f[0] == "line")
                        layer.AddLine(f[1], 2, new PointF(F(f[2]), F(f[3])), new PointF(F(f[4]), F(f[5])));
                    else if (f[0] == "dot")
                        layer.AddDot(f[1], 1, DotStyle.MediumCircle, new PointF(F(f[2]), F(f[3])));
                    else
                        layer.AddText(f[1], 0, 1, BrushSet.NoBrush, new PointF(F(f[2]), F(f[3])), string.Join(" ", f, 4, f.Length - 4), null);
                }
            });

            using (DrawingControl2d control = new DrawingControl2d())
            {
                control.ClientSize = size;
                control.Drawing = drawing;
                control.CreateControl();
                using (Bitmap bitmap = new Bitmap(size.Width, size.Height))
                {
                    control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, size));
                    bitmap.Save(args[1], ImageFormat.Png);
                }
                Console.WriteLine("Drawing: {0} model items, grid {1}; painted {2} x {3} to {4}",
                    items.Count, grid == null ? "none" : "yes", size.Width, size.Height, args[1]);

                foreach (string[] q in queries)
                {
                    Point point = new Point(int.Parse(q[1]), int.Parse(q[2]));
                    if (q[0] == "pick")
                    {
                        ItemFoundAtPoint found = drawing.FindItemAtPoint(point, new[] { model });
                        Console.WriteLine("pick ({0}, {1}): {2}", point.X, point.Y,
                            found.FoundItem ? found.Item + " at " + P(found.GetHitPoint()) : "nothing");
                    }
                    else if (grid != null)
                    {
                        GuidedPointFinder finder = new GuidedPointFinder(drawing, point);
                        grid.MakeGuide().FindPoint(finder);
                        Console.WriteLine("snap ({0}, {1}): {2}", point.X, point.Y,
                            finder.Result == null ? "no grid point" : "grid point " + P(finder.Result.Point));
                    }
                }
            }
            return 0;
        }

        private static float F(string text)
        {
            return float.Parse(text, CultureInfo.InvariantCulture);
        }

        private static string P(PointF point)
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##})", point.X, point.Y);
        }
    }
}
