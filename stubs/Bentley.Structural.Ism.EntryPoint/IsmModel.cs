// Stand-in for the native ISM runtime (not to be had here): a model in memory, its objects kept in
// the order they were added.
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Ism.Api_9_0;

namespace Bentley.Structural.Ism.EntryPoint_1_0
{
    internal sealed class IsmModel : IIsmModel
    {
        internal readonly List<IsmObject> Objects = new List<IsmObject>();
        private int m_generatedIds;

        /// <summary>
        /// A new object of the type; a null id gets one made up. An id may be used once.
        /// </summary>
        internal IsmObject Add(IsmObjectType type, string id, IsmObject owner)
        {
            if (id == null)
            {
                do
                {
                    id = type + "#" + ++m_generatedIds;
                }
                while (Objects.Any(o => o.Id == id));
            }
            if (Objects.Any(o => o.Id == id))
            {
                throw new ArgumentException("The id " + id + " is already used in the model");
            }
            var ismObject = new IsmObject(type, id, this, owner);
            Objects.Add(ismObject);
            return ismObject;
        }

        private T Add<T>(IsmObjectType type, string id)
        {
            return (T)Add(type, id, null).Proxy;
        }

        private T Find<T>(IsmObjectType type, string id) where T : class
        {
            IsmObject found = Objects.FirstOrDefault(o => o.IsmType == type && o.Id == id);
            return found == null ? null : (T)found.Proxy;
        }

        private IList<T> Get<T>(IsmObjectType type)
        {
            return Objects.Where(o => o.IsmType == type).Select(o => (T)o.Proxy).ToList();
        }

        public IList<IIsmObject> GetObjects()
        {
            return Objects.Select(o => (IIsmObject)o.Proxy).ToList();
        }

        public void RemoveObject(IIsmObject ismObject)
        {
            IsmObject removed = IsmObject.Of(ismObject);
            if (removed == null || removed.Model != this)
            {
                return;
            }
            foreach (IsmObject owned in Objects.Where(o => o.Owner == removed).ToList())
            {
                RemoveObject((IIsmObject)owned.Proxy);
            }
            Objects.Remove(removed);
            removed.Model = null;
            foreach (IsmObject other in Objects)
            {
                other.Forget(removed);
            }
        }

        /// <summary>
        /// Removes the objects that pass the test and that no other object owns or refers to,
        /// until none is left.
        /// </summary>
        private void RemoveUnused(Func<IsmObject, bool> kind)
        {
            bool removedAny = true;
            while (removedAny)
            {
                removedAny = false;
                foreach (IsmObject candidate in Objects.Where(kind).ToList())
                {
                    if (!Objects.Any(o => o != candidate && (o.Owner == candidate || o.RefersTo(candidate))))
                    {
                        RemoveObject((IIsmObject)candidate.Proxy);
                        removedAny = true;
                    }
                }
            }
        }

        private void RemoveUnused(IsmObjectType type)
        {
            RemoveUnused(o => o.IsmType == type);
        }

        public IList<IIsmSubStructure> GetSubStructures() { return Get<IIsmSubStructure>(IsmObjectType.SubStructure); }

        public IIsmNode AddNode(string id) { return Add<IIsmNode>(IsmObjectType.Node, id); }
        public IIsmCustomSection AddCustomSection(string id) { return Add<IIsmCustomSection>(IsmObjectType.CustomSection, id); }
        public IIsmConcrete AddConcrete(string id) { return Add<IIsmConcrete>(IsmObjectType.Concrete, id); }
        public IIsmRebarMaterial AddRebarMaterial(string id) { return Add<IIsmRebarMaterial>(IsmObjectType.RebarMaterial, id); }
        public IIsmCurveMember AddCurveMember(string id) { return Add<IIsmCurveMember>(IsmObjectType.CurveMember, id); }
        public IIsmSurfaceMember AddSurfaceMember(string id) { return Add<IIsmSurfaceMember>(IsmObjectType.SurfaceMember, id); }

        public IIsmParametricSection AddParametricSection(string id, IsmParametricShapeKind shapeKind)
        {
            var section = Add<IIsmParametricSection>(IsmObjectType.ParametricSection, id);
            IsmObject.Of(section).Properties["ParametricShapeKind"] = shapeKind;
            return section;
        }

