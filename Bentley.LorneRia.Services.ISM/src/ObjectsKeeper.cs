/*
 * Reports to two caller-supplied callbacks which structural object types should be kept, and which
 * named properties of each. The constructor stores the callbacks. Run then calls a fixed sequence
 * of private registration methods, each of which pushes an object type and its property names
 * through those callbacks. Nothing is read, stored or returned apart from the two callbacks, which
 * every registration call invokes directly. Four flags passed to Run choose the optional groups:
 * steel-connection features, the member placement point, loads, and design results, which are sent
 * only when loads are also on.
 */
using Bentley.Structural.Ism.Api_9_0;

namespace Bentley.LorneRia.Services.ISM
{
    /// <summary>
    /// Holds no model data of its own; its whole effect is the sequence of callback invocations
    /// that one Run call produces, so the receiver of the callbacks decides what being kept means.
    /// </summary>
    class ObjectsKeeper
    {
        #region Events
        /// <summary>
        /// Both events are assigned only in the constructor and are invoked with no null check.
        /// Passing a null delegate therefore makes the first registration in Run throw a
        /// NullReferenceException.
        /// </summary>
        private event AddKeeperObjectTypeDelegate mOnAddKeeperObjectType;
        private event AddKeeperPropertyDelegate mOnAddKeeperProperty;
        #endregion Events

        #region Private Methods

        /// <summary>
        /// Forwards one object type to the type callback; every registration method that announces
        /// a type goes through here rather than touching the event directly.
        /// </summary>
        private void AddKeeperObjectType(IsmObjectType Value)
        {
            mOnAddKeeperObjectType(Value);
        }

        /// <summary>
        /// Forwards a type and one property name to the property callback. Names are plain strings,
        /// so a misspelled name is not caught here and reaches the callback unchanged.
        /// </summary>
        private void AddKeeperProperty(IsmObjectType ObjectType, string PropertyName)
        {
            mOnAddKeeperProperty(ObjectType, PropertyName);
        }

        /// <summary>
        /// Announces the load-case type and then its four properties, five callbacks in all. Run
        /// calls this only when considerLoads is true.
        /// </summary>
        private void AddKeeperLoadCases()
        {
            AddKeeperObjectType(IsmObjectType.LoadCase);
            AddKeeperProperty(IsmObjectType.LoadCase, "Name");
            AddKeeperProperty(IsmObjectType.LoadCase, "LoadCause");
            AddKeeperProperty(IsmObjectType.LoadCase, "AnalysisKind");
            AddKeeperProperty(IsmObjectType.LoadCase, "IncludesSelfWeightLoads");
        }

        /// <summary>
        /// Sends the node type followed by its location and its member list, three callbacks in
        /// total.
        /// </summary>
        private void AddKeeperNodes()
        {
            AddKeeperObjectType(IsmObjectType.Node);
            AddKeeperProperty(IsmObjectType.Node, "Location");
            AddKeeperProperty(IsmObjectType.Node, "Members");
        }

        /// <summary>
        /// Registers point supports with location, represented members and load resistance, plus
        /// stiffness and direction entries per axis. That is one type callback followed by twelve
        /// property callbacks.
        /// </summary>
        private void AddKeeperPointSupports()
        {
            AddKeeperObjectType(IsmObjectType.PointSupport);
            AddKeeperProperty(IsmObjectType.PointSupport, "Location");
            AddKeeperProperty(IsmObjectType.PointSupport, "RepresentedMembers");
            AddKeeperProperty(IsmObjectType.PointSupport, "RAxisTranslationStiffness");
            AddKeeperProperty(IsmObjectType.PointSupport, "SAxisTranslationStiffness");
            AddKeeperProperty(IsmObjectType.PointSupport, "TAxisTranslationStiffness");
            AddKeeperProperty(IsmObjectType.PointSupport, "RAxisRotationStiffness");
            AddKeeperProperty(IsmObjectType.PointSupport, "SAxisRotationStiffness");
            AddKeeperProperty(IsmObjectType.PointSupport, "TAxisRotationStiffness");
            AddKeeperProperty(IsmObjectType.PointSupport, "LoadResistance");
            AddKeeperProperty(IsmObjectType.PointSupport, "RAxisTranslationDirection");
            AddKeeperProperty(IsmObjectType.PointSupport, "SAxisTranslationDirection");
            AddKeeperProperty(IsmObjectType.PointSupport, "TAxisTranslationDirection");
        }

