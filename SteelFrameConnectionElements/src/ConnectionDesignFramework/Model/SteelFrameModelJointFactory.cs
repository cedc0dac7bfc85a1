/*
 * Builds every kind of model joint behind the ISteelFrameModelJointFactory interface. The
 * constructor stores a connection database and a classes object, and each joint-creating method
 * passes both to the new joint along with the caller's ID, loads data and any layout flags or
 * brace data. A loads object from CreateDesignLoadsInformation can be passed into these methods.
 * The 3D drawer is the only product built from neither stored value.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing._3D;


namespace ConnectionDesignFramework.Model
{
    class SteelFrameModelJointFactory : ISteelFrameModelJointFactory
    {
        /// <summary>
        /// Both fields are set once in the constructor and then passed to each joint this factory
        /// creates.
        /// </summary>
        readonly IConnectionDatabase m_ConnectionDatabase;
        readonly SteelFrameConnectionsClasses mClasses;

        /// <summary>
        /// Neither argument is checked for null; a null is stored and handed on to every joint
        /// built afterwards.
        /// </summary>
        public SteelFrameModelJointFactory(IConnectionDatabase connectionDatabase, SteelFrameConnectionsClasses Classes)
        {
            m_ConnectionDatabase = connectionDatabase;
            mClasses = Classes;
        }

        /// <summary>
        /// Each call returns a new loads object; the count is forwarded unchanged and is not
        /// checked here, so zero or negative values reach the ModelJointDesignLoadsInformation
        /// constructor as given.
        /// </summary>
        public IModelJointDesignLoadsInformation CreateDesignLoadsInformation(int loadConditionsCount)
        {
            return new ModelJointDesignLoadsInformation(loadConditionsCount);
        }

        /// <summary>
        /// The ID is passed through as given; this factory does not check it for uniqueness.
        /// </summary>
        public IModelJointBeamSplice CreateModelJointBeamSplice(int ID, IModelJointDesignLoadsInformation LoadsData)
        {
            return new ModelJointBeamSplice(ID, LoadsData, m_ConnectionDatabase, mClasses);
        }

        /// <summary>
        /// The Braces value goes straight to the column base joint, with the database and classes
        /// appended after it.
        /// </summary>
        public IModelJointColumnBase CreateModelJointColumnBase(int ID, IModelJointDesignLoadsInformation LoadsData, Braces Braces)
        {
            return new ModelJointColumnBase(ID, LoadsData, Braces, m_ConnectionDatabase, mClasses);
        }

        /// <summary>
        /// HasOppositeBeam is forwarded as given; the web variant below uses the same signature.
        /// </summary>
        public IModelJointBeamColumnFlange CreateModelJointBeamColumnFlange(int ID, IModelJointDesignLoadsInformation LoadsData, bool HasOppositeBeam)
        {
            return new ModelJointBeamColumnFlange(ID, LoadsData, HasOppositeBeam, m_ConnectionDatabase, mClasses);
        }

        public IModelJointBeamColumnWeb CreateModelJointBeamColumnWeb(int ID, IModelJointDesignLoadsInformation LoadsData, bool HasOppositeBeam)
        {
            return new ModelJointBeamColumnWeb(ID, LoadsData, HasOppositeBeam, m_ConnectionDatabase, mClasses);
        }

        public IModelJointColumnCap CreateModelJointColumnCap(int ID, IModelJointDesignLoadsInformation LoadsData)
        {
            return new ModelJointColumnCap(ID, LoadsData, m_ConnectionDatabase, mClasses);
        }

        /// <summary>
        /// The right and left beam flags are separate, so a joint may be created with both, one or
        /// neither side beam.
        /// </summary>
        public IModelJointColumnBeamBrace CreateModelJointColumnBeamBrace(int ID, IModelJointDesignLoadsInformation LoadsData, bool HasRightBeam, bool HasLeftBeam, Braces Braces)
        {
            return new ModelJointColumnBeamBrace(ID, LoadsData, HasRightBeam, HasLeftBeam, Braces, m_ConnectionDatabase, mClasses);
        }

        public IModelJointColumnSplice CreateModelJointColumnSplice(int ID, IModelJointDesignLoadsInformation LoadsData)
        {
            return new ModelJointColumnSplice(ID, LoadsData, m_ConnectionDatabase, mClasses);
        }

        public IModelJointCVR CreateModelJointCVR(int ID, IModelJointDesignLoadsInformation LoadsData, Braces Braces)
        {
            return new ModelJointCVR(ID, LoadsData, Braces, m_ConnectionDatabase, mClasses);
        }

        public IModelJointGirderBeam CreateModelJointGirderBeam(int ID, IModelJointDesignLoadsInformation LoadsData, bool HasOppositeBeam)
        {
            return new ModelJointGirderBeam(ID, LoadsData, HasOppositeBeam, m_ConnectionDatabase, mClasses);
        }

        public IModelJointVXB CreateModelJointVXB(int ID, IModelJointDesignLoadsInformation LoadsData)
        {
            return new ModelJointVXB(ID, LoadsData, m_ConnectionDatabase, mClasses);
        }

        public IModelJointHCBB CreateModelJointHCBB(int iD, IModelJointDesignLoadsInformation loadsData, bool HasRightBeam, bool HasFrontBeam)
        {
            return new ModelJointHCBB(iD, loadsData, HasRightBeam, HasFrontBeam, m_ConnectionDatabase, mClasses);
        }

        public IModelJointHBBB CreateModelJointHBBB(int iD, IModelJointDesignLoadsInformation loadsData, bool HasFrontBeam)
        {
            // Unlike the other constructors called here, ModelJointHBBB takes the database before
            // the HasFrontBeam flag, so the argument order must be kept.
            return new ModelJointHBBB(iD, loadsData, m_ConnectionDatabase, HasFrontBeam, mClasses);
        }

        public IModelJointHXB CreateModelJointHXB(int iD, IModelJointDesignLoadsInformation loadsData)
        {
            return new ModelJointHXB(iD, loadsData, m_ConnectionDatabase, mClasses);
        }

        /// <summary>
        /// The branches orientation is forwarded unchanged alongside the usual ID, loads data,
        /// database and classes.
        /// </summary>
        public IModelJointChordBranches CreateModelJointChordBranches(int iD, IModelJointDesignLoadsInformation loadsData, BranchesOrientation branches)
        {
            return new ModelJointChordBranches(iD, loadsData, branches, m_ConnectionDatabase, mClasses);
        }

        /// <summary>
        /// The empty joint still receives the database and classes, like every other joint type.
        /// </summary>
        public IEmptyModelJoint CreateEmptyModelJoint(int iD, IModelJointDesignLoadsInformation loadsData)
        {
            return new EmptyModelJoint(iD, loadsData, m_ConnectionDatabase, mClasses);
        }

        /// <summary>
        /// Wraps the given drawing callback; the drawer is not tied to a joint ID or loads data.
        /// </summary>
        public IModelJointDrawer3D CreateModelJointDrawer3D(IDrawing3DCallback Drawer3D)
        {
            return new ModelJointDrawer3D(Drawer3D);
        }
    }
}
