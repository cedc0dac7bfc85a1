namespace Bentley.GeometryNET
{
    /// <summary>A plane transform: a 2x2 matrix (by columns) and a translation.</summary>
    public struct DTransform2d
    {
        public DVector2d ColumnX;
        public DVector2d ColumnY;
        public DPoint2d Translation;

        public DTransform2d(DVector2d columnX, DVector2d columnY, DPoint2d translation)
        {
            ColumnX = columnX;
            ColumnY = columnY;
            Translation = translation;
        }
    }
}
