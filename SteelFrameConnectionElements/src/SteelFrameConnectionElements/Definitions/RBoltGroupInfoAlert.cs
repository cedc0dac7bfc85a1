namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// A group of bolt rows beside a beam flange: its rows, their spacing and its distance to the
    /// flange.
    /// </summary>
    public class RBoltGroupInfoAlert
    {
        public int RowCount { get; set; }

        public double VerticalSpacing { get; set; }

        public double DistanceToBeamFlange { get; set; }
    }
}
