/*
 * Describes a gusset plate by a polygon of vertices plus thickness, material and a set of length
 * and setback values that callers read and write directly. Draw passes a deduplicated, optionally
 * reversed copy of the vertices to the 3D drawing interface. DrawDxf passes the stored vertices as
 * they are. The two edge lengths are measured from vertex 0 to vertex 1 and to vertex 4, so those
 * methods need at least five vertices.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Elements;

namespace SteelFrameConnectionElements.Plates
{
    public class TGussetPlate
    {
        private xyz[] FVertexes;
        private void SetVertexes(xyz[] Value)
        {
            FVertexes = Value;
        }
        private double Ftp;
        private Material FMaterial;
        private double FLe;
        private double FL1;
        private double FL2;
        private double FLV;
        private double FLH;
        private double FSetBackColumn;
        private double FSetBackBeam;

        protected double GetLength()
        {
            return GetGussetToColumnLength();
        }

        protected double GetWidth()
        {
            return GetGussetToBeamLength();
        }
        protected double GetLengthConnectorHorizontal()
        {
            return 0.0;
        }
       
        /// <summary>
        /// Duplicates are collapsed and the order reversed on Local only; FVertexes is never
        /// reassigned here, so each draw starts from the same stored vertices. Invert reverses the
        /// order of the outline's points.
        /// </summary>
        public void Draw(Id3d d3d, bool Invert)
        {
            xyz[] Local;
            MathXYZ.Copy(FVertexes, out Local);
            MathXYZ.CollapseDuplicates(ref Local);
            if (Invert)
            {
                Local = MathXYZ.Reverse(Local);
            }
            d3d.DrawGussetPlate(Local, tp);
        }

        /// <summary>
        /// Unlike Draw, this sends the stored vertices to the DXF output without removing
        /// duplicates or reversing them. Invert is handed only to the dimensioning call.
        /// </summary>
        public void DrawDxf(IDxf Dxf, int Location, bool Invert)
        {
            Dxf.cdxfPlate(Vertexes);
            Dxf.cdxfPolygonDimensions(Location, Vertexes, Invert);
        }

        public int AddBasicElements(TConnectionElementList ConnectionElementList, int Location)
        {
            return -1;
        }

        /// <summary>
        /// Distance from vertex 0 to vertex 1, which GetWidth returns. Fewer than two vertices make
        /// the array index throw.
        /// </summary>
        public double GetGussetToBeamLength()
        {
            return Vertexes[0].DistanceToPoint(Vertexes[1]);
        }


        /// <summary>
        /// Distance from vertex 0 to vertex 4, which GetLength returns. Fewer than five vertices
        /// make the array index throw.
        /// </summary>
        public double GetGussetToColumnLength()
        {
            return Vertexes[0].DistanceToPoint(Vertexes[4]);
        }
        public double tp { get => Ftp; set => Ftp = value; }
        public Material Material { get => FMaterial; set => FMaterial = value; }
        public double Le { get => FLe; set => FLe = value; }
        public double L1 { get => FL1; set => FL1 = value; }
        public double L2 { get => FL2; set => FL2 = value; }
        public double LH { get => FLH; set => FLH = value; }
        public double LV { get => FLV; set => FLV = value; }

        public double SetBackColumn { get => FSetBackColumn; set => FSetBackColumn = value; }
        public double SetBackBeam { get => FSetBackBeam; set => FSetBackBeam = value; }
        public xyz[] Vertexes { get => FVertexes; set => SetVertexes(value); }
    }
}
