using System;
using System.Linq;
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Model;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// Draws frame model joints through the model program's 3D view.
    /// </summary>
    [ComVisible(true), Guid("0B7D3E96-58A1-4C2F-A6E4-91D02C5F7B36")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelJointDrawer3D
    {
        [DispId(1)]
        bool Drawing3DLimits(IModelJoint ModelJoint, out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz);

        [DispId(2)]
        void Render3D(IModelJoint ModelJoint);
    }
}

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// The model program's 3D view as the frame model joints draw into it: one straight member
    /// piece from point to point with the section's depth and width.
    /// </summary>
    [ComVisible(true), Guid("F48A2C61-0D3B-4E97-8B15-6A2E9C7D40F8")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IDrawing3DCallback
    {
        [DispId(1)]
        void DrawMember(double X1, double Y1, double Z1, double X2, double Y2, double Z2, double Depth, double Width);
    }

    /// <summary>
    /// Draws a frame model joint as its members' pieces around the joint (see
    /// SteelFrameModelJoint.Sketch).
    /// </summary>
    public class ModelJointDrawer3D : IModelJointDrawer3D
    {
        private readonly IDrawing3DCallback mDrawer3D;

        public ModelJointDrawer3D(IDrawing3DCallback Drawer3D)
        {
            mDrawer3D = Drawer3D;
        }

        public void Render3D(IModelJoint ModelJoint)
        {
            foreach (MemberSketch member in ((SteelFrameModelJoint)ModelJoint).Sketch())
            {
                mDrawer3D.DrawMember(member.Start.x, member.Start.y, member.Start.z, member.End.x, member.End.y, member.End.z, member.Depth, member.Width);
            }
        }

        /// <summary>
        /// The box around every member piece, widened by half the member's depth; false for a
        /// joint without members.
        /// </summary>
        public bool Drawing3DLimits(IModelJoint ModelJoint, out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            MemberSketch[] members = ((SteelFrameModelJoint)ModelJoint).Sketch().ToArray();
            Aminx = Aminy = Aminz = Amaxx = Amaxy = Amaxz = 0.0;
            if (members.Length == 0)
            {
                return false;
            }
            Aminx = Aminy = Aminz = double.MaxValue;
            Amaxx = Amaxy = Amaxz = double.MinValue;
            foreach (MemberSketch member in members)
            {
                double r = member.Depth / 2.0;
                Aminx = Math.Min(Aminx, Math.Min(member.Start.x, member.End.x) - r);
                Aminy = Math.Min(Aminy, Math.Min(member.Start.y, member.End.y) - r);
                Aminz = Math.Min(Aminz, Math.Min(member.Start.z, member.End.z) - r);
                Amaxx = Math.Max(Amaxx, Math.Max(member.Start.x, member.End.x) + r);
                Amaxy = Math.Max(Amaxy, Math.Max(member.Start.y, member.End.y) + r);
                Amaxz = Math.Max(Amaxz, Math.Max(member.Start.z, member.End.z) + r);
            }
            return true;
        }
    }
}
