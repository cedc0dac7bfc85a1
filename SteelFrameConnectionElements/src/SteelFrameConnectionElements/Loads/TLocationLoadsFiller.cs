using System;
using SteelFrameConnectionElements.Loads;

namespace SteelFrameConnectionElements.Loads
{
    /// <summary>
    /// Loads at a number of locations on a base plate (a column and the gussets' connectors), per
    /// load case: each location's position, and at each load case its forces V2, V3, M22, M33 and
    /// axial; the load case's ID, description and type. A filler assigns them; the base plate's
    /// analysis reads them.
    /// </summary>
    public abstract class TLocationLoadsFiller
    {
        private readonly double[,] mPositions;
        private readonly double[,,] mLoads;
        private readonly int[] mIDs;
        private readonly string[] mDescriptions;
        private readonly DesignLoadType[] mLoadTypes;

        /// <summary>
        /// Transposed exchanges the two axes: X with Y, V2 with V3, M22 with M33.
        /// </summary>
        protected TLocationLoadsFiller(int LocationsCount, int LoadsCount, bool Transposed)
        {
            this.Transposed = Transposed;
            mPositions = new double[LocationsCount, 2];
            mLoads = new double[LocationsCount, LoadsCount, 5];
            mIDs = new int[LoadsCount];
            mDescriptions = new string[LoadsCount];
            mLoadTypes = new DesignLoadType[LoadsCount];
        }

        public bool Transposed { get; private set; }

        public int LocationsCount => mPositions.GetLength(0);

        public int LoadsCount => mIDs.Length;

        protected void AssignLocation(int Location, double X, double Y)
        {
            mPositions[Location, Transposed ? 1 : 0] = X;
            mPositions[Location, Transposed ? 0 : 1] = Y;
        }

        protected void AssignProperties(int LoadIndex, int ID, string Description, DesignLoadType LoadType)
        {
            mIDs[LoadIndex] = ID;
            mDescriptions[LoadIndex] = Description;
            mLoadTypes[LoadIndex] = LoadType;
        }

        protected void AssignLoad(int Location, int LoadIndex, double V2, double V3, double M22, double M33, double Axial)
        {
            mLoads[Location, LoadIndex, Transposed ? 1 : 0] = V2;
            mLoads[Location, LoadIndex, Transposed ? 0 : 1] = V3;
            mLoads[Location, LoadIndex, Transposed ? 3 : 2] = M22;
            mLoads[Location, LoadIndex, Transposed ? 2 : 3] = M33;
            mLoads[Location, LoadIndex, 4] = Axial;
        }

        public double X(int Location) => mPositions[Location, 0];

        public double Y(int Location) => mPositions[Location, 1];

        public double V2(int Location, int LoadIndex) => mLoads[Location, LoadIndex, 0];

        public double V3(int Location, int LoadIndex) => mLoads[Location, LoadIndex, 1];

        public double M22(int Location, int LoadIndex) => mLoads[Location, LoadIndex, 2];

        public double M33(int Location, int LoadIndex) => mLoads[Location, LoadIndex, 3];

        public double Axial(int Location, int LoadIndex) => mLoads[Location, LoadIndex, 4];

        public int ID(int LoadIndex) => mIDs[LoadIndex];

        public string Description(int LoadIndex) => mDescriptions[LoadIndex];

        public DesignLoadType LoadType(int LoadIndex) => mLoadTypes[LoadIndex];
    }
}
