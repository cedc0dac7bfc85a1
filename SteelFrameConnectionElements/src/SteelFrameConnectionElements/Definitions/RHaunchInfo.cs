namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// A haunch under a beam: its section's flange and web, its depth at the beam's end, its
    /// length along the member and its bottom flange's slope (degrees).
    /// </summary>
    public class RHaunchInfo
    {
        public double SectionBf { get; set; }

        public double SectionTf { get; set; }

        public double SectionTw { get; set; }

        public double InitialDepth { get; set; }

        public double MemberLength { get; set; }

        public double BottomFlangeAngle { get; set; }
    }
}
