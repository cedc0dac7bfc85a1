/*
 * Lets callers build a section from nodes and segments and then compute its properties.
 * CSectionCustom forwards each call to a SteelCollection section and copies the results back.
 */
using System.Collections.Generic;

namespace SteelSectionsLibrary
{
    /// <summary>
    /// A section drawn as points and segments, whose properties are computed from them.
    /// </summary>
    public interface ISectionCustom : ISection
    {
        IPoint AddPoint(double R, double T);

        /// <summary>
        /// Both points must be nodes of this same section, taken from AddPoint or Points. Otherwise
        /// CSectionCustom returns null.
        /// </summary>
        ISectionCustomSegment AddSegment(IPoint StartPoint, IPoint EndPoint, double Thickness);

        void Smooth(int StepCount);

        /// <summary>
        /// Call either calculate method after the geometry changes; until then the properties keep
        /// their last copied values.
        /// </summary>
        void CalculateBasicProperties();

        void CalculateProperties();

        void Clear();

        IList<IPoint> Points { get; }

        IList<ISectionCustomSegment> Segments { get; }

        ESectionType Type { get; }

        ISectionBuiltUp SectionBuiltUp { get; }

        EShape ComponentShapes { get; set; }

        IPoint GravityCenter { get; }

        IPoint PrincipalPlasticCenter { get; }

        double MaxR { get; }

        double MinR { get; }

        double MaxT { get; }

        double MinT { get; }

        double MaxRP { get; }

        double MinRP { get; }

        double MaxTP { get; }

        double MinTP { get; }
    }
}
