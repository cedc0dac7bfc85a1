/*
 * Turns an XML fragment into a Geometric object by choosing a type from the current element's name
 * and letting that type's New read the element.
 */
using System.IO;
using System.Xml;

namespace Bentley.Structural.Geometry
{
    public static class GeometryParser
    {
        public static Geometric? ParseXml(string? text)
        {
            var stringReader = new StringReader(text!);

            var readerSettings = new XmlReaderSettings();
            // Fragment mode accepts text without a single document root, and ignoring whitespace
            // keeps the first Read on the first element.
            readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
            readerSettings.IgnoreWhitespace = true;

            var xmlReader = XmlReader.Create(stringReader, readerSettings);

            // Empty input leaves nothing to read, and null is returned.
            if (!xmlReader.Read())
                return null;

            return ParseXml(xmlReader);
        }

        public static Geometric? ParseXml(XmlReader reader)
        {
            if (reader.EOF)
                return null;

            // Element names map one-to-one to Geometric types; any other name throws through
            // ExceptionHelper.
            switch (reader.Name)
            {
                case "Point2D": return Point2D.New(reader);
                case "Vector2D": return Vector2D.New(reader);
                case "LineSegment2D": return LineSegment2D.New(reader);
                case "Polyline2D": return Polyline2D.New(reader);
                case "EllipticalArc2D": return EllipticalArc2D.New(reader);
                case "CurveChain2D": return CurveChain2D.New(reader);
                case "MultiSurface2D": return MultiSurface2D.New(reader);
                case "PerimeterSurface2D": return PerimeterSurface2D.New(reader);

                default:
                    ExceptionHelper.Throw($"Unknown geometry type \"{reader.Name}\"");
                    return null;
            }
        }
    }
}
