using Bentley.Structural.Ism.Api_9_0;

namespace Bentley.LorneRia.Services.ISM
{
    /// <summary>
    /// Tells two handlers, supplied to the constructor, which object kinds and properties to keep.
    /// The class holds no list of its own. Each call to Run reports the whole selection again, so
    /// calling it twice sends every kind and property to the handlers twice.
    /// </summary>
    class ObjectsKeeper
    {
        #region Events
        /// <summary>
        /// Private events act only as stores for the constructor's delegates. Assigning with "="
        /// replaces any earlier subscriber rather than adding one.
        /// </summary>
        private event AddKeeperObjectTypeDelegate mOnAddKeeperObjectType;
        private event AddKeeperPropertyDelegate mOnAddKeeperProperty;
        #endregion Events

        #region Private Methods

        private void AddKeeperObjectType(IsmObjectType Value)
        {
            // Calls the handler synchronously with no null check, so the object-type delegate
            // passed to the constructor must not be null. If the handler throws, the exception
            // leaves Run, and whatever was reported before that point stays reported.
            mOnAddKeeperObjectType(Value);
        }

        private void AddKeeperProperty(IsmObjectType ObjectType, string PropertyName)
        {
            // Same precondition as the object-type call: the property delegate passed to the
            // constructor must not be null, and an exception from it stops Run partway through.
            mOnAddKeeperProperty(ObjectType, PropertyName);
        }

        /// <summary>
        /// Load cases are reported only under considerLoads, together with point, curve and surface
        /// loads.
        /// </summary>
        private void AddKeeperLoadCases()
        {
            AddKeeperObjectType(IsmObjectType.ismLoadCase);
            AddKeeperProperty(IsmObjectType.ismLoadCase, "Name");
            AddKeeperProperty(IsmObjectType.ismLoadCase, "LoadCause");
            AddKeeperProperty(IsmObjectType.ismLoadCase, "AnalysisKind");
            AddKeeperProperty(IsmObjectType.ismLoadCase, "IncludesSelfWeightLoads");
        }

        private void AddKeeperNodes()
        {
            AddKeeperObjectType(IsmObjectType.ismNode);
            AddKeeperProperty(IsmObjectType.ismNode, "Location");
            AddKeeperProperty(IsmObjectType.ismNode, "Members");
        }

        /// <summary>
        /// Point supports keep a stiffness value and a direction for each of the R, S and T
        /// translation axes, plus a stiffness for each rotation axis.
        /// </summary>
        private void AddKeeperPointSupports()
        {
            AddKeeperObjectType(IsmObjectType.ismPointSupport);
            AddKeeperProperty(IsmObjectType.ismPointSupport, "Location");
            AddKeeperProperty(IsmObjectType.ismPointSupport, "RepresentedMembers");
            AddKeeperProperty(IsmObjectType.ismPointSupport, "RAxisTranslationStiffness");
            AddKeeperProperty(IsmObjectType.ismPointSupport, "SAxisTranslationStiffness");
            AddKeeperProperty(IsmObjectType.ismPointSupport, "TAxisTranslationStiffness");
            AddKeeperProperty(IsmObjectType.ismPointSupport, "RAxisRotationStiffness");
            AddKeeperProperty(IsmObjectType.ismPointSupport, "SAxisRotationStiffness");
            AddKeeperProperty(IsmObjectType.ismPointSupport, "TAxisRotationStiffness");
            AddKeeperProperty(IsmObjectType.ismPointSupport, "LoadResistance");
            AddKeeperProperty(IsmObjectType.ismPointSupport, "RAxisTranslationDirection");
            AddKeeperProperty(IsmObjectType.ismPointSupport, "SAxisTranslationDirection");
            AddKeeperProperty(IsmObjectType.ismPointSupport, "TAxisTranslationDirection");
        }