        /// <summary>
        /// Registers curve supports with, per axis, fixed, stiffness, direction and fully-fixed
        /// entries, along with location, the TAxis value and load resistance. Only the R axis has
        /// rotation entries here, unlike point supports, which carry rotation stiffness on all
        /// three axes.
        /// </summary>
        private void AddKeeperLinearSupports()
        {
            AddKeeperObjectType(IsmObjectType.CurveSupport);
            AddKeeperProperty(IsmObjectType.CurveSupport, "Location");
            AddKeeperProperty(IsmObjectType.CurveSupport, "RepresentedMembers");
            AddKeeperProperty(IsmObjectType.CurveSupport, "SAxisTranslationFixed");
            AddKeeperProperty(IsmObjectType.CurveSupport, "SAxisTranslationStiffness");
            AddKeeperProperty(IsmObjectType.CurveSupport, "TAxisTranslationFixed");
            AddKeeperProperty(IsmObjectType.CurveSupport, "TAxisTranslationStiffness");
            AddKeeperProperty(IsmObjectType.CurveSupport, "RAxisTranslationFixed");
            AddKeeperProperty(IsmObjectType.CurveSupport, "RAxisTranslationStiffness");
            AddKeeperProperty(IsmObjectType.CurveSupport, "RAxisRotationFixed");
            AddKeeperProperty(IsmObjectType.CurveSupport, "RAxisRotationStiffness");
            AddKeeperProperty(IsmObjectType.CurveSupport, "SAxisTranslationDirection");
            AddKeeperProperty(IsmObjectType.CurveSupport, "TAxisTranslationDirection");
            AddKeeperProperty(IsmObjectType.CurveSupport, "RAxisTranslationDirection");
            AddKeeperProperty(IsmObjectType.CurveSupport, "SAxisTranslationFullyFixed");
            AddKeeperProperty(IsmObjectType.CurveSupport, "TAxisTranslationFullyFixed");
            AddKeeperProperty(IsmObjectType.CurveSupport, "RAxisTranslationFullyFixed");
            AddKeeperProperty(IsmObjectType.CurveSupport, "RAxisRotationFullyFixed");
            AddKeeperProperty(IsmObjectType.CurveSupport, "TAxis");
            AddKeeperProperty(IsmObjectType.CurveSupport, "LoadResistance");
        }

