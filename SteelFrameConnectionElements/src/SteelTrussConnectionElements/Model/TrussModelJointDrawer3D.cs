using ConnectionDesignFramework.Model;

using ConnectionGraphics._3D;

using SteelFrameConnectionElements.Model;

using SteelTrussConnectionElements.Joint;
using SteelTrussConnectionElements.Drawing;

namespace SteelTrussConnectionElements.Model
{
    /// <summary>
    /// Draws a tubular chord-branches joint through the supplied graphics interface. Each call
    /// builds a fresh adapter and 3D joint.
    /// </summary>
    public class TrussModelJointDrawer3D : ITrussModelJointDrawer3D
    {
        private IGraphics3D m_Drawer3D;
        private bool m_DrawLimits;

        ///<summary>
        /// Constructor
        ///</summary>
        ///
        ///<param name="Drawer3D">
        /// An interface that allows to perform 3D drawing.
        ///</param>
        public TrussModelJointDrawer3D(IGraphics3D Drawer3D)
        {
            m_Drawer3D = Drawer3D;
            m_DrawLimits = false;
        }

        ///<summary>
        /// Method: Render3D
        ///</summary>
        ///
        ///<param name="ModelJoint">
        /// The instance of IModelJoint that describes a tubular chord and 
        /// up to six branches that are connected to it, with their properties.
        ///</param>
        public void Render3D(IModelJoint ModelJoint)
        {
            d3d d3d = new d3d(m_Drawer3D);
            // ModelJoint must be a ModelJointTubularChordBranches. Any other type gives null here,
            // and the next line then throws NullReferenceException.
            ModelJointTubularChordBranches joint = ModelJoint as ModelJointTubularChordBranches;

            JointTubularChordBranches3D jointTubularChordBranches3D = new JointTubularChordBranches3D(d3d, joint.ConnectionDataBase);
            jointTubularChordBranches3D.SetMembers(joint.Chord, joint.Branches);
            jointTubularChordBranches3D.Render3D();
        }

        public bool Drawing3DLimits(IModelJoint ModelJoint, out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            d3d d3d = new d3d(m_Drawer3D);
            ModelJointTubularChordBranches joint = ModelJoint as ModelJointTubularChordBranches;

            JointTubularChordBranches3D jointTubularChordBranches3D = new JointTubularChordBranches3D(d3d, joint.ConnectionDataBase);
            // Members are set but nothing is rendered; only the extents are computed.
            jointTubularChordBranches3D.SetMembers(joint.Chord, joint.Branches);

            return jointTubularChordBranches3D.GetDrawing3DLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
        }
    }
}