        /// <summary>
        /// Linear supports keep, besides stiffnesses and directions, a "Fixed" and a "FullyFixed"
        /// entry per axis. Only the R axis has rotation entries, and "TAxis" is reported as its own
        /// property.
        /// </summary>
        private void AddKeeperLinearSupports()
        {
            AddKeeperObjectType(IsmObjectType.ismLinearSupport);
            AddKeeperProperty(IsmObjectType.ismLinearSupport, "Location");
            AddKeeperProperty(IsmObjectType.ismLinearSupport, "RepresentedMembers");
            AddKeeperProperty(IsmObjectType.ismLinearSupport, "SAxisTranslationFixed");
            AddKeeperProperty(IsmObjectType.ismLinearSupport, "SAxisTranslationStiffness");
            AddKeeperProperty(IsmObjectType.ismLinearSupport, "TAxisTranslationFixed");
            AddKeeperProperty(IsmObjectType.ismLinearSupport, "TAxisTranslationStiffness");
            AddKeeperProperty(IsmObjectType.ismLinearSupport, "RAxisTranslationFixed");
            AddKeeperProperty(IsmObjectType.ismLinearSupport, "RAxisTranslationStiffness");
            AddKeeperProperty(IsmObjectType.ismLinearSupport, "RAxisRotationFixed");
            AddKeeperProperty(IsmObjectType.ismLinearSupport, "RAxisRotationStiffness");
            AddKeeperProperty(IsmObjectType.ismLinearSupport, "SAxisTranslationDirection");
            AddKeeperProperty(IsmObjectType.ismLinearSupport, "TAxisTranslationDirection");
            AddKeeperProperty(IsmObjectType.ismLinearSupport, "RAxisTranslationDirection");
            AddKeeperProperty(IsmObjectType.ismLinearSupport, "SAxisTranslationFullyFixed");
            AddKeeperProperty(IsmObjectType.ismLinearSupport, "TAxisTranslationFullyFixed");
            AddKeeperProperty(IsmObjectType.ismLinearSupport, "RAxisTranslationFullyFixed");
            AddKeeperProperty(IsmObjectType.ismLinearSupport, "RAxisRotationFullyFixed");
            AddKeeperProperty(IsmObjectType.ismLinearSupport, "TAxis");
            AddKeeperProperty(IsmObjectType.ismLinearSupport, "LoadResistance");
        }

        /// <summary>
        /// Reports curve members. Example: with both flags off the property handler gets 25 calls
        /// for this kind. syncAlignment adds 1 call and syncSteelConnections adds 3, so with both
        /// on it gets 29.
        /// </summary>
        private void AddKeeperCurveMember(bool syncAlignment, bool syncSteelConnections)
        {
            AddKeeperObjectType(IsmObjectType.ismCurveMember);
            AddKeeperProperty(IsmObjectType.ismCurveMember, "Location");
            AddKeeperProperty(IsmObjectType.ismCurveMember, "Section");
            AddKeeperProperty(IsmObjectType.ismCurveMember, "Material");
            AddKeeperProperty(IsmObjectType.ismCurveMember, "Orientation");
            AddKeeperProperty(IsmObjectType.ismCurveMember, "Use");
            AddKeeperProperty(IsmObjectType.ismCurveMember, "SystemKind");

            // "PlacementPoint" is kept only when alignment is synchronised. Every other
            // curve-member property in this method, apart from the steel-connection block, is
            // reported regardless of the flags.
            if (syncAlignment)
                AddKeeperProperty(IsmObjectType.ismCurveMember, "PlacementPoint");
            

            AddKeeperProperty(IsmObjectType.ismCurveMember, "MirrorShapeAboutYAxis");
            AddKeeperProperty(IsmObjectType.ismCurveMember, "Rotation");
            AddKeeperProperty(IsmObjectType.ismCurveMember, "AxialBehavior");
            AddKeeperProperty(IsmObjectType.ismCurveMember, "RAxisTranslationFixity1");
            AddKeeperProperty(IsmObjectType.ismCurveMember, "SAxisTranslationFixity1");
            AddKeeperProperty(IsmObjectType.ismCurveMember, "TAxisTranslationFixity1");
            AddKeeperProperty(IsmObjectType.ismCurveMember, "RAxisRotationFixity1");
            AddKeeperProperty(IsmObjectType.ismCurveMember, "SAxisRotationFixity1");
            AddKeeperProperty(IsmObjectType.ismCurveMember, "TAxisRotationFixity1");
            AddKeeperProperty(IsmObjectType.ismCurveMember, "RAxisTranslationFixity2");
            AddKeeperProperty(IsmObjectType.ismCurveMember, "SAxisTranslationFixity2");
            AddKeeperProperty(IsmObjectType.ismCurveMember, "TAxisTranslationFixity2");
            AddKeeperProperty(IsmObjectType.ismCurveMember, "RAxisRotationFixity2");
            AddKeeperProperty(IsmObjectType.ismCurveMember, "SAxisRotationFixity2");
            AddKeeperProperty(IsmObjectType.ismCurveMember, "TAxisRotationFixity2");
            AddKeeperProperty(IsmObjectType.ismCurveMember, "SteelConnectionTagAtStart");
            AddKeeperProperty(IsmObjectType.ismCurveMember, "SteelConnectionTagAtEnd");
            AddKeeperProperty(IsmObjectType.ismCurveMember, "Nodes");
            AddKeeperProperty(IsmObjectType.ismCurveMember, "LoadResistance");

            // Only "Features" here is new to the selection. The two connection-tag names were
            // already reported unconditionally above, so with this flag on the handler receives
            // them once more.
            if (syncSteelConnections)
            {
                AddKeeperProperty(IsmObjectType.ismCurveMember, "Features");
                AddKeeperProperty(IsmObjectType.ismCurveMember, "SteelConnectionTagAtStart");
                AddKeeperProperty(IsmObjectType.ismCurveMember, "SteelConnectionTagAtEnd");
            }
        }