        /// <summary>
        /// Announces the curve-member type and then its property names; the two flags add optional
        /// names. With both flags false, one type callback and 25 property callbacks are sent.
        /// syncAlignment adds PlacementPoint, and syncSteelConnections appends three more names
        /// after the fixed list, giving 29 property callbacks when both are true.
        /// </summary>
        private void AddKeeperCurveMember(bool syncAlignment, bool syncSteelConnections)
        {
            AddKeeperObjectType(IsmObjectType.CurveMember);
            AddKeeperProperty(IsmObjectType.CurveMember, "Location");
            AddKeeperProperty(IsmObjectType.CurveMember, "Section");
            AddKeeperProperty(IsmObjectType.CurveMember, "Material");
            AddKeeperProperty(IsmObjectType.CurveMember, "Orientation");
            AddKeeperProperty(IsmObjectType.CurveMember, "Use");
            AddKeeperProperty(IsmObjectType.CurveMember, "SystemKind");

            // PlacementPoint is sent only when Run's syncMembersAligment flag is true; otherwise
            // the member's placement point is left out of the kept set.
            if (syncAlignment)
                AddKeeperProperty(IsmObjectType.CurveMember, "PlacementPoint");
            

            // These nineteen names are sent whatever the flags, covering shape mirroring and
            // rotation, axial behaviour, the six fixities at each end (suffix 1 and 2), connection
            // tags, nodes and load resistance.
            AddKeeperProperty(IsmObjectType.CurveMember, "MirrorShapeAboutYAxis");
            AddKeeperProperty(IsmObjectType.CurveMember, "Rotation");
            AddKeeperProperty(IsmObjectType.CurveMember, "AxialBehavior");
            AddKeeperProperty(IsmObjectType.CurveMember, "RAxisTranslationFixity1");
            AddKeeperProperty(IsmObjectType.CurveMember, "SAxisTranslationFixity1");
            AddKeeperProperty(IsmObjectType.CurveMember, "TAxisTranslationFixity1");
            AddKeeperProperty(IsmObjectType.CurveMember, "RAxisRotationFixity1");
            AddKeeperProperty(IsmObjectType.CurveMember, "SAxisRotationFixity1");
            AddKeeperProperty(IsmObjectType.CurveMember, "TAxisRotationFixity1");
            AddKeeperProperty(IsmObjectType.CurveMember, "RAxisTranslationFixity2");
            AddKeeperProperty(IsmObjectType.CurveMember, "SAxisTranslationFixity2");
            AddKeeperProperty(IsmObjectType.CurveMember, "TAxisTranslationFixity2");
            AddKeeperProperty(IsmObjectType.CurveMember, "RAxisRotationFixity2");
            AddKeeperProperty(IsmObjectType.CurveMember, "SAxisRotationFixity2");
            AddKeeperProperty(IsmObjectType.CurveMember, "TAxisRotationFixity2");
            AddKeeperProperty(IsmObjectType.CurveMember, "SteelConnectionTagAtStart");
            AddKeeperProperty(IsmObjectType.CurveMember, "SteelConnectionTagAtEnd");
            AddKeeperProperty(IsmObjectType.CurveMember, "Nodes");
            AddKeeperProperty(IsmObjectType.CurveMember, "LoadResistance");

            // This block is controlled by the same syncSteelConnections value that makes Run
            // register FeatureAddition, so member features are requested only in runs that also
            // register the feature-addition type.
            if (syncSteelConnections)
            {
                AddKeeperProperty(IsmObjectType.CurveMember, "Features");
                AddKeeperProperty(IsmObjectType.CurveMember, "SteelConnectionTagAtStart");
                AddKeeperProperty(IsmObjectType.CurveMember, "SteelConnectionTagAtEnd");
            }
        }

        /// <summary>
        /// Registers parametric sections with their name, shape kind and every dimension name the
        /// shape kinds might use. All of them are sent together, whatever kind a given section has.
        /// </summary>
        private void AddKeeperParametricSection()
        {
            AddKeeperObjectType(IsmObjectType.ParametricSection);
            AddKeeperProperty(IsmObjectType.ParametricSection, "Name");
            AddKeeperProperty(IsmObjectType.ParametricSection, "ParametricShapeKind");
            AddKeeperProperty(IsmObjectType.ParametricSection, "Width");
            AddKeeperProperty(IsmObjectType.ParametricSection, "Thickness");
            AddKeeperProperty(IsmObjectType.ParametricSection, "Angle");
            AddKeeperProperty(IsmObjectType.ParametricSection, "Radius");
            AddKeeperProperty(IsmObjectType.ParametricSection, "Depth");
            AddKeeperProperty(IsmObjectType.ParametricSection, "LipLength");
            AddKeeperProperty(IsmObjectType.ParametricSection, "FlangeWidth");
            AddKeeperProperty(IsmObjectType.ParametricSection, "FlangeThickness");
            AddKeeperProperty(IsmObjectType.ParametricSection, "WebThickness");
            AddKeeperProperty(IsmObjectType.ParametricSection, "Spacing");
            AddKeeperProperty(IsmObjectType.ParametricSection, "Diameter");
        }

        /// <summary>
        /// Table sections are kept by name, catalogue section name and standards organization: one
        /// type callback and three property callbacks.
        /// </summary>
        private void AddKeeperTableSection()
        {
            AddKeeperObjectType(IsmObjectType.TableSection);
            AddKeeperProperty(IsmObjectType.TableSection, "Name");
            AddKeeperProperty(IsmObjectType.TableSection, "SectionName");
            AddKeeperProperty(IsmObjectType.TableSection, "StandardsOrganization");
        }

