/*
 * Narrows an ISM structural model to foundation-related content: point supports, reaction point
 * loads and load cases that hold loads. The update configuration adds pedestal and pile curve
 * members, footing, pile cap and slab surface members, and primary or tie rebar. Initialize picks
 * one of two keeper lists from its initializer string and registers those object types and
 * property names with the map-based base filter. KeepObject adds per-object rules on top of the
 * base decision. FilterModel runs the base filtering before pruning sections, materials and rebar
 * materials that no longer have users.
 */
using System;

using Bentley.Structural.Ism.Api_9_0;

namespace CalvitorIsmFilters
{
    /// <summary>
    /// Filter whose kept types and properties come from the read or update lists below and whose
    /// per-object choice comes from KeepObject; the keeper lists are filled only through
    /// Initialize.
    /// </summary>
    public class FdnFilter : IsmModelFilterByMap
    {

        /// <summary>
        /// Configure the filter to select all object properties that affect forces.
        /// </summary>
        public void FdnFilterRead()
        {
            // 1475 = PointLoadResistance
            AddKeeperObjectType(IsmObjectType.PointSupport);
            // The read configuration registers only supports, point force member loads and load
            // cases, each limited to the property names listed; members, surfaces and rebar are
            // not registered here.
            AddKeeperProperty(IsmObjectType.PointSupport, "Name");
            AddKeeperProperty(IsmObjectType.PointSupport, "Location");
            AddKeeperProperty(IsmObjectType.PointSupport, "Member");
            AddKeeperProperty(IsmObjectType.PointSupport, "Loads");
            AddKeeperProperty(IsmObjectType.PointSupport, "RepresentedMembers");

            // 1400 = IsmPointForceMemberLoad
            AddKeeperObjectType(IsmObjectType.PointForceMemberLoad);
            AddKeeperProperty(IsmObjectType.PointForceMemberLoad, "Name");
            AddKeeperProperty(IsmObjectType.PointForceMemberLoad, "Location");
            AddKeeperProperty(IsmObjectType.PointForceMemberLoad, "Member");
            AddKeeperProperty(IsmObjectType.PointForceMemberLoad, "Force");
            AddKeeperProperty(IsmObjectType.PointForceMemberLoad, "Moment");
            AddKeeperProperty(IsmObjectType.PointForceMemberLoad, "LoadCase");

            // 1200 = LoadCase
            AddKeeperObjectType(IsmObjectType.LoadCase);
            AddKeeperProperty(IsmObjectType.LoadCase, "Name");
            AddKeeperProperty(IsmObjectType.LoadCase, "IncludesSelfWeightLoads");
            AddKeeperProperty(IsmObjectType.LoadCase, "LoadCause");
        }


