/*
 * SetMembers must run before Render3D or GetDrawing3DLimits, and each call replaces the joint
 * built by the previous one. It checks every section named by the chord and the present branches
 * first, and only then builds a TubularChordBranchesJoint. Render3D and GetDrawing3DLimits both
 * work on that stored joint. While it is null, nothing is drawn and the limits come back as zeros
 * with false.
 */
using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using SteelTrussConnectionElements.Drawing;
using SteelTrussConnectionElements.Model;

namespace SteelTrussConnectionElements.Joint
{
    /// <summary>
    /// Draws a tubular chord-branches model joint in 3D the way its design joint draws: the
    /// model's chord and branches (slots TopRight, Top, TopLeft, BottomLeft, Bottom,
    /// BottomRight) are set on a TubularChordBranchesJoint, with sections and materials resolved
    /// in the connection database. Nothing is drawn while a present member names a section the
    /// database does not know.
    /// </summary>
    public class JointTubularChordBranches3D
    {
        private readonly Id3d m_d3d;
        private readonly IConnectionDatabase m_database;
        /// <summary>
        /// Null until a SetMembers call succeeds, and null again after one that is rejected.
        /// </summary>
        private TubularChordBranchesJoint m_joint;

        public JointTubularChordBranches3D(Id3d d3d, IConnectionDatabase database)
        {
            m_d3d = d3d;
            m_database = database;
        }

        public void SetMembers(IChord chord, IBranch[] branches)
        {
            // Clearing the joint before the check means a rejected member set leaves nothing
            // drawable, rather than the previous members' joint.
            m_joint = null;
            // A null entry in branches is an empty slot and is skipped, so only the chord and the
            // present branches must have sections the database knows. The chord itself must not be
            // null.
            if (m_database.Sections[chord.Section] == null || branches.Any(b => b != null && m_database.Sections[b.Section] == null))
            {
                return;
            }
            // Slots are read by position: 0 TopRight, 1 Top, 2 TopLeft, 3 BottomLeft, 4 Bottom, 5
            // BottomRight. The array therefore needs at least six entries, or indexing throws. The
            // vertical slots are fixed at 90 degrees.
            var joint = new TubularChordBranchesJoint
            {
                ChordSection = m_database.Sections[chord.Section],
                ChordMaterial = m_database.Materials[chord.Material],
                ChordRotated = chord.Rotated,
                HasTopRightBranch = branches[0] != null,
                HasTopBranch = branches[1] != null,
                HasTopLeftBranch = branches[2] != null,
                HasBottomLeftBranch = branches[3] != null,
                HasBottomBranch = branches[4] != null,
                HasBottomRightBranch = branches[5] != null,
                TopBranchSlopeAngle = 90.0,
                BottomBranchSlopeAngle = 90.0
            };
            // For each present slot, the section and material are looked up and the slope and
            // rotation are copied. An absent slot keeps the joint's defaults for those properties.
            if (branches[0] != null)
            {
                joint.TopRightBranchSection = m_database.Sections[branches[0].Section];
                joint.TopRightBranchMaterial = m_database.Materials[branches[0].Material];
                joint.TopRightBranchSlopeAngle = branches[0].SlopeAngle;
                joint.TopRightBranchRotated = branches[0].Rotated;
            }
            // The Top and Bottom branches take no slope from the model branch, so their 90 degrees
            // set above stands.
            if (branches[1] != null)
            {
                joint.TopBranchSection = m_database.Sections[branches[1].Section];
                joint.TopBranchMaterial = m_database.Materials[branches[1].Material];
                joint.TopBranchRotated = branches[1].Rotated;
            }
            if (branches[2] != null)
            {
                joint.TopLeftBranchSection = m_database.Sections[branches[2].Section];
                joint.TopLeftBranchMaterial = m_database.Materials[branches[2].Material];
                joint.TopLeftBranchSlopeAngle = branches[2].SlopeAngle;
                joint.TopLeftBranchRotated = branches[2].Rotated;
            }
            if (branches[3] != null)
            {
                joint.BottomLeftBranchSection = m_database.Sections[branches[3].Section];
                joint.BottomLeftBranchMaterial = m_database.Materials[branches[3].Material];
                joint.BottomLeftBranchSlopeAngle = branches[3].SlopeAngle;
                joint.BottomLeftBranchRotated = branches[3].Rotated;
            }
            if (branches[4] != null)
            {
                joint.BottomBranchSection = m_database.Sections[branches[4].Section];
                joint.BottomBranchMaterial = m_database.Materials[branches[4].Material];
                joint.BottomBranchRotated = branches[4].Rotated;
            }
            if (branches[5] != null)
            {
                joint.BottomRightBranchSection = m_database.Sections[branches[5].Section];
                joint.BottomRightBranchMaterial = m_database.Materials[branches[5].Material];
                joint.BottomRightBranchSlopeAngle = branches[5].SlopeAngle;
                joint.BottomRightBranchRotated = branches[5].Rotated;
            }
            // Stored only once fully populated, so a draw never sees a half-built joint.
            m_joint = joint;
        }

        public void Render3D()
        {
            if (m_joint != null)
            {
                m_joint.Render3D(m_d3d, true);
            }
        }

        public bool GetDrawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            // Without a joint, every extent is zeroed so the out parameters are assigned, and
            // false tells the caller there is nothing to fit.
            if (m_joint == null)
            {
                Aminx = Aminy = Aminz = Amaxx = Amaxy = Amaxz = 0.0;
                return false;
            }
            return m_joint.Drawing3DLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
        }
    }
}
