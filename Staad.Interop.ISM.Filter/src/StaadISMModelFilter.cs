/*
 * Prunes an ISM model down to a fixed set of object types and named properties, optionally limited
 * to the objects of one named substructure. Initialize takes an optional substructure name from
 * the initializer string and registers every keeper type and property through base-class calls.
 * FilterModel looks up that substructure by name, then hands the model to the base filter.
 * KeepObject combines the base map decision with an assignment check against the substructure that
 * FilterModel found. So Initialize must run before FilterModel, and the substructure lookup must
 * happen before any KeepObject call that should use it.
 */
using Bentley.Structural.Ism.Api_9_0;
using System;
using System.Linq;

namespace Staad.Interop.ISM.Filter
{
    /// <summary>
    /// Filter state is per instance: SubstructureName is set in Initialize, and m_subStructure is
    /// set in FilterModel.
    /// </summary>
    public class StaadISMModelFilter : IsmModelFilterByMap
    {
        /// <summary>
        /// Holds the substructure whose name matched in FilterModel. It is null until FilterModel
        /// runs in substructure mode, and also null when no substructure has a matching name.
        /// </summary>
        private IIsmSubStructure m_subStructure;

        /// <summary>
        /// Assigned only when Initialize receives a non-empty string, so a later Initialize with
        /// null or "" keeps the earlier name.
        /// </summary>
        private string SubstructureName { get; set; }

        /// <summary>
        /// BasicFilter uses only the keeper map; SubstructureFilter also requires assignment to the
        /// named substructure.
        /// </summary>
        private enum FilterType
        {
            BasicFilter,
            SubstructureFilter
        }

        /// <summary>
        /// The mode is recomputed from SubstructureName on every call rather than cached. For
        /// example, "Level2" gives SubstructureFilter, while null or "" gives BasicFilter.
        /// </summary>
        private FilterType GetFilterType()
        {
            return !String.IsNullOrEmpty(this.SubstructureName) ? FilterType.SubstructureFilter : FilterType.BasicFilter;
        }

        /// <summary>
        /// Each call registers the whole keeper set again through AddObjectsToKeep, whether or not
        /// a name was supplied.
        /// </summary>
        public override void Initialize(string initializerString)
        {
            if (!String.IsNullOrEmpty(initializerString))
            {
                this.SubstructureName = initializerString;
            }

            this.AddObjectsToKeep();
        }

        public StaadISMModelFilter()
        {
        }

        /// <summary>
        /// Common objects are registered first because AddStructuralObjects adds properties to
        /// CurveMember and GenericCurveMember. Those types themselves become keepers only in
        /// AddMemberObjects, which runs inside AddCommonObjects.
        /// </summary>
        private void AddObjectsToKeep()
        {
            this.AddCommonObjects();
            this.AddStructuralObjects();
            this.AddAnalyticalObjects();
        }

        /// <summary>
        /// Resolves the substructure before delegating, so m_subStructure is current for this model
        /// when base filtering begins.
        /// </summary>
        public override void FilterModel(IIsmModel ismModel)
        {
            if (GetFilterType() == FilterType.SubstructureFilter)
            {
                // The lookup uses exact, case-sensitive string equality. If several substructures
                // share the name, the first one wins. If none matches, the result is null, and
                // KeepObject then falls back to the base decision alone.
                this.m_subStructure = ismModel.GetSubStructures().FirstOrDefault(s => s.Name == this.SubstructureName);
            }

            base.FilterModel(ismModel);
        }

        /// <summary>
        /// An object is kept only if the base keeper map accepts it. In substructure mode with a
        /// resolved substructure, it must also satisfy IsObjectAssigned with the flag true.
        /// </summary>
        public override bool KeepObject(IIsmObject ismObject)
        {
            if (base.KeepObject(ismObject))
            {
                FilterType type = this.GetFilterType();
                // Trace: in BasicFilter mode the first test is true, so every base-kept object is
                // kept. With name "A" and no matching substructure, m_subStructure is null, so
                // again every base-kept object is kept. With a match, only assigned objects pass.
                if (FilterType.SubstructureFilter != type || this.m_subStructure == null ||
                    this.m_subStructure.IsObjectAssigned(ismObject, true))
                {
                    return true;
                }
            }

            // An object rejected by the base map is never kept, whatever the substructure says.
            return false;
        }