        /// <summary>
        /// Custom sections send their name, shape and CustomProperties, then a run of names
        /// prefixed with an asterisk.
        /// </summary>
        private void AddKeeperCustomSection()
        {
            AddKeeperObjectType(IsmObjectType.CustomSection);
            AddKeeperProperty(IsmObjectType.CustomSection, "Name");
            AddKeeperProperty(IsmObjectType.CustomSection, "Shape");
            AddKeeperProperty(IsmObjectType.CustomSection, "CustomProperties");
            // The asterisk-prefixed names are passed verbatim, exactly like plain names; this
            // class attaches no meaning of its own to the asterisk.
            AddKeeperProperty(IsmObjectType.CustomSection, "*Shape");
            AddKeeperProperty(IsmObjectType.CustomSection, "*YD");
            AddKeeperProperty(IsmObjectType.CustomSection, "*YB");
            AddKeeperProperty(IsmObjectType.CustomSection, "*ZD");
            AddKeeperProperty(IsmObjectType.CustomSection, "*ZB");
            AddKeeperProperty(IsmObjectType.CustomSection, "*Ax");
            AddKeeperProperty(IsmObjectType.CustomSection, "*Ay");
            AddKeeperProperty(IsmObjectType.CustomSection, "*Az");
            AddKeeperProperty(IsmObjectType.CustomSection, "*Ixx");
            AddKeeperProperty(IsmObjectType.CustomSection, "*Iyy");
            AddKeeperProperty(IsmObjectType.CustomSection, "*Izz");
            AddKeeperProperty(IsmObjectType.CustomSection, "*AX");
            AddKeeperProperty(IsmObjectType.CustomSection, "*AY");
            AddKeeperProperty(IsmObjectType.CustomSection, "*AZ");
            AddKeeperProperty(IsmObjectType.CustomSection, "*IX");
            AddKeeperProperty(IsmObjectType.CustomSection, "*IY");
            AddKeeperProperty(IsmObjectType.CustomSection, "*IZ");
        }

        /// <summary>
        /// Built-up sections keep only their name and component list. The components themselves are
        /// registered by the next method, which Run calls straight after this one.
        /// </summary>
        private void AddKeeperBuiltUpSection()
        {
            AddKeeperObjectType(IsmObjectType.BuiltUpSection);
            AddKeeperProperty(IsmObjectType.BuiltUpSection, "Name");
            AddKeeperProperty(IsmObjectType.BuiltUpSection, "Components");
        }

        /// <summary>
        /// Each built-up component keeps its offset, section reference, rotation, placement point
        /// and mirroring, the same placement-related names used on curve members.
        /// </summary>
        private void AddKeeperBuiltUpSectionComponent()
        {
            AddKeeperObjectType(IsmObjectType.BuiltUpSectionComponent);
            AddKeeperProperty(IsmObjectType.BuiltUpSectionComponent, "Offset");
            AddKeeperProperty(IsmObjectType.BuiltUpSectionComponent, "Section");
            AddKeeperProperty(IsmObjectType.BuiltUpSectionComponent, "Rotation");
            AddKeeperProperty(IsmObjectType.BuiltUpSectionComponent, "PlacementPoint");
            AddKeeperProperty(IsmObjectType.BuiltUpSectionComponent, "MirrorShapeAboutYAxis");
        }

        /// <summary>
        /// Varying sections keep a name and a segment list; the segments' own start and end
        /// sections are registered separately just below.
        /// </summary>
        private void AddKeeperVaryingSection()
        {
            AddKeeperObjectType(IsmObjectType.VaryingSection);
            AddKeeperProperty(IsmObjectType.VaryingSection, "Name");
            AddKeeperProperty(IsmObjectType.VaryingSection, "Segments");
        }

        private void AddKeeperVaryingSectionSegment()
        {
            AddKeeperObjectType(IsmObjectType.VaryingSectionSegment);
            AddKeeperProperty(IsmObjectType.VaryingSectionSegment, "StartSection");
            AddKeeperProperty(IsmObjectType.VaryingSectionSegment, "EndSection");
        }

