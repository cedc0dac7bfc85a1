/*
 * Creates truss joints, their loads information and 3D drawers, passing every joint the database
 * and connection classes fixed at construction.
 */
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Database;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Model;

using ConnectionGraphics._3D;

namespace SteelTrussConnectionElements.Model
{
    internal class SteelTrussModelJointFactory: ISteelTrussModelJointFactory
    {
        private readonly IConnectionDatabase m_connectionDatabase;
        private readonly SteelTrussConnectionsClasses m_classes;

        public SteelTrussModelJointFactory(
            IConnectionDatabase connectionDatabase,
            SteelTrussConnectionsClasses classes)
        {
            this.m_connectionDatabase = connectionDatabase;
            this.m_classes = classes;
        }

        public IModelJointDesignLoadsInformation CreateDesignLoadsInformation(int loadConditionsCount)
        {
            // The loads object is sized by the count of load conditions, which joints later read
            // as LoadsCount.
            return new ModelJointDesignLoadsInformation(loadConditionsCount);
        }
        public IModelJointTubularChordBranches CreateModelJointTubularChordBranches(
            int ID,
            IModelJointDesignLoadsInformation loadsData,
            BranchOrientation branches)
        {
            // Only the ID, loads and branch orientations vary per call; database and classes are
            // shared by all joints this factory creates.
            return new ModelJointTubularChordBranches(
                ID,
                loadsData,
                branches,
                m_connectionDatabase,
                m_classes);
        }

        public ITrussModelJointDrawer3D CreateTrussModelJointDrawer3D(IGraphics3D Drawer3D)
        {
            // The drawer takes only the graphics backend; it reads the database from the joint it
            // renders.
            return new TrussModelJointDrawer3D(Drawer3D);
        }
    }
}