        /// <summary>
        /// Repeats the read lists with extra properties and also registers surface members, curve
        /// members and four rebar types with their geometry, material and use properties.
        /// </summary>
        public void FdnFilterUpdate()
        {
            // 1475 = PointLoadResistance
            AddKeeperObjectType(IsmObjectType.PointSupport);
            AddKeeperProperty(IsmObjectType.PointSupport, "Name");
            AddKeeperProperty(IsmObjectType.PointSupport, "Location");
            AddKeeperProperty(IsmObjectType.PointSupport, "Member");
            AddKeeperProperty(IsmObjectType.PointSupport, "Loads");
            AddKeeperProperty(IsmObjectType.PointSupport, "RepresentedMembers");

            // 1400 = IsmPointForceMemberLoad
            AddKeeperObjectType(IsmObjectType.PointForceMemberLoad);
            AddKeeperProperty(IsmObjectType.PointForceMemberLoad, "Name");
            AddKeeperProperty(IsmObjectType.PointForceMemberLoad, "Location");
            AddKeeperProperty(IsmObjectType.PointForceMemberLoad, "Member");
            AddKeeperProperty(IsmObjectType.PointForceMemberLoad, "Force");
            AddKeeperProperty(IsmObjectType.PointForceMemberLoad, "Moment");
            AddKeeperProperty(IsmObjectType.PointForceMemberLoad, "LoadCase");
            // IsNodalLoad is only in this list, so a filter set up with the read configuration
            // does not register it for loads.
            AddKeeperProperty(IsmObjectType.PointForceMemberLoad, "IsNodalLoad");

            // 1200 = LoadCase
            AddKeeperObjectType(IsmObjectType.LoadCase);
            AddKeeperProperty(IsmObjectType.LoadCase, "Name");
            AddKeeperProperty(IsmObjectType.LoadCase, "IncludesSelfWeightLoads");
            // AnalysisKind is likewise registered only in the update configuration.
            AddKeeperProperty(IsmObjectType.LoadCase, "AnalysisKind");
            AddKeeperProperty(IsmObjectType.LoadCase, "LoadCause");

            // 2700 = SurfaceMember
            AddKeeperObjectType(IsmObjectType.SurfaceMember);
            AddKeeperProperty(IsmObjectType.SurfaceMember, "Name");
            AddKeeperProperty(IsmObjectType.SurfaceMember, "Location");
            AddKeeperProperty(IsmObjectType.SurfaceMember, "Material");
            AddKeeperProperty(IsmObjectType.SurfaceMember, "LoadResistance");
            AddKeeperProperty(IsmObjectType.SurfaceMember, "Offset");
            AddKeeperProperty(IsmObjectType.SurfaceMember, "PlacementSurface");
            AddKeeperProperty(IsmObjectType.SurfaceMember, "SystemKind");
            AddKeeperProperty(IsmObjectType.SurfaceMember, "Thickness");
            AddKeeperProperty(IsmObjectType.SurfaceMember, "Use");
            AddKeeperProperty(IsmObjectType.SurfaceMember, "Rebars");

            // 700 = CurveMember
            AddKeeperObjectType(IsmObjectType.CurveMember);
            AddKeeperProperty(IsmObjectType.CurveMember, "Name");
            AddKeeperProperty(IsmObjectType.CurveMember, "Location");
            AddKeeperProperty(IsmObjectType.CurveMember, "LoadResistance");
            AddKeeperProperty(IsmObjectType.CurveMember, "Use");
            AddKeeperProperty(IsmObjectType.CurveMember, "Orientation");
            AddKeeperProperty(IsmObjectType.CurveMember, "Section");
            AddKeeperProperty(IsmObjectType.CurveMember, "Material");
            AddKeeperProperty(IsmObjectType.CurveMember, "SystemKind");
            AddKeeperProperty(IsmObjectType.CurveMember, "PlacementPoint");
            AddKeeperProperty(IsmObjectType.CurveMember, "Rebars");
            AddKeeperProperty(IsmObjectType.CurveMember, "MirrorShapeAboutYAxis");
            AddKeeperProperty(IsmObjectType.CurveMember, "RepresentedBySupports");

            // 50 = AreaSurfaceRebar
            AddKeeperObjectType(IsmObjectType.AreaSurfaceRebar);
            AddKeeperProperty(IsmObjectType.AreaSurfaceRebar, "EndAndSideCover");
            AddKeeperProperty(IsmObjectType.AreaSurfaceRebar, "LayoutBoundary");
            AddKeeperProperty(IsmObjectType.AreaSurfaceRebar, "Name");
            AddKeeperProperty(IsmObjectType.AreaSurfaceRebar, "BarDirection");
            AddKeeperProperty(IsmObjectType.AreaSurfaceRebar, "BarSpacing");
            AddKeeperProperty(IsmObjectType.AreaSurfaceRebar, "Material");
            AddKeeperProperty(IsmObjectType.AreaSurfaceRebar, "Use");
            AddKeeperProperty(IsmObjectType.AreaSurfaceRebar, "Name");

            // 250 = ConcentratedSurfaceRebar
            AddKeeperObjectType(IsmObjectType.ConcentratedSurfaceRebar);
            AddKeeperProperty(IsmObjectType.ConcentratedSurfaceRebar, "BarCount");
            AddKeeperProperty(IsmObjectType.ConcentratedSurfaceRebar, "BarLength");
            AddKeeperProperty(IsmObjectType.ConcentratedSurfaceRebar, "LayoutDirection");
            AddKeeperProperty(IsmObjectType.ConcentratedSurfaceRebar, "LayoutPoint");
            AddKeeperProperty(IsmObjectType.ConcentratedSurfaceRebar, "BarDirection");
            AddKeeperProperty(IsmObjectType.ConcentratedSurfaceRebar, "BarSpacing");
            AddKeeperProperty(IsmObjectType.ConcentratedSurfaceRebar, "Material");
            AddKeeperProperty(IsmObjectType.ConcentratedSurfaceRebar, "Use");
            AddKeeperProperty(IsmObjectType.ConcentratedSurfaceRebar, "Name");

            // 1860 = RectangleTieRebar
            AddKeeperObjectType(IsmObjectType.RectangleTieRebar);
            AddKeeperProperty(IsmObjectType.RectangleTieRebar, "LayoutPath");
            AddKeeperProperty(IsmObjectType.RectangleTieRebar, "Spacing");
            AddKeeperProperty(IsmObjectType.RectangleTieRebar, "SAxis");
            AddKeeperProperty(IsmObjectType.RectangleTieRebar, "TAxis");
            AddKeeperProperty(IsmObjectType.RectangleTieRebar, "Depth");
            AddKeeperProperty(IsmObjectType.RectangleTieRebar, "Material");
            AddKeeperProperty(IsmObjectType.RectangleTieRebar, "Width");
            AddKeeperProperty(IsmObjectType.RectangleTieRebar, "Use");

            // 1850 = RectangleParallelRebar
            AddKeeperObjectType(IsmObjectType.RectangleParallelRebar);
            AddKeeperProperty(IsmObjectType.RectangleParallelRebar, "CornerBarCount");
            AddKeeperProperty(IsmObjectType.RectangleParallelRebar, "LeftBarCount");
            AddKeeperProperty(IsmObjectType.RectangleParallelRebar, "RightBarCount");
            AddKeeperProperty(IsmObjectType.RectangleParallelRebar, "TopBarCount");
            AddKeeperProperty(IsmObjectType.RectangleParallelRebar, "BottomBarCount");
            AddKeeperProperty(IsmObjectType.RectangleParallelRebar, "LayoutPath");
            AddKeeperProperty(IsmObjectType.RectangleParallelRebar, "TAxis");
            AddKeeperProperty(IsmObjectType.RectangleParallelRebar, "Depth");
            AddKeeperProperty(IsmObjectType.RectangleParallelRebar, "Width");
            AddKeeperProperty(IsmObjectType.RectangleParallelRebar, "Material");
            AddKeeperProperty(IsmObjectType.RectangleParallelRebar, "Use");
            AddKeeperProperty(IsmObjectType.RectangleParallelRebar, "EndHook");
            AddKeeperProperty(IsmObjectType.RectangleParallelRebar, "Name");
        }