        private void AddKeeperParametricSection()
        {
            AddKeeperObjectType(IsmObjectType.ismParametricSection);
            AddKeeperProperty(IsmObjectType.ismParametricSection, "Name");
            AddKeeperProperty(IsmObjectType.ismParametricSection, "ParametricShapeKind");
            AddKeeperProperty(IsmObjectType.ismParametricSection, "Width");
            AddKeeperProperty(IsmObjectType.ismParametricSection, "Thickness");
            AddKeeperProperty(IsmObjectType.ismParametricSection, "Angle");
            AddKeeperProperty(IsmObjectType.ismParametricSection, "Radius");
            AddKeeperProperty(IsmObjectType.ismParametricSection, "Depth");
            AddKeeperProperty(IsmObjectType.ismParametricSection, "LipLength");
            AddKeeperProperty(IsmObjectType.ismParametricSection, "FlangeWidth");
            AddKeeperProperty(IsmObjectType.ismParametricSection, "FlangeThickness");
            AddKeeperProperty(IsmObjectType.ismParametricSection, "WebThickness");
            AddKeeperProperty(IsmObjectType.ismParametricSection, "Spacing");
            AddKeeperProperty(IsmObjectType.ismParametricSection, "Diameter");
        }

        private void AddKeeperTableSection()
        {
            AddKeeperObjectType(IsmObjectType.ismTableSection);
            AddKeeperProperty(IsmObjectType.ismTableSection, "Name");
            AddKeeperProperty(IsmObjectType.ismTableSection, "SectionName");
            AddKeeperProperty(IsmObjectType.ismTableSection, "StandardsOrganization");
        }

        /// <summary>
        /// Names with a leading "*" are passed exactly as written and are separate strings from the
        /// unstarred ones, so "Shape" and "*Shape" are two entries. Case is also kept, so "*Ax" and
        /// "*AX" arrive as two different names.
        /// </summary>
        private void AddKeeperCustomSection()
        {
            AddKeeperObjectType(IsmObjectType.ismCustomSection);
            AddKeeperProperty(IsmObjectType.ismCustomSection, "Name");
            AddKeeperProperty(IsmObjectType.ismCustomSection, "Shape");
            AddKeeperProperty(IsmObjectType.ismCustomSection, "CustomProperties");
            AddKeeperProperty(IsmObjectType.ismCustomSection, "*Shape");
            AddKeeperProperty(IsmObjectType.ismCustomSection, "*YD");
            AddKeeperProperty(IsmObjectType.ismCustomSection, "*YB");
            AddKeeperProperty(IsmObjectType.ismCustomSection, "*ZD");
            AddKeeperProperty(IsmObjectType.ismCustomSection, "*ZB");
            AddKeeperProperty(IsmObjectType.ismCustomSection, "*Ax");
            AddKeeperProperty(IsmObjectType.ismCustomSection, "*Ay");
            AddKeeperProperty(IsmObjectType.ismCustomSection, "*Az");
            AddKeeperProperty(IsmObjectType.ismCustomSection, "*Ixx");
            AddKeeperProperty(IsmObjectType.ismCustomSection, "*Iyy");
            AddKeeperProperty(IsmObjectType.ismCustomSection, "*Izz");
            AddKeeperProperty(IsmObjectType.ismCustomSection, "*AX");
            AddKeeperProperty(IsmObjectType.ismCustomSection, "*AY");
            AddKeeperProperty(IsmObjectType.ismCustomSection, "*AZ");
            AddKeeperProperty(IsmObjectType.ismCustomSection, "*IX");
            AddKeeperProperty(IsmObjectType.ismCustomSection, "*IY");
            AddKeeperProperty(IsmObjectType.ismCustomSection, "*IZ");
        }

