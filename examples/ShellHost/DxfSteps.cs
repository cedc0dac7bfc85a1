/*
 * Reads a drawing written as one statement a line, replays each statement in file order as calls
 * on a DXF drawer, then gives the recorded drawer and the layers picked as inactive to
 * DXFRendering, which writes the file. Run checks the arguments and calls Export. It turns read
 * and parse failures into exit code 1. On success it prints the drawer's command count, layers and
 * limits, and counts the entity kinds it finds in the ENTITIES section of the written file.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Bentley.LorneRia.DesktopControls.Drawing;
using Bentley.LorneRia.DesktopControls.Dxf;
using General.Core.Drawing;

namespace ShellHost
{
    /// <summary>
    /// The shell's DXF export: a drawing is recorded through 091's DXFDrawer (the IDXFDrawer the
    /// program's drawing code is handed) and written by DXFRendering.ExportToDXF, leaving out
    /// the layers named inactive. The drawing comes from a small file of statements, one a line:
    ///   layer NAME | color R G B | fontsize SIZE | translate X Y | scale F |
    ///   line X1 Y1 X2 Y2 | circle X Y R | arc X Y R START END | text X Y WORDS...
    /// </summary>
    public static class DxfSteps
    {
        /// <summary>
        /// Uses the invariant culture, so "2.5" parses the same on every machine; a decimal comma
        /// throws FormatException, which Run reports.
        /// </summary>
        private static double D(string text)
        {
            return double.Parse(text, CultureInfo.InvariantCulture);
        }

        public static void Draw(IDXFDrawer drawer, string[] lines)
        {
            foreach (string raw in lines)
            {
                string line = raw.Split('#')[0].Trim();
                if (line.Length == 0)
                {
                    continue;
                }
                // RemoveEmptyEntries makes repeated spaces or tabs count as one separator; a
                // statement with too few numbers throws IndexOutOfRangeException when w is
                // indexed, and Run catches it.
                string[] w = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                switch (w[0])
                {
                    case "layer":
                        // A layer name may hold spaces, rejoined with single spaces: "layer  Grid
                        // A" gives the layer "Grid A".
                        drawer.Layer(string.Join(" ", w.Skip(1)));
                        break;
                    case "color":
                        drawer.Color(RGBAColor.FromRGB(byte.Parse(w[1]), byte.Parse(w[2]), byte.Parse(w[3])));
                        break;
                    case "fontsize":
                        drawer.FontSize(D(w[1]));
                        break;
                    case "translate":
                        drawer.Translate(D(w[1]), D(w[2]));
                        break;
                    case "scale":
                        // The one factor is passed for both axes, so scaling is always uniform.
                        drawer.Scale(D(w[1]), D(w[1]));
                        break;
                    case "line":
                        // Every shape is a Begin, its settings and vertices, then End; a line
                        // takes its two end points as two vertices.
                        drawer.Begin(Element.Lines);
                        drawer.Vertex(D(w[1]), D(w[2]));
                        drawer.Vertex(D(w[3]), D(w[4]));
                        drawer.End();
                        break;
                    case "circle":
                        drawer.Begin(Element.Circles);
                        // For a circle, w[3] is the radius and (w[1], w[2]) the single vertex, its
                        // centre.
                        drawer.Radius(D(w[3]));
                        drawer.Vertex(D(w[1]), D(w[2]));
                        drawer.End();
                        break;
                    case "arc":
                        drawer.Begin(Element.Arcs);
                        drawer.Radius(D(w[3]));
                        // w[4] and w[5] are the start and end angles, passed with no arrow.
                        drawer.Angles(D(w[4]), D(w[5]), ArrowPosition.None);
                        drawer.Vertex(D(w[1]), D(w[2]));
                        drawer.End();
                        break;
                    case "text":
                        drawer.Begin(Element.Text);
                        // The words from the fourth on are the text, so "text 5 5 North wall"
                        // writes "North wall" at (5, 5).
                        drawer.Text(string.Join(" ", w.Skip(3)));
                        drawer.Vertex(D(w[1]), D(w[2]));
                        drawer.End();
                        break;
                    default:
                        // An unknown keyword ends the whole read; Run prints this message and
                        // returns 1.
                        throw new InvalidDataException("unknown statement: " + line);
                }
            }
        }

        /// <summary>
        /// The DXF of a drawing file, written to outputFile; the inactive layers are left out.
        /// </summary>
        public static DXFDrawer Export(string drawingFile, string outputFile, string[] inactiveLayers)
        {
            var drawer = new DXFDrawer();
            Draw(drawer, File.ReadAllLines(drawingFile));
            // Matches by exact, case-sensitive name against the layers the drawing declared; a
            // given name that no layer has is ignored.
            ILayer[] inactive = drawer.Layers.Where(layer => inactiveLayers.Contains(layer.Name)).ToArray();
            new DXFRendering(drawer, inactive, false, false).ExportToDXF(outputFile);
            return drawer;
        }

        public static int Run(string[] args)
        {
            // args[0] is the "dxf" command itself, so the drawing and output paths need at least
            // three arguments.
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: ShellHost.exe dxf DRAWING_FILE OUTPUT.dxf [INACTIVE_LAYER...]");
                return 2;
            }
            DXFDrawer drawer;
            try
            {
                drawer = Export(args[1], args[2], args.Skip(3).ToArray());
            }
            catch (Exception e) when (e is IOException || e is InvalidDataException || e is FormatException || e is IndexOutOfRangeException)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
            RLimits limits = drawer.Limits;
            Console.WriteLine("Commands: {0}", drawer.Commands.Length);
            Console.WriteLine("Layers: {0}", string.Join(", ", drawer.LayersToString));
            Console.WriteLine("Limits: ({0}, {1}) - ({2}, {3})", limits.MinX, limits.MinY, limits.MaxX, limits.MaxY);
            // Trims each line because DXF writers commonly pad group codes such as "  0".
            string[] entities = File.ReadAllLines(args[2]).Select(l => l.Trim()).ToArray();
            // DXF alternates group-code lines and value lines; after "ENTITIES", item i is line
            // start+1+i, so at odd i, entities[start+i] is that value's group code. A value whose
            // code is "0" names an entity. For "ENTITIES, 0, LINE, 8, Walls, 0, CIRCLE", LINE and
            // CIRCLE are counted, and Walls is not, since its code is 8.
            int start = Array.IndexOf(entities, "ENTITIES");
            var kinds = entities.Skip(start + 1).TakeWhile(l => l != "ENDSEC")
                                .Where((l, i) => i % 2 == 1 && entities[start + i] == "0")
                                .GroupBy(l => l).Select(g => g.Key + " " + g.Count());
            Console.WriteLine("Written {0}: {1}", args[2], string.Join(", ", kinds));
            return 0;
        }
    }
}