        /// <summary>
        /// Steel joists from a table are registered with name, joist name and organization,
        /// mirroring the three-property pattern used for table sections.
        /// </summary>
        private void AddKeeperTableJoistSection()
        {
            AddKeeperObjectType(IsmObjectType.TableSteelJoist);
            AddKeeperProperty(IsmObjectType.TableSteelJoist, "Name");
            AddKeeperProperty(IsmObjectType.TableSteelJoist, "JoistName");
            AddKeeperProperty(IsmObjectType.TableSteelJoist, "Organization");
        }

        /// <summary>
        /// Concrete registers name, elastic-modulus calculation choice, specified modulus, strength
        /// values, Poisson's ratio, thermal coefficient and unit mass: eight property callbacks
        /// after the type.
        /// </summary>
        private void AddKeeperConcrete()
        {
            AddKeeperObjectType(IsmObjectType.Concrete);
            AddKeeperProperty(IsmObjectType.Concrete, "Name");
            AddKeeperProperty(IsmObjectType.Concrete, "ElasticModulusCalc");
            AddKeeperProperty(IsmObjectType.Concrete, "CompressiveStrength");
            AddKeeperProperty(IsmObjectType.Concrete, "CompressiveStrengthTest");
            AddKeeperProperty(IsmObjectType.Concrete, "SpecifiedElasticModulus");
            AddKeeperProperty(IsmObjectType.Concrete, "PoissonsRatio");
            AddKeeperProperty(IsmObjectType.Concrete, "ThermalExpansionCoefficient");
            AddKeeperProperty(IsmObjectType.Concrete, "UnitMass");
        }

        /// <summary>
        /// Steel is registered with six properties. Here YieldStress precedes Name, so the callback
        /// sees them in that order.
        /// </summary>
        private void AddKeeperSteel()
        {
            AddKeeperObjectType(IsmObjectType.Steel);
            AddKeeperProperty(IsmObjectType.Steel, "YieldStress");
            AddKeeperProperty(IsmObjectType.Steel, "Name");
            AddKeeperProperty(IsmObjectType.Steel, "ElasticModulus");
            AddKeeperProperty(IsmObjectType.Steel, "PoissonsRatio");
            AddKeeperProperty(IsmObjectType.Steel, "TensileStrength");
            AddKeeperProperty(IsmObjectType.Steel, "ThermalExpansionCoefficient");
        }

        /// <summary>
        /// Other materials follow the custom-section pattern: name and CustomProperties, then
        /// asterisk-prefixed names passed through verbatim.
        /// </summary>
        private void AddKeeperOtherMaterial()
        {
            AddKeeperObjectType(IsmObjectType.OtherMaterial);
            AddKeeperProperty(IsmObjectType.OtherMaterial, "Name");
            AddKeeperProperty(IsmObjectType.OtherMaterial, "CustomProperties");
            AddKeeperProperty(IsmObjectType.OtherMaterial, "*E");
            AddKeeperProperty(IsmObjectType.OtherMaterial, "*G");
            AddKeeperProperty(IsmObjectType.OtherMaterial, "*Mu");
            AddKeeperProperty(IsmObjectType.OtherMaterial, "*Gamma");
            AddKeeperProperty(IsmObjectType.OtherMaterial, "*Alpha");
            AddKeeperProperty(IsmObjectType.OtherMaterial, "*Poisson");
            AddKeeperProperty(IsmObjectType.OtherMaterial, "*Damp");
            AddKeeperProperty(IsmObjectType.OtherMaterial, "*Density");
        }

        /// <summary>
        /// Registers surface members with material, location, thickness, R-axis orientation,
        /// placement surface, use and load resistance.
        /// </summary>
        private void AddKeeperSurfaceMember()
        {
            AddKeeperObjectType(IsmObjectType.SurfaceMember);
            AddKeeperProperty(IsmObjectType.SurfaceMember, "Material");
            AddKeeperProperty(IsmObjectType.SurfaceMember, "Location");
            AddKeeperProperty(IsmObjectType.SurfaceMember, "Thickness");
            AddKeeperProperty(IsmObjectType.SurfaceMember, "RAxisOrientation");
            AddKeeperProperty(IsmObjectType.SurfaceMember, "PlacementSurface");
            AddKeeperProperty(IsmObjectType.SurfaceMember, "Use");
            AddKeeperProperty(IsmObjectType.SurfaceMember, "LoadResistance");
            AddKeeperProperty(IsmObjectType.SurfaceMember, "PlacementSurface");
        }