        private void AddKeeperBuiltUpSection()
        {
            AddKeeperObjectType(IsmObjectType.ismBuiltUpSection);
            AddKeeperProperty(IsmObjectType.ismBuiltUpSection, "Name");
            AddKeeperProperty(IsmObjectType.ismBuiltUpSection, "Components");
        }

        private void AddKeeperBuiltUpSectionComponent()
        {
            AddKeeperObjectType(IsmObjectType.ismBuiltUpSectionComponent);
            AddKeeperProperty(IsmObjectType.ismBuiltUpSectionComponent, "Offset");
            AddKeeperProperty(IsmObjectType.ismBuiltUpSectionComponent, "Section");
            AddKeeperProperty(IsmObjectType.ismBuiltUpSectionComponent, "Rotation");
            AddKeeperProperty(IsmObjectType.ismBuiltUpSectionComponent, "PlacementPoint");
            AddKeeperProperty(IsmObjectType.ismBuiltUpSectionComponent, "MirrorShapeAboutYAxis");
        }

        private void AddKeeperVaryingSection()
        {
            AddKeeperObjectType(IsmObjectType.ismVaryingSection);
            AddKeeperProperty(IsmObjectType.ismVaryingSection, "Name");
            AddKeeperProperty(IsmObjectType.ismVaryingSection, "Segments");
        }

        private void AddKeeperVaryingSectionSegment()
        {
            AddKeeperObjectType(IsmObjectType.ismVaryingSectionSegment);
            AddKeeperProperty(IsmObjectType.ismVaryingSectionSegment, "StartSection");
            AddKeeperProperty(IsmObjectType.ismVaryingSectionSegment, "EndSection");
        }

        private void AddKeeperTableJoistSection()
        {
            AddKeeperObjectType(IsmObjectType.ismTableJoistSection);
            AddKeeperProperty(IsmObjectType.ismTableJoistSection, "Name");
            AddKeeperProperty(IsmObjectType.ismTableJoistSection, "JoistName");
            AddKeeperProperty(IsmObjectType.ismTableJoistSection, "Organization");
        }

        private void AddKeeperConcrete()
        {
            AddKeeperObjectType(IsmObjectType.ismConcrete);
            AddKeeperProperty(IsmObjectType.ismConcrete, "Name");
            AddKeeperProperty(IsmObjectType.ismConcrete, "ElasticModulusCalc");
            AddKeeperProperty(IsmObjectType.ismConcrete, "CompressiveStrength");
            AddKeeperProperty(IsmObjectType.ismConcrete, "CompressiveStrengthTest");
            AddKeeperProperty(IsmObjectType.ismConcrete, "SpecifiedElasticModulus");
            AddKeeperProperty(IsmObjectType.ismConcrete, "PoissonsRatio");
            AddKeeperProperty(IsmObjectType.ismConcrete, "ThermalExpansionCoefficient");
            AddKeeperProperty(IsmObjectType.ismConcrete, "UnitMass");
        }

        private void AddKeeperSteel()
        {
            AddKeeperObjectType(IsmObjectType.ismSteel);
            AddKeeperProperty(IsmObjectType.ismSteel, "YieldStress");
            AddKeeperProperty(IsmObjectType.ismSteel, "Name");
            AddKeeperProperty(IsmObjectType.ismSteel, "ElasticModulus");
            AddKeeperProperty(IsmObjectType.ismSteel, "PoissonsRatio");
            AddKeeperProperty(IsmObjectType.ismSteel, "TensileStrength");
            AddKeeperProperty(IsmObjectType.ismSteel, "ThermalExpansionCoefficient");
        }