        #region Overrides

        /// <summary>
        /// Filter the ISM Model 
        /// </summary>
        public override void FilterModel(IIsmModel ismModel)
        {
            // The base filtering runs first because it is what drops objects; only afterwards can
            // sections and materials that were used solely by dropped objects be found unused and
            // removed.
            base.FilterModel(ismModel);
            ismModel.RemoveUnusedSections();		// remove any leftover section definitions that are unused	
            ismModel.RemoveUnusedMaterials();		// remove any leftover materials that are unused		
            ismModel.RemoveUnusedRebarMaterials();	// remove any leftover rebar materials that are unused
        }

        /// <summary>
        /// Specify which filter(s) are to be used detailing the properties of Objects to keep.
        /// </summary>
        public override void Initialize(string initializer)
        {
            base.Initialize(initializer);
            // The match on "Update" ignores case, so "update" or "UPDATE" select the update lists,
            // while any other non-empty string, for example "Read" or "x", selects the read lists.
            // A null or empty initializer registers no keeper types at all. String.Compare orders
            // null before "Update" rather than throwing, so null reaches the IsNullOrEmpty check
            // and falls through.
            if (String.Compare("Update", initializer, StringComparison.InvariantCultureIgnoreCase) == 0)
            {
                FdnFilterUpdate();
            }
            else if (!String.IsNullOrEmpty(initializer))
            {
                FdnFilterRead();
            }
        }

