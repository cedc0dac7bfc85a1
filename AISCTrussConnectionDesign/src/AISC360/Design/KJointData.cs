using SteelTrussConnectionElements;

namespace AISCTrussConnectionDesign.AISC360.Design
{
    /// <summary>
    /// What a K joint's design takes from the joint beside its branches: the gap or overlap
    /// between the two branches of a side (lengths along the chord face), the eccentricity the
    /// user gave a side of three branches, and whether the side is gapped or overlapped.
    /// </summary>
    public class KJointData
    {
        public KJointData(double gap, double overlap, double userEccentricity, AdjacentBranchConfiguration kConfiguration)
        {
            Gap = gap;
            Overlap = overlap;
            UserEccentricity = userEccentricity;
            KConfiguration = kConfiguration;
        }

        public double Gap { get; private set; }

        public double Overlap { get; private set; }

        public double UserEccentricity { get; private set; }

        public AdjacentBranchConfiguration KConfiguration { get; private set; }
    }

    /// <summary>
    /// The locations (report and result numbers) of the four-branch joint's checks.
    /// </summary>
    public enum EditableParts
    {
        BranchY1 = 4,
        BranchY2 = 5,
        BranchY3 = 6,
        BranchY4 = 7,
        Branch1 = 9,
        Branch2 = 10,
        Branch3 = 11,
        Branch4 = 12,
        BranchX1 = 13,
        BranchX2 = 14,
        BranchX3 = 15,
        BranchX4 = 16,
        Overlapped12 = 30,
        Overlapped34 = 33
    }
}