        /// <summary>
        /// Surface loads are sent under the SurfaceForceMemberLoad type with three indexed forces,
        /// moments and reference points, plus location and projected-scale use. Run calls this last
        /// among the load registrations.
        /// </summary>
        private void AddKeeperSurfaceLoad()
        {
            AddKeeperObjectType(IsmObjectType.SurfaceForceMemberLoad);
            AddKeeperProperty(IsmObjectType.SurfaceForceMemberLoad, "Force0");
            AddKeeperProperty(IsmObjectType.SurfaceForceMemberLoad, "Force1");
            AddKeeperProperty(IsmObjectType.SurfaceForceMemberLoad, "Force2");
            AddKeeperProperty(IsmObjectType.SurfaceForceMemberLoad, "Location");
            AddKeeperProperty(IsmObjectType.SurfaceForceMemberLoad, "Moment0");
            AddKeeperProperty(IsmObjectType.SurfaceForceMemberLoad, "Moment1");
            AddKeeperProperty(IsmObjectType.SurfaceForceMemberLoad, "Moment2");
            AddKeeperProperty(IsmObjectType.SurfaceForceMemberLoad, "ReferencePoint0");
            AddKeeperProperty(IsmObjectType.SurfaceForceMemberLoad, "ReferencePoint1");
            AddKeeperProperty(IsmObjectType.SurfaceForceMemberLoad, "ReferencePoint2");
            AddKeeperProperty(IsmObjectType.SurfaceForceMemberLoad, "UseProjectedScale");
    }

        /// <summary>
        /// Surface openings keep only their location, so this sends two callbacks: the type and one
        /// property.
        /// </summary>
        private void AddKeeperSurfaceMemberOpening()
        {
            AddKeeperObjectType(IsmObjectType.SurfaceMemberOpening);
            AddKeeperProperty(IsmObjectType.SurfaceMemberOpening, "Location");
        }

        /// <summary>
        /// Modifiers keep location, material, thickness, placement surface and a modification
        /// priority.
        /// </summary>
        private void AddKeeperSurfaceMemberModifier()
        {
            AddKeeperObjectType(IsmObjectType.SurfaceMemberModifier);
            AddKeeperProperty(IsmObjectType.SurfaceMemberModifier, "Location");
            AddKeeperProperty(IsmObjectType.SurfaceMemberModifier, "Material");
            AddKeeperProperty(IsmObjectType.SurfaceMemberModifier, "Thickness");
            AddKeeperProperty(IsmObjectType.SurfaceMemberModifier, "ModificationPriority");
            AddKeeperProperty(IsmObjectType.SurfaceMemberModifier, "PlacementSurface");
        }

        /// <summary>
        /// Point loads keep a nodal-load flag, location, force, moment and projected-scale use; Run
        /// calls this only when considerLoads is true.
        /// </summary>
        private void AddKeeperPointForceMemberLoad()
        {
            AddKeeperObjectType(IsmObjectType.PointForceMemberLoad);
            AddKeeperProperty(IsmObjectType.PointForceMemberLoad, "IsNodalLoad");
            AddKeeperProperty(IsmObjectType.PointForceMemberLoad, "Location");
            AddKeeperProperty(IsmObjectType.PointForceMemberLoad, "Force");
            AddKeeperProperty(IsmObjectType.PointForceMemberLoad, "Moment");
            AddKeeperProperty(IsmObjectType.PointForceMemberLoad, "UseProjectedScale");
        }