        /// <summary>
        /// Registers the substructure, material, section and member keepers that both filter modes
        /// rely on.
        /// </summary>
        private void AddCommonObjects()
        {
            this.AddSubstructureObjects();
            this.AddMaterialObjects();
            this.AddSectionObjects();
            this.AddMemberObjects();
        }

        /// <summary>
        /// Along with the two material types, this registers the beam, column, truss and cable
        /// member types, keeping only Name and AssignedToSubStructures for each.
        /// </summary>
        private void AddMaterialObjects()
        {
            this.AddKeeperObjectType(IsmObjectType.Concrete);
            this.AddKeeperProperty(IsmObjectType.Concrete, "Name");
            this.AddKeeperProperty(IsmObjectType.Concrete, "UnitMass");
            this.AddKeeperProperty(IsmObjectType.Concrete, "SpecifiedElasticModulus");
            this.AddKeeperProperty(IsmObjectType.Concrete, "PoissonsRatio");
            this.AddKeeperProperty(IsmObjectType.Concrete, "ThermalExpansionCoefficient");
            this.AddKeeperProperty(IsmObjectType.Concrete, "CompressiveStrength");
            // AssignedToSubStructures is kept on every object type registered in this class, from
            // materials through sections, members, the analytical model and the substructure
            // itself.
            this.AddKeeperProperty(IsmObjectType.Concrete, "AssignedToSubStructures");
            this.AddKeeperObjectType(IsmObjectType.OtherMaterial);
            this.AddKeeperProperty(IsmObjectType.OtherMaterial, "Name");
            this.AddKeeperProperty(IsmObjectType.OtherMaterial, "UnitMass");
            this.AddKeeperProperty(IsmObjectType.OtherMaterial, "ElasticModulus");
            this.AddKeeperProperty(IsmObjectType.OtherMaterial, "YieldStress");
            this.AddKeeperProperty(IsmObjectType.OtherMaterial, "PoissonsRatio");
            this.AddKeeperProperty(IsmObjectType.OtherMaterial, "ThermalExpansionCoefficient");
            this.AddKeeperProperty(IsmObjectType.OtherMaterial, "TensileStrength");
            this.AddKeeperProperty(IsmObjectType.OtherMaterial, "AssignedToSubStructures");
            // These member subtypes are registered here rather than in AddMemberObjects.
            this.AddKeeperObjectType(IsmObjectType.BeamCurveMember);
            this.AddKeeperProperty(IsmObjectType.BeamCurveMember, "Name");
            this.AddKeeperProperty(IsmObjectType.BeamCurveMember, "AssignedToSubStructures");
            this.AddKeeperObjectType(IsmObjectType.ColumnCurveMember);
            this.AddKeeperProperty(IsmObjectType.ColumnCurveMember, "Name");
            this.AddKeeperProperty(IsmObjectType.ColumnCurveMember, "AssignedToSubStructures");
            this.AddKeeperObjectType(IsmObjectType.TrussMember);
            this.AddKeeperProperty(IsmObjectType.TrussMember, "Name");
            this.AddKeeperProperty(IsmObjectType.TrussMember, "AssignedToSubStructures");
            this.AddKeeperObjectType(IsmObjectType.CableMember);
            this.AddKeeperProperty(IsmObjectType.CableMember, "Name");
            this.AddKeeperProperty(IsmObjectType.CableMember, "AssignedToSubStructures");
        }

