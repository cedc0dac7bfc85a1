using System.Collections.Generic;

using Bentley.GeometryNET;

namespace General.Core.Drawing
{
    /// <summary>
    /// The renderer's pick locator. Selection drawers add each pickable shape between BeginID and
    /// EndID of the object it stands for, under the same transforms as the drawing core; the
    /// renderer then finds the ids a picking rectangle touches.
    /// </summary>
    public interface IRectangularLocator
    {
        void BeginID(object obj);

        void EndID();

        void PushMatrix();

        void PopMatrix();

        void Translate(DPoint3d point);

        void Rotate(DVector3d vector, double angleDeg);

        void Scale(double value);

        void AddLines(IReadOnlyList<DPoint3d> points);

        void AddPolygon(IReadOnlyList<DPoint3d> points);
    }
}
