namespace AISCTrussConnectionDesign.Loads
{
    using global::AISCTrussConnectionDesign.Connections;
    using ConnectionDesignFramework.Design;
    using SteelFrameConnectionElements.Loads;

    /// <summary>
    /// The joint's forces of the load case the designer's cursor is on, read from the
    /// connection's load table (the cursor's ID is the row) as plain numbers in the global units:
    /// chord end forces, the point load on the joint and each branch's axial force and moments by
    /// its model number 1 to 6 (UR, U, UL, LL, L, LR). Axial forces are positive in tension.
    /// </summary>
    public class TrussDesignLoadsAISC
    {
        private readonly ILoadsChordBranches m_loads;
        private readonly ILoadsCursor m_loadsCursor;

        public TrussDesignLoadsAISC(ILoadsChordBranches loads, ILoadsCursor loadsCursor)
        {
            m_loads = loads;
            m_loadsCursor = loadsCursor;
        }

        private int Row => m_loadsCursor.CurrentID;

        public string Description => m_loads.Description[Row];

        public double ChordLeftAxial => m_loads.LeftChordAxial[Row].ToDouble();

        public double ChordLeftShear => m_loads.LeftChordShear[Row].ToDouble();

        public double ChordLeftMoment => m_loads.LeftChordMoment[Row].ToDouble();

        public double ChordRightAxial => m_loads.RightChordAxial[Row].ToDouble();

        public double ChordRightShear => m_loads.RightChordShear[Row].ToDouble();

        public double ChordRightMoment => m_loads.RightChordMoment[Row].ToDouble();

        public double JointLoadVert => m_loads.PointLoadVert[Row].ToDouble();

        public double JointLoadHorz => m_loads.PointLoadHorz[Row].ToDouble();

        public double Branch1Axial => m_loads.Branch1Axial[Row].ToDouble();

        public double Branch1InPlaneMoment => m_loads.Branch1InPlaneMoment[Row].ToDouble();

        public double Branch1OutOfPlaneMoment => m_loads.Branch1OutOfPlaneMoment[Row].ToDouble();

        public double Branch2Axial => m_loads.Branch2Axial[Row].ToDouble();

        public double Branch2InPlaneMoment => m_loads.Branch2InPlaneMoment[Row].ToDouble();

        public double Branch2OutOfPlaneMoment => m_loads.Branch2OutOfPlaneMoment[Row].ToDouble();

        public double Branch3Axial => m_loads.Branch3Axial[Row].ToDouble();

        public double Branch3InPlaneMoment => m_loads.Branch3InPlaneMoment[Row].ToDouble();

        public double Branch3OutOfPlaneMoment => m_loads.Branch3OutOfPlaneMoment[Row].ToDouble();

        public double Branch4Axial => m_loads.Branch4Axial[Row].ToDouble();

        public double Branch4InPlaneMoment => m_loads.Branch4InPlaneMoment[Row].ToDouble();

        public double Branch4OutOfPlaneMoment => m_loads.Branch4OutOfPlaneMoment[Row].ToDouble();

        public double Branch5Axial => m_loads.Branch5Axial[Row].ToDouble();

        public double Branch5InPlaneMoment => m_loads.Branch5InPlaneMoment[Row].ToDouble();

        public double Branch5OutOfPlaneMoment => m_loads.Branch5OutOfPlaneMoment[Row].ToDouble();

        public double Branch6Axial => m_loads.Branch6Axial[Row].ToDouble();

        public double Branch6InPlaneMoment => m_loads.Branch6InPlaneMoment[Row].ToDouble();

        public double Branch6OutOfPlaneMoment => m_loads.Branch6OutOfPlaneMoment[Row].ToDouble();

        public DesignLoadType LoadType => (DesignLoadType)m_loads.LoadType[Row];
    }
}