        /// <summary>
        /// Property names are plain strings, so the compiler does not check them against the ISM
        /// types. A renamed property has to be matched by hand here.
        /// </summary>
        private void AddSectionObjects()
        {
            this.AddKeeperObjectType(IsmObjectType.ParametricSection);
            this.AddKeeperProperty(IsmObjectType.ParametricSection, "Name");
            this.AddKeeperProperty(IsmObjectType.ParametricSection, "UsedByCurveMembers");
            this.AddKeeperProperty(IsmObjectType.ParametricSection, "ParametricShapeKind");
            this.AddKeeperProperty(IsmObjectType.ParametricSection, "AssignedToSubStructures");
            this.AddKeeperObjectType(IsmObjectType.TableSection);
            this.AddKeeperProperty(IsmObjectType.TableSection, "Name");
            this.AddKeeperProperty(IsmObjectType.TableSection, "StandardsOrganization");
            this.AddKeeperProperty(IsmObjectType.TableSection, "Revision");
            this.AddKeeperProperty(IsmObjectType.TableSection, "Manufacturer");
            this.AddKeeperProperty(IsmObjectType.TableSection, "SectionName");
            this.AddKeeperProperty(IsmObjectType.TableSection, "AssignedToSubStructures");
            this.AddKeeperObjectType(IsmObjectType.PerpendicularDimension);
            this.AddKeeperProperty(IsmObjectType.PerpendicularDimension, "Name");
            this.AddKeeperProperty(IsmObjectType.PerpendicularDimension, "AssignedToSubStructures");
            // StartSection, EndSection, Index and Transition are kept alongside Name for each
            // varying segment.
            this.AddKeeperObjectType(IsmObjectType.VaryingSectionSegment);
            this.AddKeeperProperty(IsmObjectType.VaryingSectionSegment, "Name");
            this.AddKeeperProperty(IsmObjectType.VaryingSectionSegment, "StartSection");
            this.AddKeeperProperty(IsmObjectType.VaryingSectionSegment, "EndSection");
            this.AddKeeperProperty(IsmObjectType.VaryingSectionSegment, "Index");
            this.AddKeeperProperty(IsmObjectType.VaryingSectionSegment, "Transition");
            this.AddKeeperProperty(IsmObjectType.VaryingSectionSegment, "AssignedToSubStructures");
            this.AddKeeperObjectType(IsmObjectType.Circle);
            this.AddKeeperProperty(IsmObjectType.Circle, "Name");
            this.AddKeeperProperty(IsmObjectType.Circle, "AssignedToSubStructures");
            // The parametric region keeps its placement data (Offset, Rotation, mirroring,
            // PlacementPoint) and its Section reference.
            this.AddKeeperObjectType(IsmObjectType.ParametricRegion);
            this.AddKeeperProperty(IsmObjectType.ParametricRegion, "Name");
            this.AddKeeperProperty(IsmObjectType.ParametricRegion, "Offset");
            this.AddKeeperProperty(IsmObjectType.ParametricRegion, "MirrorShapeAboutYAxis");
            this.AddKeeperProperty(IsmObjectType.ParametricRegion, "Rotation");
            this.AddKeeperProperty(IsmObjectType.ParametricRegion, "Section");
            this.AddKeeperProperty(IsmObjectType.ParametricRegion, "PlacementPoint");
            this.AddKeeperProperty(IsmObjectType.ParametricRegion, "AssignedToSubStructures");
            this.AddKeeperObjectType(IsmObjectType.Rectangle);
            this.AddKeeperProperty(IsmObjectType.Rectangle, "Name");
            this.AddKeeperProperty(IsmObjectType.Rectangle, "Shape");
            this.AddKeeperProperty(IsmObjectType.Rectangle, "AssignedToSubStructures");
            this.AddKeeperObjectType(IsmObjectType.ParametricIShape);
            this.AddKeeperProperty(IsmObjectType.ParametricIShape, "Name");
            this.AddKeeperProperty(IsmObjectType.ParametricIShape, "Depth");
            this.AddKeeperProperty(IsmObjectType.ParametricIShape, "Bearing");
            this.AddKeeperProperty(IsmObjectType.ParametricIShape, "AssignedToSubStructures");
            // Both joist types keep Bearing. The parallel-chord joist also keeps its Depth, Spaces
            // and load data, while the table joist keeps Organization and JoistName.
            this.AddKeeperObjectType(IsmObjectType.ParallelChordSteelJoist);
            this.AddKeeperProperty(IsmObjectType.ParallelChordSteelJoist, "Name");
            this.AddKeeperProperty(IsmObjectType.ParallelChordSteelJoist, "Depth");
            this.AddKeeperProperty(IsmObjectType.ParallelChordSteelJoist, "Spaces");
            this.AddKeeperProperty(IsmObjectType.ParallelChordSteelJoist, "PointLoad");
            this.AddKeeperProperty(IsmObjectType.ParallelChordSteelJoist, "LoadKind");
            this.AddKeeperProperty(IsmObjectType.ParallelChordSteelJoist, "Bearing");
            this.AddKeeperProperty(IsmObjectType.ParallelChordSteelJoist, "AssignedToSubStructures");
            this.AddKeeperObjectType(IsmObjectType.TableSteelJoist);
            this.AddKeeperProperty(IsmObjectType.TableSteelJoist, "Name");
            this.AddKeeperProperty(IsmObjectType.TableSteelJoist, "Organization");
            this.AddKeeperProperty(IsmObjectType.TableSteelJoist, "JoistName");
            this.AddKeeperProperty(IsmObjectType.TableSteelJoist, "Bearing");
            this.AddKeeperProperty(IsmObjectType.TableSteelJoist, "AssignedToSubStructures");
        }