        /// <summary>
        /// Same convention as custom sections: "CustomProperties" plus starred names, each passed
        /// through verbatim.
        /// </summary>
        private void AddKeeperOtherMaterial()
        {
            AddKeeperObjectType(IsmObjectType.ismOtherMaterial);
            AddKeeperProperty(IsmObjectType.ismOtherMaterial, "Name");
            AddKeeperProperty(IsmObjectType.ismOtherMaterial, "CustomProperties");
            AddKeeperProperty(IsmObjectType.ismOtherMaterial, "*E");
            AddKeeperProperty(IsmObjectType.ismOtherMaterial, "*G");
            AddKeeperProperty(IsmObjectType.ismOtherMaterial, "*Mu");
            AddKeeperProperty(IsmObjectType.ismOtherMaterial, "*Gamma");
            AddKeeperProperty(IsmObjectType.ismOtherMaterial, "*Alpha");
            AddKeeperProperty(IsmObjectType.ismOtherMaterial, "*Poisson");
            AddKeeperProperty(IsmObjectType.ismOtherMaterial, "*Damp");
            AddKeeperProperty(IsmObjectType.ismOtherMaterial, "*Density");
        }

        /// <summary>
        /// "PlacementSurface" is reported twice in this method, so the handler receives that name
        /// two times for surface members.
        /// </summary>
        private void AddKeeperSurfaceMember()
        {
            AddKeeperObjectType(IsmObjectType.ismSurfaceMember);
            AddKeeperProperty(IsmObjectType.ismSurfaceMember, "Material");
            AddKeeperProperty(IsmObjectType.ismSurfaceMember, "Location");
            AddKeeperProperty(IsmObjectType.ismSurfaceMember, "Thickness");
            AddKeeperProperty(IsmObjectType.ismSurfaceMember, "RAxisOrientation");
            AddKeeperProperty(IsmObjectType.ismSurfaceMember, "PlacementSurface");
            AddKeeperProperty(IsmObjectType.ismSurfaceMember, "Use");
            AddKeeperProperty(IsmObjectType.ismSurfaceMember, "LoadResistance");
            AddKeeperProperty(IsmObjectType.ismSurfaceMember, "PlacementSurface");
        }

        /// <summary>
        /// Surface loads keep three indexed forces, moments and reference points, numbered 0 to 2.
        /// </summary>
        private void AddKeeperSurfaceLoad()
        {
            AddKeeperObjectType(IsmObjectType.ismSurfaceLoad);
            AddKeeperProperty(IsmObjectType.ismSurfaceLoad, "Force0");
            AddKeeperProperty(IsmObjectType.ismSurfaceLoad, "Force1");
            AddKeeperProperty(IsmObjectType.ismSurfaceLoad, "Force2");
            AddKeeperProperty(IsmObjectType.ismSurfaceLoad, "Location");
            AddKeeperProperty(IsmObjectType.ismSurfaceLoad, "Moment0");
            AddKeeperProperty(IsmObjectType.ismSurfaceLoad, "Moment1");
            AddKeeperProperty(IsmObjectType.ismSurfaceLoad, "Moment2");
            AddKeeperProperty(IsmObjectType.ismSurfaceLoad, "ReferencePoint0");
            AddKeeperProperty(IsmObjectType.ismSurfaceLoad, "ReferencePoint1");
            AddKeeperProperty(IsmObjectType.ismSurfaceLoad, "ReferencePoint2");
            AddKeeperProperty(IsmObjectType.ismSurfaceLoad, "UseProjectedScale");
    }

        private void AddKeeperSurfaceMemberOpening()
        {
            AddKeeperObjectType(IsmObjectType.ismSurfaceMemberOpening);
            AddKeeperProperty(IsmObjectType.ismSurfaceMemberOpening, "Location");
        }

        private void AddKeeperSurfaceMemberModifier()
        {
            AddKeeperObjectType(IsmObjectType.ismSurfaceMemberModifier);
            AddKeeperProperty(IsmObjectType.ismSurfaceMemberModifier, "Location");
            AddKeeperProperty(IsmObjectType.ismSurfaceMemberModifier, "Material");
            AddKeeperProperty(IsmObjectType.ismSurfaceMemberModifier, "Thickness");
            AddKeeperProperty(IsmObjectType.ismSurfaceMemberModifier, "ModificationPriority");
            AddKeeperProperty(IsmObjectType.ismSurfaceMemberModifier, "PlacementSurface");
        }

