namespace Bentley.Structural.Ism.Api_9_0
{
    /// <summary>
    /// A section of a parametric shape whose dimensions are set through the API.
    /// </summary>
    public interface IIsmParametricSection : IIsmFixedParametricSection
    {
        void SetSolidRectangleDimensions(double height, double width);

        void SetSolidCircleDimensions(double diameter);
    }
}
