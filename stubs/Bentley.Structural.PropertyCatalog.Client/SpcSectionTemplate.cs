// Stand-in for the property catalogue client (see SpcConnection): a section template, the properties a
// section of its shape has and its outline. Each point of the outline is a pair of expressions in the
// template's property IDs (sums of terms such as "BF/2", "-0.5*D", "TF"); the first polygon is the
// outer boundary, the others are holes.
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Bentley.Structural.PropertyCatalog.Client
{
    public class SpcSectionTemplate
    {
        private readonly List<List<string[]>> m_outline;

        internal SpcSectionTemplate(string id, SpcShape shape, SpcPropertyDictionary properties, List<List<string[]>> outline)
        {
            ID = id;
            Shape = shape;
            Properties = properties;
            m_outline = outline;
        }

        public string ID { get; }

        public SpcShape Shape { get; }

        public SpcPropertyDictionary Properties { get; }

        /// <summary>
        /// No icons are held here.
        /// </summary>
        public Image IconLarge => null;

        /// <summary>
        /// The outline for the given property values; null when the template has none.
        /// </summary>
        internal SpcProfile Outline(SpcPropertyDictionary values)
        {
            if (m_outline.Count == 0)
            {
                return null;
            }
            var polygons = m_outline.Select(points => new SpcPolygon(points.Select(
                point => new SpcPoint(Evaluate(point[0], values), Evaluate(point[1], values))).ToList())).ToList();
            var holes = polygons.Skip(1).ToList();
            return new SpcProfile(new List<SpcBoundary> { new SpcBoundary(polygons[0], holes.Count > 0 ? holes : null) });
        }

        private static double Evaluate(string expression, SpcPropertyDictionary values)
        {
            double sum = 0.0;
            foreach (string term in expression.Replace(" ", string.Empty).Replace("-", "+-").Split('+'))
            {
                if (term.Length == 0)
                {
                    continue;
                }
                double product = term.StartsWith("-") ? -1.0 : 1.0;
                foreach (Match factor in Regex.Matches(term.TrimStart('-'), @"([*/]?)([^*/]+)"))
                {
                    double value = Factor(factor.Groups[2].Value, values);
                    product = factor.Groups[1].Value == "/" ? product / value : product * value;
                }
                sum += product;
            }
            return sum;
        }

        private static double Factor(string factor, SpcPropertyDictionary values)
        {
            double number;
            if (double.TryParse(factor, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return number;
            }
            return values[factor].DValue.GetValueOrDefault();
        }
    }
}