        /// <summary>
        /// Point loads keep a single Force and Moment. The curve and surface loads below keep
        /// indexed Force0/Force1(/Force2) and Moment entries instead.
        /// </summary>
        private void AddKeeperPointForceMemberLoad()
        {
            AddKeeperObjectType(IsmObjectType.ismPointForceMemberLoad);
            AddKeeperProperty(IsmObjectType.ismPointForceMemberLoad, "IsNodalLoad");
            AddKeeperProperty(IsmObjectType.ismPointForceMemberLoad, "Location");
            AddKeeperProperty(IsmObjectType.ismPointForceMemberLoad, "Force");
            AddKeeperProperty(IsmObjectType.ismPointForceMemberLoad, "Moment");
            AddKeeperProperty(IsmObjectType.ismPointForceMemberLoad, "UseProjectedScale");
        }

        private void AddKeeperCurveForceMemberLoad()
        {
            AddKeeperObjectType(IsmObjectType.ismCurveForceMemberLoad);
            AddKeeperProperty(IsmObjectType.ismCurveForceMemberLoad, "Force0");
            AddKeeperProperty(IsmObjectType.ismCurveForceMemberLoad, "Force1");
            AddKeeperProperty(IsmObjectType.ismCurveForceMemberLoad, "Moment0");
            AddKeeperProperty(IsmObjectType.ismCurveForceMemberLoad, "Moment1");
            AddKeeperProperty(IsmObjectType.ismCurveForceMemberLoad, "Location");
            AddKeeperProperty(IsmObjectType.ismCurveForceMemberLoad, "UseProjectedScale");
        }

        /// <summary>
        /// Reported first in Run, before any other kind, because every Run call starts with it.
        /// </summary>
        private void AddKeeperStory()
        {
            AddKeeperObjectType(IsmObjectType.ismStory);
            AddKeeperProperty(IsmObjectType.ismStory, "Name");
            AddKeeperProperty(IsmObjectType.ismStory, "ReferenceElevation");
        }

        private void AddFeaturesAddition()
        {
            AddKeeperObjectType(IsmObjectType.ismFeatureAddition);
            AddKeeperProperty(IsmObjectType.ismFeatureAddition, "Location");
            AddKeeperProperty(IsmObjectType.ismFeatureAddition, "Member");
            AddKeeperProperty(IsmObjectType.ismFeatureAddition, "Use");
        }
        /// <summary>
        /// From here down, the design-result methods report properties only. None of them calls
        /// AddKeeperObjectType for its kind, so the object-type handler never hears of
        /// ismAnalysisDesign, ismDesignResult, ismMemberDesign, ismCurveMemberDesignCriteria,
        /// ismMemberCheck or ismDesignParameter.
        /// </summary>
        private void AddAnalysisDesign()
        {
            AddKeeperProperty(IsmObjectType.ismAnalysisDesign, "Name");
            AddKeeperProperty(IsmObjectType.ismAnalysisDesign, "DesignResults");
            AddKeeperProperty(IsmObjectType.ismAnalysisDesign, "MemberDesignCriteria");
        }

        private void AddDesignResults()
        {
            AddKeeperProperty(IsmObjectType.ismDesignResult, "Name");
            AddKeeperProperty(IsmObjectType.ismDesignResult, "CriticalMemberResults");
            AddKeeperProperty(IsmObjectType.ismDesignResult, "MemberDesignResults");
        }
        /// <summary>
        /// Despite the method name, the kind reported here is ismMemberDesign. No steel-specific
        /// kind is involved.
        /// </summary>
        private void AddCurveMemberSteelDesignResults()
        {
            AddKeeperProperty(IsmObjectType.ismMemberDesign, "Name");
            AddKeeperProperty(IsmObjectType.ismMemberDesign, "Status");
            AddKeeperProperty(IsmObjectType.ismMemberDesign, "MemberCheck");
            AddKeeperProperty(IsmObjectType.ismMemberDesign, "MemberDesignCriteria");
            AddKeeperProperty(IsmObjectType.ismMemberDesign, "Member");
        }

