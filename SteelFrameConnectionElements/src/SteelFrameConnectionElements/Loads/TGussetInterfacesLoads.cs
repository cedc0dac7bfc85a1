using System;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;

namespace SteelFrameConnectionElements.Loads
{
    /// <summary>
    /// The forces a gusset passes to the members it is connected to (the uniform force method):
    /// for each brace, at each load case, horizontal, vertical and moment at the gusset's beam (or
    /// base plate) interface (Hb, Vb, Mb) and at its column interface (Hc, Vc, Mc), as the design
    /// code works them out. A connector takes the forces of its brace's interface: at the column
    /// the interface's shear is Vc (along the column), its axial force Hc; at the beam or base
    /// plate its shear is Hb (along the beam), its axial force Vb. The clips that join the beam to
    /// the column beside the gussets take what the gussets above (Right, Left) and below (Beam on
    /// the right, Top on the left) pass to the beam, combined as the code says.
    /// </summary>
    public abstract class TGussetInterfacesLoads
    {
        private readonly IGussetDesignLoads mLoads;
        private readonly ConnectionDesigner mDesigner;
        private readonly EnumDictionary<BracePosition, TBraceDXF> mBraces;
        private readonly RGussetInfo mGussetInfo;

        protected TGussetInterfacesLoads(IGussetDesignLoads Loads, ConnectionDesigner Designer, EnumDictionary<BracePosition, TBraceDXF> Braces, RGussetInfo GussetInfo)
        {
            mLoads = Loads;
            mDesigner = Designer;
            mBraces = Braces;
            mGussetInfo = GussetInfo;
        }

        /// <summary>
        /// The interface forces of the brace at the load case the designer's cursor is on.
        /// </summary>
        protected abstract void CalculateGussetInterfaceForces(BracePosition BraceIndex, out double Hb, out double Hc, out double Vb, out double Vc, out double Mb, out double Mc);

        protected abstract double GetBraceAxialHorizontalComponent(ConnectorPosition ConnectorIndex);

        protected abstract double GetBraceAxialVerticalComponent(ConnectorPosition ConnectorIndex);

        protected abstract double GetChevronTotalHorizontalForce(double RightBraceHorizontalForce, double LeftBraceHorizontalForce);

        protected abstract double GetChevronTotalVerticalForce(double RightBraceVerticalForce, double LeftBraceVerticalForce);

        protected abstract double GetChevronMoment(double RightBraceVerticalForce, double LeftBraceVerticalForce, double RightForceArm, double LeftForceArm);

        protected abstract double GetBeamToColumnTotalHorizontalForce(double BeamHorizontalForce, double TopGussetHorizontalForce, double BottomGussetHorizontalForce);

        protected abstract double GetBeamToColumnTotalVerticalForce(double BeamVerticalForce, double TopGussetVerticalForce, double BottomGussetVerticalForce);

        protected abstract double GetBeamToColumnMoment(double BeamMoment, double TopGussetMoment, double BottomGussetMoment);

        /// <summary>
        /// The brace whose gusset a connector joins to a member: the right brace's base plate
        /// (BasePlateRight) and column (BeamEnd) connectors, the left brace's (BasePlateLeft,
        /// ColumnEnd), and the clips on each side.
        /// </summary>
        protected BracePosition GetBraceIndex(ConnectorPosition ConnectorIndex)
        {
            switch (ConnectorIndex)
            {
                case ConnectorPosition.BasePlateLeft:
                case ConnectorPosition.ColumnEnd:
                case ConnectorPosition.InternalLeftClipShear:
                case ConnectorPosition.InternalLeftClipMoment:
                    return BracePosition.Left;
                default:
                    return BracePosition.Right;
            }
        }

        /// <summary>
        /// Connectors to the base plate (or beam) take the gusset's beam interface; the others its
        /// column interface.
        /// </summary>
        private static bool IsBeamInterface(ConnectorPosition ConnectorIndex)
        {
            return ConnectorIndex == ConnectorPosition.BasePlateLeft || ConnectorIndex == ConnectorPosition.BasePlateRight;
        }

        private void Forces(BracePosition BraceIndex, int LoadIndex, out double Hb, out double Hc, out double Vb, out double Vc, out double Mb, out double Mc)
        {
            double hb = 0, hc = 0, vb = 0, vc = 0, mb = 0, mc = 0;
            mDesigner.ExecuteMethodAt(() => CalculateGussetInterfaceForces(BraceIndex, out hb, out hc, out vb, out vc, out mb, out mc), LoadIndex);
            Hb = hb; Hc = hc; Vb = vb; Vc = vc; Mb = mb; Mc = mc;
        }