        /// <summary>
        /// Curve loads carry two indexed forces and moments (0 and 1), against three of each for
        /// surface loads, plus location and projected-scale use.
        /// </summary>
        private void AddKeeperCurveForceMemberLoad()
        {
            AddKeeperObjectType(IsmObjectType.CurveForceMemberLoad);
            AddKeeperProperty(IsmObjectType.CurveForceMemberLoad, "Force0");
            AddKeeperProperty(IsmObjectType.CurveForceMemberLoad, "Force1");
            AddKeeperProperty(IsmObjectType.CurveForceMemberLoad, "Moment0");
            AddKeeperProperty(IsmObjectType.CurveForceMemberLoad, "Moment1");
            AddKeeperProperty(IsmObjectType.CurveForceMemberLoad, "Location");
            AddKeeperProperty(IsmObjectType.CurveForceMemberLoad, "UseProjectedScale");
        }

        /// <summary>
        /// Stories keep a name and reference elevation. Run calls this first, so story registration
        /// precedes every other type.
        /// </summary>
        private void AddKeeperStory()
        {
            AddKeeperObjectType(IsmObjectType.Story);
            AddKeeperProperty(IsmObjectType.Story, "Name");
            AddKeeperProperty(IsmObjectType.Story, "ReferenceElevation");
        }

        /// <summary>
        /// Registers feature additions with location, owning member and use. Run calls this only
        /// when syncSteelConnections is true, directly after stories.
        /// </summary>
        private void AddFeaturesAddition()
        {
            AddKeeperObjectType(IsmObjectType.FeatureAddition);
            AddKeeperProperty(IsmObjectType.FeatureAddition, "Location");
            AddKeeperProperty(IsmObjectType.FeatureAddition, "Member");
            AddKeeperProperty(IsmObjectType.FeatureAddition, "Use");
        }
        /// <summary>
        /// This and the following results methods send only property callbacks, naming
        /// AnalysisDesign, DesignResults and the other result types as the owners. Run calls them
        /// only when both considerLoads and syncResults are true.
        /// </summary>
        private void AddAnalysisDesign()
        {
            AddKeeperProperty(IsmObjectType.AnalysisDesign, "Name");
            AddKeeperProperty(IsmObjectType.AnalysisDesign, "DesignResults");
            AddKeeperProperty(IsmObjectType.AnalysisDesign, "MemberDesignCriteria");
        }

        /// <summary>
        /// Design results keep their name and two result collections, critical results and
        /// per-member results.
        /// </summary>
        private void AddDesignResults()
        {
            AddKeeperProperty(IsmObjectType.DesignResults, "Name");
            AddKeeperProperty(IsmObjectType.DesignResults, "CriticalMemberResults");
            AddKeeperProperty(IsmObjectType.DesignResults, "MemberDesignResults");
        }
        /// <summary>
        /// Steel design results per curve member keep status, the member check, the design criteria
        /// and the member reference.
        /// </summary>
        private void AddCurveMemberSteelDesignResults()
        {
            AddKeeperProperty(IsmObjectType.CurveMemberSteelDesignResults, "Name");
            AddKeeperProperty(IsmObjectType.CurveMemberSteelDesignResults, "Status");
            AddKeeperProperty(IsmObjectType.CurveMemberSteelDesignResults, "MemberCheck");
            AddKeeperProperty(IsmObjectType.CurveMemberSteelDesignResults, "MemberDesignCriteria");
            AddKeeperProperty(IsmObjectType.CurveMemberSteelDesignResults, "Member");
        }

        /// <summary>
        /// Design criteria keep name, code, method and the design parameter reference; the
        /// parameter's own fields are registered by AddDesignParameter.
        /// </summary>
        private void AddCurveMemberDesignCriteria()
        {
            AddKeeperProperty(IsmObjectType.CurveMemberDesignCriteria, "Name");
            AddKeeperProperty(IsmObjectType.CurveMemberDesignCriteria, "DesignCode");
            AddKeeperProperty(IsmObjectType.CurveMemberDesignCriteria, "DesignMethod");
            AddKeeperProperty(IsmObjectType.CurveMemberDesignCriteria, "DesignParameter");
        }