        private void AddCurveMemberDesignCriteria()
        {
            AddKeeperProperty(IsmObjectType.ismCurveMemberDesignCriteria, "Name");
            AddKeeperProperty(IsmObjectType.ismCurveMemberDesignCriteria, "DesignCode");
            AddKeeperProperty(IsmObjectType.ismCurveMemberDesignCriteria, "DesignMethod");
            AddKeeperProperty(IsmObjectType.ismCurveMemberDesignCriteria, "DesignParameter");
        }

        /// <summary>
        /// Both "CheckName" and "Name" are reported, as two separate entries.
        /// </summary>
        private void AddMemberCheck()
        {
            AddKeeperProperty(IsmObjectType.ismMemberCheck, "CheckName");
            AddKeeperProperty(IsmObjectType.ismMemberCheck, "Name");
            AddKeeperProperty(IsmObjectType.ismMemberCheck, "CheckKind");
            AddKeeperProperty(IsmObjectType.ismMemberCheck, "QuantityKind");
            AddKeeperProperty(IsmObjectType.ismMemberCheck, "Demand");
            AddKeeperProperty(IsmObjectType.ismMemberCheck, "Capacity");
            AddKeeperProperty(IsmObjectType.ismMemberCheck, "CriticalClause");
            AddKeeperProperty(IsmObjectType.ismMemberCheck, "CriticalLoadCase");
        }
        private void AddDesignParameter()
        {
            AddKeeperProperty(IsmObjectType.ismDesignParameter, "QuantityKind");
            AddKeeperProperty(IsmObjectType.ismDesignParameter, "StringValue");
            AddKeeperProperty(IsmObjectType.ismDesignParameter, "IntValue");
            AddKeeperProperty(IsmObjectType.ismDesignParameter, "DoubleValue");
            AddKeeperProperty(IsmObjectType.ismDesignParameter, "BooleanValue");
            AddKeeperProperty(IsmObjectType.ismDesignParameter, "Name");
        }



        #endregion Private Methods
        #region Public methods
        /// <summary>
        /// Both delegates are stored as given and first invoked from Run. The constructor itself
        /// calls neither, so a null delegate only fails later, on the first report that needs it.
        /// </summary>
        public ObjectsKeeper(AddKeeperObjectTypeDelegate OnAddKeeperObjectType, AddKeeperPropertyDelegate OnAddKeeperProperty)
        {
            this.mOnAddKeeperObjectType = OnAddKeeperObjectType;
            this.mOnAddKeeperProperty = OnAddKeeperProperty;

        }

        /// <summary>
        /// The flags are independent except syncResults, which is read only when considerLoads is
        /// true. Storeys, nodes, supports, curve and surface members, every section kind and every
        /// material kind are always reported.
        /// </summary>
        public void Run(bool considerLoads,bool syncMembersAligment, bool syncSteelConnections,bool syncResults)
        {
            AddKeeperStory();

            // Feature additions are reported only together with steel connections, the same flag
            // that adds "Features" to curve members further down.
            if (syncSteelConnections)
                AddFeaturesAddition();
        
            AddKeeperNodes();
            AddKeeperPointSupports();
            AddKeeperLinearSupports();
            // Both flags are passed straight through. The alignment flag is used only for curve
            // members and has no other effect on the selection.
            AddKeeperCurveMember(syncMembersAligment, syncSteelConnections);
            AddKeeperParametricSection();
            AddKeeperTableSection();
            AddKeeperCustomSection();
            AddKeeperBuiltUpSection();
            AddKeeperBuiltUpSectionComponent();
            AddKeeperVaryingSection();
            AddKeeperVaryingSectionSegment();
            AddKeeperConcrete();
            AddKeeperSteel();
            AddKeeperOtherMaterial();
            AddKeeperSurfaceMember();
            AddKeeperSurfaceMemberOpening();
            AddKeeperSurfaceMemberModifier();
            
            if (considerLoads )
            {
                AddKeeperLoadCases();
                AddKeeperPointForceMemberLoad();
                AddKeeperCurveForceMemberLoad();
                AddKeeperSurfaceLoad();

                // Nested inside the loads branch, so a call with considerLoads false and
                // syncResults true reports no design results at all.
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