        public IIsmNode FindNode(string id) { return Find<IIsmNode>(IsmObjectType.Node, id); }
        public IIsmParametricSection FindParametricSection(string id) { return Find<IIsmParametricSection>(IsmObjectType.ParametricSection, id); }
        public IIsmCustomSection FindCustomSection(string id) { return Find<IIsmCustomSection>(IsmObjectType.CustomSection, id); }
        public IIsmConcrete FindConcrete(string id) { return Find<IIsmConcrete>(IsmObjectType.Concrete, id); }
        public IIsmSteel FindSteel(string id) { return Find<IIsmSteel>(IsmObjectType.Steel, id); }
        public IIsmRebarMaterial FindRebarMaterial(string id) { return Find<IIsmRebarMaterial>(IsmObjectType.RebarMaterial, id); }
        public IIsmCurveMember FindCurveMember(string id) { return Find<IIsmCurveMember>(IsmObjectType.CurveMember, id); }
        public IIsmSurfaceMember FindSurfaceMember(string id) { return Find<IIsmSurfaceMember>(IsmObjectType.SurfaceMember, id); }
        public IIsmCircleParallelRebar FindCircleParallelRebar(string id) { return Find<IIsmCircleParallelRebar>(IsmObjectType.CircleParallelRebar, id); }
        public IIsmRectangleParallelRebar FindRectangleParallelRebar(string id) { return Find<IIsmRectangleParallelRebar>(IsmObjectType.RectangleParallelRebar, id); }
        public IIsmAreaSurfaceRebar FindAreaSurfaceRebar(string id) { return Find<IIsmAreaSurfaceRebar>(IsmObjectType.AreaSurfaceRebar, id); }
        public IIsmStraightPerpendicularRebar FindStraightPerpendicularRebar(string id) { return Find<IIsmStraightPerpendicularRebar>(IsmObjectType.StraightPerpendicularRebar, id); }
        public IIsmCircleTieRebar FindCircleTieRebar(string id) { return Find<IIsmCircleTieRebar>(IsmObjectType.CircleTieRebar, id); }
        public IIsmCustomPerpendicularRebar FindCustomPerpendicularRebar(string id) { return Find<IIsmCustomPerpendicularRebar>(IsmObjectType.CustomPerpendicularRebar, id); }

        public IList<IIsmCurveMember> GetCurveMembers() { return Get<IIsmCurveMember>(IsmObjectType.CurveMember); }
        public IList<IIsmSurfaceMember> GetSurfaceMembers() { return Get<IIsmSurfaceMember>(IsmObjectType.SurfaceMember); }
        public IList<IIsmAreaSurfaceRebar> GetAreaSurfaceRebars() { return Get<IIsmAreaSurfaceRebar>(IsmObjectType.AreaSurfaceRebar); }
        public IList<IIsmSingleRebar> GetSingleRebars() { return Get<IIsmSingleRebar>(IsmObjectType.SingleRebar); }
        public IList<IIsmCustomPerpendicularRebar> GetCustomPerpendicularRebars() { return Get<IIsmCustomPerpendicularRebar>(IsmObjectType.CustomPerpendicularRebar); }
        public IList<IIsmStraightPerpendicularRebar> GetStraightPerpendicularRebars() { return Get<IIsmStraightPerpendicularRebar>(IsmObjectType.StraightPerpendicularRebar); }
        public IList<IIsmCircleTieRebar> GetCircleTieRebars() { return Get<IIsmCircleTieRebar>(IsmObjectType.CircleTieRebar); }

        public void RemoveUnusedNodes() { RemoveUnused(IsmObjectType.Node); }
        public void RemoveUnusedSections() { RemoveUnused(o => typeof(IIsmSection).IsAssignableFrom(o.Interface)); }
        public void RemoveUnusedParametricSections() { RemoveUnused(IsmObjectType.ParametricSection); }
        public void RemoveUnusedCustomSections() { RemoveUnused(IsmObjectType.CustomSection); }
        public void RemoveUnusedBuiltUpSections() { RemoveUnused(IsmObjectType.BuiltUpSection); }
        public void RemoveUnusedVaryingSections() { RemoveUnused(IsmObjectType.VaryingSection); }
        public void RemoveUnusedTableSections() { RemoveUnused(IsmObjectType.TableSection); }
        public void RemoveUnusedConcretes() { RemoveUnused(IsmObjectType.Concrete); }
        public void RemoveUnusedSteels() { RemoveUnused(IsmObjectType.Steel); }
        public void RemoveUnusedRebarMaterials() { RemoveUnused(IsmObjectType.RebarMaterial); }
        public void RemoveUnusedLoadCases() { RemoveUnused(IsmObjectType.LoadCase); }
        public void RemoveUnusedStories() { RemoveUnused(IsmObjectType.Story); }

        /// <summary>
        /// Materials other than bar materials.
        /// </summary>
        public void RemoveUnusedMaterials()
        {
            RemoveUnused(o => typeof(IIsmMaterial).IsAssignableFrom(o.Interface) && o.IsmType != IsmObjectType.RebarMaterial);
        }

        /// <summary>
        /// Every geometric value of every object is moved; a value named as a direction (an axis,
        /// orientation, force or moment) is only turned.
        /// </summary>
        public void ToGlobalCoordinates(IIsmCoordinateSystem3D localCoordinateSystem)
        {
            Geometry coordinateSystem = Geometry.Of(localCoordinateSystem);
            foreach (IsmObject ismObject in Objects)
            {
                foreach (string name in ismObject.Properties.Keys.ToList())
                {
                    Geometry value = Geometry.Of(ismObject.Properties[name] as IIsmGeometric);
                    if (value != null)
                    {
                        ismObject.Properties[name] = value.ToGlobal(coordinateSystem, IsDirection(name)).Proxy;
                    }
                }
            }
        }

        private static bool IsDirection(string name)
        {
            return new[] { "Axis", "Orientation", "Direction", "Force", "Moment" }.Any(name.Contains);
        }
    }
}