        /// <summary>
        /// Member checks keep both CheckName and Name, the check and quantity kinds, demand,
        /// capacity, and the governing clause and load case.
        /// </summary>
        private void AddMemberCheck()
        {
            AddKeeperProperty(IsmObjectType.MemberCheck, "CheckName");
            AddKeeperProperty(IsmObjectType.MemberCheck, "Name");
            AddKeeperProperty(IsmObjectType.MemberCheck, "CheckKind");
            AddKeeperProperty(IsmObjectType.MemberCheck, "QuantityKind");
            AddKeeperProperty(IsmObjectType.MemberCheck, "Demand");
            AddKeeperProperty(IsmObjectType.MemberCheck, "Capacity");
            AddKeeperProperty(IsmObjectType.MemberCheck, "CriticalClause");
            AddKeeperProperty(IsmObjectType.MemberCheck, "CriticalLoadCase");
        }
        /// <summary>
        /// A design parameter carries one name per value kind (string, int, double, boolean) along
        /// with its quantity kind; all four are sent regardless of which one a parameter actually
        /// uses.
        /// </summary>
        private void AddDesignParameter()
        {
            AddKeeperProperty(IsmObjectType.DesignParameter, "QuantityKind");
            AddKeeperProperty(IsmObjectType.DesignParameter, "StringValue");
            AddKeeperProperty(IsmObjectType.DesignParameter, "IntValue");
            AddKeeperProperty(IsmObjectType.DesignParameter, "DoubleValue");
            AddKeeperProperty(IsmObjectType.DesignParameter, "BooleanValue");
            AddKeeperProperty(IsmObjectType.DesignParameter, "Name");
        }



        #endregion Private Methods
        #region Public methods
        /// <summary>
        /// Stores the callbacks that every registration method invokes; nothing else is set up
        /// here, so the object is ready for Run immediately.
        /// </summary>
        public ObjectsKeeper(AddKeeperObjectTypeDelegate OnAddKeeperObjectType, AddKeeperPropertyDelegate OnAddKeeperProperty)
        {
            this.mOnAddKeeperObjectType = OnAddKeeperObjectType;
            this.mOnAddKeeperProperty = OnAddKeeperProperty;

        }

        /// <summary>
        /// Emits the full registration sequence once per call; calling it twice sends every
        /// callback twice. For example, Run(false, false, false, true) skips features,
        /// PlacementPoint, loads and results, because syncResults is only checked inside the
        /// considerLoads block.
        /// </summary>
        public void Run(bool considerLoads,bool syncMembersAligment, bool syncSteelConnections,bool syncResults)
        {
            AddKeeperStory();

            // The same syncSteelConnections flag is passed on to AddKeeperCurveMember below, so
            // feature additions and the extra member properties are always requested together.
            if (syncSteelConnections)
                AddFeaturesAddition();
        
            // From here to the surface modifiers, every registration runs unconditionally: nodes,
            // supports, members, all section kinds, materials and surface members.
            AddKeeperNodes();
            AddKeeperPointSupports();
            AddKeeperLinearSupports();
            AddKeeperCurveMember(syncMembersAligment, syncSteelConnections);
            AddKeeperParametricSection();
            AddKeeperTableSection();
            AddKeeperCustomSection();
            AddKeeperBuiltUpSection();
            AddKeeperBuiltUpSectionComponent();
            AddKeeperVaryingSection();
            AddKeeperVaryingSectionSegment();
            AddKeeperTableJoistSection();
            AddKeeperConcrete();
            AddKeeperSteel();
            AddKeeperOtherMaterial();
            AddKeeperSurfaceMember();
            AddKeeperSurfaceMemberOpening();
            AddKeeperSurfaceMemberModifier();
            
            // Load cases and the point, curve and surface loads depend only on this flag.
            if (considerLoads )
            {
                AddKeeperLoadCases();
                AddKeeperPointForceMemberLoad();
                AddKeeperCurveForceMemberLoad();
                AddKeeperSurfaceLoad();

                // Results are nested under loads, so syncResults has no effect unless
                // considerLoads is also true.
                if (syncResults)
                {
                    AddAnalysisDesign();
                    AddDesignResults();
                    AddCurveMemberSteelDesignResults();
                    AddCurveMemberDesignCriteria();
                    AddDesignParameter();
                    AddMemberCheck();
                }

            }
            
        }
        #endregion Public Methods
    }
}
