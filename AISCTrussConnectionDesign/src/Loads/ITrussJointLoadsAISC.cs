namespace AISCTrussConnectionDesign.Loads
{
    using ConnectionDesignFramework.Reports;
    using SteelFrameConnectionElements.Loads;

    /// <summary>
    /// The forces one joint check of a branch takes at the cursor's load case: the chord's axial
    /// force and moment on its side of lower compression and the branch's share of axial force;
    /// DataTable lists the load cases given.
    /// </summary>
    public interface ITrussSingleBranchLoadsAISC
    {
        string Description { get; }

        double ChordAxial();

        double ChordMoment();

        double BranchAxial();

        DesignLoadType LoadType { get; }

        IDataTable DataTable { get; }
    }

    /// <summary>
    /// A branch's loads with its in-plane and out-of-plane moments, for the moment checks.
    /// </summary>
    public interface IYTXMomentJointLoadsAISC : ITrussSingleBranchLoadsAISC
    {
        double BranchInPlaneMoment();

        double BranchOutOfPlaneMoment();
    }

    /// <summary>
    /// The loads of an overlapped K pair: the chord's and each branch's axial force.
    /// </summary>
    public interface IKOverlappedJointLoadsAISC
    {
        string Description { get; }

        double ChordAxial();

        double ChordMoment();

        double OverlappingBranchAxial();

        double OverlappedBranchAxial();

        DesignLoadType LoadType { get; }

        IDataTable DataTable { get; }
    }
}