        /// <summary>
        /// Specify which Objects are to be kept.
        /// </summary>
        public override bool KeepObject(IIsmObject ismObject)
        {
            // An object the base map filter rejects is never kept, whatever the rules below say;
            // these rules can only narrow the base decision.
            if (!base.KeepObject(ismObject)) return false;

            IsmObjectType type = ismObject.IsmType;

            // Each type branch returns, so exactly one rule decides for a given object type and
            // the order of the branches does not change the result.
            if (type.Equals(IsmObjectType.CurveMember))
            {
                // The cast relies on the type check above; an object reporting CurveMember that
                // does not implement IIsmCurveMember would raise InvalidCastException here.
                IIsmCurveMember member = (IIsmCurveMember)ismObject;

                // Only pedestals and piles survive; a curve member with any other use falls to the
                // default case and is dropped.
                switch (member.Use)
                {
                    case IsmCurveMemberUse.Pedestal: // 450
                    case IsmCurveMemberUse.Pile: // 500
                        return true;
                    default:
                        return false;
                }

            }

            // Parametric sections are kept only for solid or hollow circular shapes; every other
            // parametric shape returns false here even when the base filter accepted it.
            if (type.Equals(IsmObjectType.ParametricSection))
            {
                IIsmParametricSection section = (IIsmParametricSection)ismObject;

                switch (section.ParametricShapeKind())
                {
                    case IsmParametricShapeKind.SolidCircle: // 700
                    case IsmParametricShapeKind.HollowCircle: // 800
                        return true;
                    default:
                        return false;
                }

            }

            // Footings, pile caps and slabs are kept; any other surface member use falls to the
            // default case and is dropped.
            if (type.Equals(IsmObjectType.SurfaceMember))
            {
                IIsmSurfaceMember member = (IIsmSurfaceMember)ismObject;

                switch (member.Use)
                {
                    case IsmSurfaceMemberUse.Footing: // 200
                    case IsmSurfaceMemberUse.PileCap: // 300
                    case IsmSurfaceMemberUse.Slab: // 400
                        return true;
                    default:
                        return false;
                }

            }

            // Parallel, concentrated and area rebar are kept only when Use is Primary. Tie rebar
            // is kept only when Use is Tie. For example, a rectangle tie rebar whose Use is
            // Primary returns false, and a rectangle parallel rebar whose Use is Tie also returns
            // false.
            if (type.Equals(IsmObjectType.RectangleParallelRebar))
            {
                IIsmRectangleParallelRebar rebar = (IIsmRectangleParallelRebar)ismObject;

                return rebar.Use == IsmRebarUse.Primary;

            }

            if (type.Equals(IsmObjectType.RectangleTieRebar))
            {
                IIsmRectangleTieRebar rebar = (IIsmRectangleTieRebar)ismObject;

                return rebar.Use == IsmRebarUse.Tie;
            }

            if (type.Equals(IsmObjectType.ConcentratedSurfaceRebar))
            {
                IIsmConcentratedSurfaceRebar rebar = (IIsmConcentratedSurfaceRebar)ismObject;

                return rebar.Use == IsmRebarUse.Primary;


            }

            if (type.Equals(IsmObjectType.AreaSurfaceRebar))
            {
                IIsmAreaSurfaceRebar rebar = (IIsmAreaSurfaceRebar)ismObject;

                return rebar.Use == IsmRebarUse.Primary;


            }

            // Point supports pass unconditionally once the base filter has accepted them.
            if (type.Equals(IsmObjectType.PointSupport))
            {
                return true;
            }

            if (type.Equals(IsmObjectType.PointForceMemberLoad))
            {
                IIsmPointForceMemberLoad load = (IIsmPointForceMemberLoad)ismObject;

                // Only point force member loads flagged as reactions are kept; a load with
                // IsReaction false is dropped.
                return load.IsReaction;
            }

            if (type.Equals(IsmObjectType.LoadCase))
            {
                IIsmLoadCase loadCase = (IIsmLoadCase)ismObject;

                // A load case with a null or empty Loads collection is dropped; a case with Count
                // 0 returns false and one with Count 3 returns true. Null is tested first, so
                // Count is never read on a missing collection.
                if ((loadCase.Loads == null) || (loadCase.Loads.Count == 0))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }

            // An object type that passes the base check but matches none of the branches above
            // throws, so any type added to either keeper list needs its own branch here as well.
            // The message quotes the type value.
            throw new Exception("Unexpected type \"" + type + "\"");
        }

        #endregion

    }
}