        private static bool IsBeamToColumnClip(ConnectorPosition ConnectorIndex)
        {
            return ConnectorIndex == ConnectorPosition.InternalLeftClipShear || ConnectorIndex == ConnectorPosition.InternalLeftClipMoment
                || ConnectorIndex == ConnectorPosition.InternalRightClipShear || ConnectorIndex == ConnectorPosition.InternalRightClipMoment;
        }

        /// <summary>
        /// A gusset's beam interface forces (Hb, Vb, Mb), none where there is no brace.
        /// </summary>
        private double[] BeamInterface(BracePosition BraceIndex, int LoadIndex)
        {
            if (mBraces[BraceIndex] == null)
            {
                return new double[3];
            }
            double hb, hc, vb, vc, mb, mc;
            Forces(BraceIndex, LoadIndex, out hb, out hc, out vb, out vc, out mb, out mc);
            return new[] { hb, vb, mb };
        }

        private double Interface(ConnectorPosition ConnectorIndex, int LoadIndex, Func<double[], double> Pick)
        {
            if (IsBeamToColumnClip(ConnectorIndex))
            {
                bool right = GetBraceIndex(ConnectorIndex) == BracePosition.Right;
                double[] top = BeamInterface(right ? BracePosition.Right : BracePosition.Left, LoadIndex);
                double[] bottom = BeamInterface(right ? BracePosition.Beam : BracePosition.Top, LoadIndex);
                return Pick(new[]
                {
                    GetBeamToColumnTotalVerticalForce(0, top[1], bottom[1]),
                    GetBeamToColumnTotalHorizontalForce(0, top[0], bottom[0]),
                    GetBeamToColumnMoment(0, top[2], bottom[2])
                });
            }
            double hb, hc, vb, vc, mb, mc;
            Forces(GetBraceIndex(ConnectorIndex), LoadIndex, out hb, out hc, out vb, out vc, out mb, out mc);
            return IsBeamInterface(ConnectorIndex) ? Pick(new[] { hb, vb, mb }) : Pick(new[] { vc, hc, mc });
        }

        public int Count => mDesigner.LoadsCursor.Count;

        /// <summary>
        /// The load case the designer's cursor is on.
        /// </summary>
        public string Description => mLoads.Description;

        public DesignLoadType LoadType => mLoads.LoadType;

        /// <summary>
        /// The column's axial force at the load case (the same at every connector).
        /// </summary>
        public double ColAxial(ConnectorPosition ConnectorIndex, int LoadIndex)
        {
            double axial = 0;
            mDesigner.ExecuteMethodAt(() => axial = mLoads.ColAxial, LoadIndex);
            return axial;
        }

        /// <summary>
        /// The force along the interface.
        /// </summary>
        public double Shear(ConnectorPosition ConnectorIndex, int LoadIndex)
        {
            return Interface(ConnectorIndex, LoadIndex, f => f[0]);
        }

        /// <summary>
        /// The force across the interface.
        /// </summary>
        public double Axial(ConnectorPosition ConnectorIndex, int LoadIndex)
        {
            return Interface(ConnectorIndex, LoadIndex, f => f[1]);
        }

        public double Moment(ConnectorPosition ConnectorIndex, int LoadIndex)
        {
            return Interface(ConnectorIndex, LoadIndex, f => f[2]);
        }

        /// <summary>
        /// Writes the brace's interface forces at the load case, the code's equations being logged
        /// while they are worked out.
        /// </summary>
        public void ReportEquations(BracePosition BraceIndex, int LoadIndex)
        {
            if (mBraces[BraceIndex] == null)
            {
                return;
            }
            double hb, hc, vb, vc, mb, mc;
            Forces(BraceIndex, LoadIndex, out hb, out hc, out vb, out vc, out mb, out mc);
            mDesigner.ReportText(string.Format("{0}: Hb = {1:0.###}, Vb = {2:0.###}, Mb = {3:0.###}; Hc = {4:0.###}, Vc = {5:0.###}, Mc = {6:0.###}",
                mDesigner.LoadsCursor.Description(LoadIndex), hb, vb, mb, hc, vc, mc));
        }

        public void ReportEquations(ConnectorPosition ConnectorIndex, int LoadIndex)
        {
            ReportEquations(GetBraceIndex(ConnectorIndex), LoadIndex);
        }
    }
}