        /// <summary>
        /// CurveMember keeps its geometry, section, material, orientation and Nodes, while
        /// GenericCurveMember keeps only Name, Location, Nodes and substructure assignment.
        /// AddStructuralObjects adds more properties to both later.
        /// </summary>
        private void AddMemberObjects()
        {
            this.AddKeeperObjectType(IsmObjectType.CurveMember);
            this.AddKeeperProperty(IsmObjectType.CurveMember, "Name");
            this.AddKeeperProperty(IsmObjectType.CurveMember, "Use");
            this.AddKeeperProperty(IsmObjectType.CurveMember, "Location");
            this.AddKeeperProperty(IsmObjectType.CurveMember, "Orientation");
            this.AddKeeperProperty(IsmObjectType.CurveMember, "Section");
            this.AddKeeperProperty(IsmObjectType.CurveMember, "Material");
            this.AddKeeperProperty(IsmObjectType.CurveMember, "SystemKind");
            this.AddKeeperProperty(IsmObjectType.CurveMember, "PlacementPoint");
            this.AddKeeperProperty(IsmObjectType.CurveMember, "Rotation");
            this.AddKeeperProperty(IsmObjectType.CurveMember, "MirrorShapeAboutYAxis");
            // Nodes is kept on both curve member types registered here.
            this.AddKeeperProperty(IsmObjectType.CurveMember, "Nodes");
            this.AddKeeperProperty(IsmObjectType.CurveMember, "AssignedToSubStructures");
            this.AddKeeperObjectType(IsmObjectType.GenericCurveMember);
            this.AddKeeperProperty(IsmObjectType.GenericCurveMember, "Name");
            this.AddKeeperProperty(IsmObjectType.GenericCurveMember, "Location");
            this.AddKeeperProperty(IsmObjectType.GenericCurveMember, "Nodes");
            this.AddKeeperProperty(IsmObjectType.GenericCurveMember, "AssignedToSubStructures");
        }

