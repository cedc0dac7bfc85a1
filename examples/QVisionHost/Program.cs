using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Bentley.GeometryNET;
using General.QVisionWrapper;

namespace QVisionHost
{
    /// <summary>
    /// Does a viewer's part for the renderer wrapper (044) with its log on: initialises the
    /// renderer without a window, creates a cache and a view, builds one element holding a filled
    /// shape through the vertices given, shows it in the view and paints a frame. It prints each
    /// status, then the wrapper's log, which is written when the wrapper is disposed.
    /// Usage: QVisionHost.exe log.txt x,y,z x,y,z x,y,z ...
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.Error.WriteLine("Usage: QVisionHost.exe log.txt x,y,z x,y,z x,y,z ...");
                return 2;
            }
            DPoint3d[] vertices = args.Skip(1).Select(arg =>
            {
                double[] xyz = arg.Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                return new DPoint3d(xyz[0], xyz[1], xyz[2]);
            }).ToArray();

            using (var renderer = new QVision(args[0]))
            {
                CsQvStatus status = renderer.cs_qv_init(default(CsQvInit));
                Console.WriteLine("init: " + status + (QVision.cs_qvError(status) ? " (error)" : ""));
                IntPtr cache = renderer.cs_qv_createCache(false);
                IntPtr view = renderer.cs_qv_createView();
                IntPtr element = renderer.cs_qv_beginElement(cache, 1, null);
                renderer.cs_qv_addShape(element, vertices.Length, vertices, true);
                Console.WriteLine("element closed: " + renderer.cs_qv_endElement(element));
                renderer.cs_qv_assignElementToView(view, element, default(CsQvViewMode));
                status = renderer.cs_qv_paintFrame(view, default(CsQvBuffer), null, null);
                Console.WriteLine("paint: " + status + (QVision.cs_qvError(status) ? " (error)" : ""));
            }
            Console.Write(File.ReadAllText(args[0]));
            return 0;
        }
    }
}
