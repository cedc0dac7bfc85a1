using System;
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
    /// <summary>
    /// An ISM model: the objects it holds, added, found and removed by id. Add methods throw when
    /// the id is already used by an object of the model; Find methods return null when no object
    /// of that type has the id.
    /// </summary>
    public interface IIsmModel
    {
        /// <summary>
        /// Every object of the model, sub-objects (rebars, loads, segments) included.
        /// </summary>
        IList<IIsmObject> GetObjects();

        /// <summary>
        /// Removes the object and the sub-objects it owns.
        /// </summary>
        void RemoveObject(IIsmObject ismObject);

        IList<IIsmSubStructure> GetSubStructures();

        IIsmNode AddNode(String id);
        IIsmParametricSection AddParametricSection(String id, IsmParametricShapeKind shapeKind);
        IIsmCustomSection AddCustomSection(String id);
        IIsmConcrete AddConcrete(String id);
        IIsmRebarMaterial AddRebarMaterial(String id);
        IIsmCurveMember AddCurveMember(String id);
        IIsmSurfaceMember AddSurfaceMember(String id);

        IIsmNode FindNode(String id);
        IIsmParametricSection FindParametricSection(String id);
        IIsmCustomSection FindCustomSection(String id);
        IIsmConcrete FindConcrete(String id);
        IIsmSteel FindSteel(String id);
        IIsmRebarMaterial FindRebarMaterial(String id);
        IIsmCurveMember FindCurveMember(String id);
        IIsmSurfaceMember FindSurfaceMember(String id);
        IIsmCircleParallelRebar FindCircleParallelRebar(String id);
        IIsmRectangleParallelRebar FindRectangleParallelRebar(String id);
        IIsmAreaSurfaceRebar FindAreaSurfaceRebar(String id);
        IIsmStraightPerpendicularRebar FindStraightPerpendicularRebar(String id);
        IIsmCircleTieRebar FindCircleTieRebar(String id);
        IIsmCustomPerpendicularRebar FindCustomPerpendicularRebar(String id);

        IList<IIsmCurveMember> GetCurveMembers();
        IList<IIsmSurfaceMember> GetSurfaceMembers();
        IList<IIsmAreaSurfaceRebar> GetAreaSurfaceRebars();
        IList<IIsmSingleRebar> GetSingleRebars();
        IList<IIsmCustomPerpendicularRebar> GetCustomPerpendicularRebars();
        IList<IIsmStraightPerpendicularRebar> GetStraightPerpendicularRebars();
        IList<IIsmCircleTieRebar> GetCircleTieRebars();

        /// <summary>
        /// Each RemoveUnused method removes the objects of its kind that nothing in the model refers
        /// to (nodes without members, sections and materials no member uses, load cases without
        /// loads, stories no member is on).
        /// </summary>
        void RemoveUnusedNodes();
        void RemoveUnusedSections();
        void RemoveUnusedParametricSections();
        void RemoveUnusedCustomSections();
        void RemoveUnusedBuiltUpSections();
        void RemoveUnusedVaryingSections();
        void RemoveUnusedTableSections();
        void RemoveUnusedMaterials();
        void RemoveUnusedConcretes();
        void RemoveUnusedSteels();
        void RemoveUnusedRebarMaterials();
        void RemoveUnusedLoadCases();
        void RemoveUnusedStories();

        /// <summary>
        /// Moves every geometric value of the model from the given local coordinate system into
        /// global coordinates.
        /// </summary>
        void ToGlobalCoordinates(IIsmCoordinateSystem3D localCoordinateSystem);
    }
}