        /// <summary>
        /// Only properties are added here, with no new object types. CurveMember gets 12 fixity
        /// properties: rotation and translation on each of the R, S and T axes, at ends 1 and 2 (3
        /// × 2 × 2). GenericCurveMember gets 12 as well: the three axes plus rotation stiffness,
        /// translation direction and translation stiffness per axis (3 + 3 × 3).
        /// </summary>
        private void AddStructuralObjects()
        {
            this.AddKeeperProperty(IsmObjectType.CurveMember, "AxialBehavior");
            this.AddKeeperProperty(IsmObjectType.CurveMember, "RAxisRotationFixity1");
            this.AddKeeperProperty(IsmObjectType.CurveMember, "RAxisRotationFixity2");
            this.AddKeeperProperty(IsmObjectType.CurveMember, "RAxisTranslationFixity1");
            this.AddKeeperProperty(IsmObjectType.CurveMember, "RAxisTranslationFixity2");
            this.AddKeeperProperty(IsmObjectType.CurveMember, "SAxisRotationFixity1");
            this.AddKeeperProperty(IsmObjectType.CurveMember, "SAxisRotationFixity2");
            this.AddKeeperProperty(IsmObjectType.CurveMember, "SAxisTranslationFixity1");
            this.AddKeeperProperty(IsmObjectType.CurveMember, "SAxisTranslationFixity2");
            this.AddKeeperProperty(IsmObjectType.CurveMember, "TAxisRotationFixity1");
            this.AddKeeperProperty(IsmObjectType.CurveMember, "TAxisRotationFixity2");
            this.AddKeeperProperty(IsmObjectType.CurveMember, "TAxisTranslationFixity1");
            this.AddKeeperProperty(IsmObjectType.CurveMember, "TAxisTranslationFixity2");
            this.AddKeeperProperty(IsmObjectType.GenericCurveMember, "RAxis");
            this.AddKeeperProperty(IsmObjectType.GenericCurveMember, "SAxis");
            this.AddKeeperProperty(IsmObjectType.GenericCurveMember, "TAxis");
            this.AddKeeperProperty(IsmObjectType.GenericCurveMember, "RAxisRotationStiffness");
            this.AddKeeperProperty(IsmObjectType.GenericCurveMember, "RAxisTranslationDirection");
            this.AddKeeperProperty(IsmObjectType.GenericCurveMember, "RAxisTranslationStiffness");
            this.AddKeeperProperty(IsmObjectType.GenericCurveMember, "SAxisRotationStiffness");
            this.AddKeeperProperty(IsmObjectType.GenericCurveMember, "SAxisTranslationDirection");
            this.AddKeeperProperty(IsmObjectType.GenericCurveMember, "SAxisTranslationStiffness");
            this.AddKeeperProperty(IsmObjectType.GenericCurveMember, "TAxisRotationStiffness");
            this.AddKeeperProperty(IsmObjectType.GenericCurveMember, "TAxisTranslationDirection");
            this.AddKeeperProperty(IsmObjectType.GenericCurveMember, "TAxisTranslationStiffness");
        }

        /// <summary>
        /// Registered last, after the member types that its Members property refers to.
        /// </summary>
        private void AddAnalyticalObjects()
        {
            this.AddKeeperObjectType(IsmObjectType.AnalyticalModel);
            this.AddKeeperProperty(IsmObjectType.AnalyticalModel, "Name");
            this.AddKeeperProperty(IsmObjectType.AnalyticalModel, "Location");
            this.AddKeeperProperty(IsmObjectType.AnalyticalModel, "Members");
            this.AddKeeperProperty(IsmObjectType.AnalyticalModel, "AssignedToSubStructures");
        }

        /// <summary>
        /// Runs first within AddCommonObjects, so the substructure type and its Objects list are
        /// registered before the materials, sections and members.
        /// </summary>
        private void AddSubstructureObjects()
        {
            this.AddKeeperObjectType(IsmObjectType.SubStructure);
            this.AddKeeperProperty(IsmObjectType.SubStructure, "Name");
            this.AddKeeperProperty(IsmObjectType.SubStructure, "AssignedToSubStructures");
            // Objects is the substructure's contents, kept alongside its Name and its own
            // substructure assignments.
            this.AddKeeperProperty(IsmObjectType.SubStructure, "Objects");
        }
    }
}
