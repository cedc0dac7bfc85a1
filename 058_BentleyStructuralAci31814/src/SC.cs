using System;
using System.Collections.Generic;
using System.Linq;
using Structural.CrossCutting.Memoizations;
using Bentley.Structural.GeometryCore;
using Bentley.Structural.CrossCutting;
using Bentley.Structural.Units;
using Bentley.Structural.BiaxialSectionInteraction;
using Bentley.Structural.ConcreteDesignCore;
using Structural.CrossCutting.CustomExceptions;
using DesignCore = Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14

{
    /// <summary>
    /// Casting helpers between the module's types and the shared core's types. Object casts are
    /// reference downcasts, and enum casts map by number. List casts build new lists element by
    /// element, and a null list or array stays null.
    /// </summary>
    static class SC
    {
        #region Top-Level Objects Casting

        /// <summary>
        /// Each of these is an explicit reference downcast. It throws InvalidCastException when the
        /// object is some other implementation of the interface, and a null argument comes back as
        /// null.
        /// </summary>
        public static AciAnalysisResult Cast(IAciAnalysisResult value)
        {
            return (AciAnalysisResult)value;
        }

        public static AciConcreteMaterial Cast(IAciConcreteMaterial value)
        {
            return (AciConcreteMaterial)value;
        }

        public static AciConcreteSection Cast(IAciConcreteSection value)
        {
            return (AciConcreteSection)value;
        }

        public static AciConcreteSectionComponent Cast(IAciConcreteSectionComponent value)
        {
            return (AciConcreteSectionComponent)value;
        }

        public static AciConcreteSectionProperties Cast(IAciConcreteSectionProperties value)
        {
            return (AciConcreteSectionProperties)value;
        }

        public static AciCrossSectionAnalysis Cast(IAciCrossSectionAnalysis value)
        {
            return (AciCrossSectionAnalysis)value;
        }

        public static AciCrossSectionDesignRuleAnalysis Cast(IAciCrossSectionDesignRuleAnalysis value)
        {
            return (AciCrossSectionDesignRuleAnalysis)value;
        }

        public static AciCrossSectionDesign Cast(IAciCrossSectionDesign value)
        {
            return (AciCrossSectionDesign)value;
        }

        public static AciCrossSectionDesignSpec Cast(IAciCrossSectionDesignSpec value)
        {
            return (AciCrossSectionDesignSpec)value;
        }

        public static AciCrossSectionForce Cast(IAciCrossSectionForce value)
        {
            return (AciCrossSectionForce)value;
        }

        public static AciSpan Cast(IAciSpan value)
        {
            return (AciSpan)value;
        }

        public static AciSpanForce Cast(IAciSpanForce value)
        {
            return (AciSpanForce)value;
        }

        public static AciRebarMaterial Cast(IAciRebarMaterial value)
        {
            return (AciRebarMaterial)value;
        }

        public static AciRebarSection Cast(IAciRebarSection value)
        {
            return (AciRebarSection)value;
        }

        public static AciRebarSectionComponent Cast(IAciRebarSectionComponent value)
        {
            return (AciRebarSectionComponent)value;
        }

        public static AciIndividualRebarSection Cast(IAciIndividualRebarSection value)
        {
            return (AciIndividualRebarSection)value;
        }

        public static AciSpanSegmentData Cast(IAciSpanSegmentData value)
        {
            return (AciSpanSegmentData)value;
        }

        public static AciSpanData Cast(IAciSpanData value)
        {
            return (AciSpanData)value;
        }

        /// <summary>
        /// The target here is another interface, so the object only has to implement
        /// IInternalAciRebarDesignSpec, whatever its class.
        /// </summary>
        public static IInternalAciRebarDesignSpec Cast(IAciRebarDesignSpec value)
        {
            return (IInternalAciRebarDesignSpec)value;
        }

        public static AciFrame Cast(IAciFrame value)
        {
            return (AciFrame)value;
        }

        public static AciFrameAnalysis Cast(IAciFrameAnalysis value)
        {
            return (AciFrameAnalysis)value;
        }

        public static AciSpanDesign Cast(IAciSpanDesign value)
        {
            return (AciSpanDesign)value;
        }

        public static AciSpanAnalysis Cast(IAciSpanAnalysis value)
        {
            return (AciSpanAnalysis)value;
        }

        public static AciFrameDesign Cast(IAciFrameDesign value)
        {
            return (AciFrameDesign)value;
        }

        public static AciFrameDesignSpec Cast(IAciFrameDesignSpec value)
        {
            return (AciFrameDesignSpec)value;
        }

        public static AciFrameForce Cast(IAciFrameForce value)
        {
            return (AciFrameForce)value;
        }

        public static AciIndividualRebarDesign Cast(IAciIndividualRebarDesign value)
        {
            return (AciIndividualRebarDesign)value;
        }

        public static AciIndividualRebarGroup Cast(IAciIndividualRebarGroup value)
        {
            return (AciIndividualRebarGroup)value;
        }

        public static AciIndividualRebarGeometry Cast(IAciIndividualRebarGeometry value)
        {
            return (AciIndividualRebarGeometry)value;
        }

        public static AciTransverseRebarZone Cast(IAciTransverseRebarZone value)
        {
            return (AciTransverseRebarZone)value;
        }

        /// <summary>
        /// This is a downcast from the core designer class. An instance that is a
        /// CrossSectionDesigner but not an AciCrossSectionDesigner fails the cast.
        /// </summary>
        public static AciCrossSectionDesigner Cast(CrossSectionDesigner value)
        {
            return (AciCrossSectionDesigner)value;
        }
        #endregion

        #region Internal Core Interface Casting

        /// <summary>
        /// These are the same downcasts, starting from the shared core interfaces. The object must
        /// be the module's own class, not just any implementation of the core interface.
        /// </summary>
        public static AciAnalysisResult Cast(IAnalysisResult value)
        {
            return (AciAnalysisResult)value;
        }

        public static AciConcreteMaterial Cast(IConcreteMaterial value)
        {
            return (AciConcreteMaterial)value;
        }

        public static AciConcreteSection Cast(IConcreteSection value)
        {
            return (AciConcreteSection)value;
        }

        public static AciConcreteSectionComponent Cast(IConcreteSectionComponent value)
        {
            return (AciConcreteSectionComponent)value;
        }

        public static AciConcreteSectionProperties Cast(IConcreteSectionProperties value)
        {
            return (AciConcreteSectionProperties)value;
        }

        public static AciCrossSectionAnalysis Cast(ICrossSectionAnalysis value)
        {
            return (AciCrossSectionAnalysis)value;
        }

        public static AciCrossSectionDesignRuleAnalysis Cast(ICrossSectionDesignRuleAnalysis value)
        {
            return (AciCrossSectionDesignRuleAnalysis)value;
        }

        public static AciCrossSectionDesign Cast(ICrossSectionDesign value)
        {
            return (AciCrossSectionDesign)value;
        }

        public static AciCrossSectionDesignSpec Cast(ICrossSectionDesignSpec value)
        {
            return (AciCrossSectionDesignSpec)value;
        }

        public static AciCrossSectionForce Cast(ICrossSectionForce value)
        {
            return (AciCrossSectionForce)value;
        }

        public static AciSpan Cast(ISpan value)
        {
            return (AciSpan)value;
        }

        public static AciSpanForce Cast(ISpanForce value)
        {
            return (AciSpanForce)value;
        }

        public static AciRebarMaterial Cast(IRebarMaterial value)
        {
            return (AciRebarMaterial)value;
        }

        public static AciRebarSection Cast(IRebarSection value)
        {
            return (AciRebarSection)value;
        }

        public static AciRebarSectionComponent Cast(IRebarSectionComponent value)
        {
            return (AciRebarSectionComponent)value;
        }

        public static AciIndividualRebarSection Cast(IIndividualRebarSection value)
        {
            return (AciIndividualRebarSection)value;
        }

        public static AciSpanData Cast(ISpanData value)
        {
            return (AciSpanData)value;
        }

        public static AciSpanSegmentData Cast(ISpanSegmentData value)
        {
            return (AciSpanSegmentData)value;
        }

        public static IInternalAciRebarDesignSpec Cast(IRebarDesignSpec value)
        {
            return (IInternalAciRebarDesignSpec)value;
        }

        public static AciFrame Cast(IFrame value)
        {
            return (AciFrame)value;
        }

        public static AciFrameAnalysis Cast(IFrameAnalysis value)
        {
            return (AciFrameAnalysis)value;
        }

        public static AciSpanDesign Cast(ISpanDesign value)
        {
            return (AciSpanDesign)value;
        }

        public static AciSpanDesignSpec Cast(ISpanDesignSpec value)
        {
            return (AciSpanDesignSpec)value;
        }

        public static AciSpanAnalysis Cast(ISpanAnalysis value)
        {
            return (AciSpanAnalysis)value;
        }

        public static AciFrameDesign Cast(IFrameDesign value)
        {
            return (AciFrameDesign)value;
        }

        public static AciFrameDesignSpec Cast(IFrameDesignSpec value)
        {
            return (AciFrameDesignSpec)value;
        }

        public static AciFrameForce Cast(IFrameForce value)
        {
            return (AciFrameForce)value;
        }
        public static AciIndividualRebarDesign Cast(IIndividualRebarDesign value)
        {
            return (AciIndividualRebarDesign)value;
        }

        public static AciIndividualRebarGroup Cast(IIndividualRebarGroup value)
        {
            return (AciIndividualRebarGroup)value;
        }

        public static AciIndividualRebarGeometry Cast(IIndividualRebarGeometry value)
        {
            return (AciIndividualRebarGeometry)value;
        }

        public static AciTransverseRebarZone Cast(ITransverseRebarZone value)
        {
            return (AciTransverseRebarZone)value;
        }

        public static AciCriteria Cast(ICriteria value)
        {
            return (AciCriteria)value;
        }

        /// <summary>
        /// These temporary spec data casts are class downcasts. An instance of the core type that
        /// is not the module's type throws InvalidCastException.
        /// </summary>
        public static AciTempRebarDesignSpecData Cast(TempRebarDesignSpecData value)
        {
            return (AciTempRebarDesignSpecData)value;
        }

        public static AciTempCrossSectionDesignSpecData Cast(TempCrossSectionDesignSpecData value)
        {
            return (AciTempCrossSectionDesignSpecData)value;
        }

        public static AciTempSpanDesignSpecData Cast(TempSpanDesignSpecData value)
        {
            return (AciTempSpanDesignSpecData)value;
        }

        public static AciTempFrameDesignSpecData Cast(TempFrameDesignSpecData value)
        {
            return (AciTempFrameDesignSpecData)value;
        }

        public static AciTransverseRebarData Cast(ITransverseRebarData value)
        {
            return (AciTransverseRebarData)value;
        }

        /// <summary>
        /// Core enums are converted to module enums by number through CastEnum; see there for
        /// numbers that only one side defines.
        /// </summary>
        public static MemberType Cast(DesignCore.MemberType value)
        {
            return CastEnum<DesignCore.MemberType, MemberType>(value);
        }

        public static BarPosition Cast(DesignCore.BarPosition value)
        {
            return CastEnum<DesignCore.BarPosition, BarPosition>(value);
        }

        public static DesignOption Cast(DesignCore.DesignOption value)
        {
            return CastEnum<DesignCore.DesignOption, DesignOption>(value);
        }

        public static LateralOffset Cast(DesignCore.LateralOffset value)
        {
            return CastEnum<DesignCore.LateralOffset, LateralOffset>(value);
        }

        public static Offset Cast(DesignCore.Offset value)
        {
            return CastEnum<DesignCore.Offset, Offset>(value);
        }

        public static DevelopmentType Cast(DesignCore.DevelopmentType value)
        {
            return CastEnum<DesignCore.DevelopmentType, DevelopmentType>(value);
        }

        public static SubsectionType Cast(DesignCore.SubsectionType value)
        {
            return CastEnum<DesignCore.SubsectionType, SubsectionType>(value);
        }

        public static Envelope Cast(DesignCore.Envelope value)
        {
            return CastEnum<DesignCore.Envelope, Envelope>(value);
        }

        public static RebarCombinationType Cast(DesignCore.RebarCombinationType value)
        {
            return CastEnum<DesignCore.RebarCombinationType, RebarCombinationType>(value);
        }

        public static AciShapeType Cast(DesignCore.ShapeType value)
        {
            return CastEnum<DesignCore.ShapeType, AciShapeType>(value);
        }
        #endregion

        #region Aci Specific Enums Casting
        

        /// <summary>
        /// These take a plain int, so each needs its own name, since overloads all named Cast would
        /// share one signature. The cast does no range check: any int becomes a value of the enum,
        /// defined or not.
        /// </summary>
        public static AciResultName CastToAciResultName(int value)
        {
            return (AciResultName)value;
        }

        public static AciError CastToAciError(int value)
        {
            return (AciError)value;
        }

        public static AciWarning CastToAciWarning(int value)
        {
            return (AciWarning)value;
        }

        public static AciCriterion CastToAciCriterion(int value)
        {
            return (AciCriterion)value;
        }

        public static AciDesignRule CastToAciDesignRule(int value)
        {
            return (AciDesignRule)value;
        }

        public static StressStrainCurveType CastToAciSSCType(int value)
        {
            return (StressStrainCurveType)value;
        }

        public static TransverseRebarType CastToTransverseRebarType(int value)
        {
            return (TransverseRebarType)value;
        }

        public static HookType CastToHookType(int value)
        {
            return (HookType)value;
        }

        /// <summary>
        /// This is the reverse direction of the enum conversions above, with the same numeric
        /// matching. Orientation is converted in this direction only.
        /// </summary>
        public static DesignCore.MemberType Cast(MemberType value)
        {
            return CastEnum<MemberType, DesignCore.MemberType>(value);
        }

        public static DesignCore.BarPosition Cast(BarPosition value)
        {
            return CastEnum<BarPosition, DesignCore.BarPosition>(value);
        }

        public static DesignCore.DesignOption Cast(DesignOption value)
        {
            return CastEnum<DesignOption, DesignCore.DesignOption>(value);
        }

        public static DesignCore.LateralOffset Cast(LateralOffset value)
        {
            return CastEnum<LateralOffset, DesignCore.LateralOffset>(value);
        }

        public static DesignCore.Offset Cast(Offset value)
        {
            return CastEnum<Offset, DesignCore.Offset>(value);
        }

        public static DesignCore.DevelopmentType Cast(DevelopmentType value)
        {
            return CastEnum<DevelopmentType, DesignCore.DevelopmentType>(value);
        }

        public static DesignCore.SubsectionType Cast(SubsectionType value)
        {
            return CastEnum<SubsectionType, DesignCore.SubsectionType>(value);
        }

        public static DesignCore.Envelope Cast(Envelope value)
        {
            return CastEnum<Envelope, DesignCore.Envelope>(value);
        }

        public static DesignCore.Orientation Cast(Orientation value)
        {
            return CastEnum<Orientation, DesignCore.Orientation>(value);
        }

        public static DesignCore.RebarCombinationType Cast(RebarCombinationType value)
        {
            return CastEnum<RebarCombinationType, DesignCore.RebarCombinationType>(value);
        }

        public static DesignCore.ShapeType Cast(AciShapeType value)
        {
            return CastEnum<AciShapeType, DesignCore.ShapeType>(value);
        }


        /// <summary>
        /// This is the inverse of the int-taking casts above, so a round trip keeps the number
        /// unchanged.
        /// </summary>
        public static int Cast(AciResultName value)
        {
            return (int)value;
        }

        public static int Cast(AciError value)
        {
            return (int)value;
        }

        public static int Cast(AciWarning value)
        {
            return (int)value;
        }

        public static int Cast(AciCriterion value)
        {
            return (int)value;
        }

        public static int Cast(AciDesignRule value)
        {
            return (int)value;
        }

        public static int Cast(StressStrainCurveType value)
        {
            return (int)value;
        }

        public static int Cast(TransverseRebarType value)
        {
            return (int)value;
        }

        public static int Cast(HookType value)
        {
            return (int)value;
        }

        #endregion

        #region Lists Casting
        /// <summary>
        /// Design options go item by item through the numeric enum mapping in CastEnumList, not
        /// through Enumerable.Cast.
        /// </summary>
        public static List<DesignCore.DesignOption> Cast(List<DesignOption> list)
        {
            return CastEnumList<DesignOption, DesignCore.DesignOption>(list);
        }

        /// <summary>
        /// Enum-to-int lists unbox each element as an int, so the source enum's underlying type
        /// must be int, or the first element throws InvalidCastException.
        /// </summary>
        public static List<int> Cast(List<TransverseRebarType> list)
        {
            return CastList<TransverseRebarType, int>(list);
        }

        public static List<int> Cast(List<AciError> list)
        {
            return CastList<AciError, int>(list);
        }

        public static List<int> Cast(List<AciWarning> list)
        {
            return CastList<AciWarning, int>(list);
        }

        public static List<AciIndividualRebarSection> Cast(List<IAciIndividualRebarSection> list)
        {
            return CastList<IAciIndividualRebarSection, AciIndividualRebarSection>(list);
        }

        public static List<AciRebarSectionComponent> Cast(List<IAciRebarSectionComponent> list)
        {
            return CastList<IAciRebarSectionComponent, AciRebarSectionComponent>(list);
        }

        public static List<AciConcreteSectionComponent> Cast(List<IAciConcreteSectionComponent> list)
        {
            return CastList<IAciConcreteSectionComponent, AciConcreteSectionComponent>(list);
        }

        public static List<AciSpan> Cast(List<IAciSpan> list)
        {
            return CastList<IAciSpan, AciSpan>(list);
        }

        public static List<AciCrossSectionForce> Cast(List<IAciCrossSectionForce> list)
        {
            return CastList<IAciCrossSectionForce, AciCrossSectionForce>(list);
        }

        public static List<AciFrameForce> Cast(List<IAciFrameForce> list)
        {
            return CastList<IAciFrameForce, AciFrameForce>(list);
        }

        public static List<AciSpanForce> Cast(List<IAciSpanForce> list)
        {
            return CastList<IAciSpanForce, AciSpanForce>(list);
        }

        public static List<AciCrossSectionForceSet> Cast(List<IAciCrossSectionForceSet> list)
        {
            return CastList<IAciCrossSectionForceSet, AciCrossSectionForceSet>(list);
        }

        public static List<AciFrameForceSet> Cast(List<IAciFrameForceSet> list)
        {
            return CastList<IAciFrameForceSet, AciFrameForceSet>(list);
        }

        public static List<AciSpanDesignSpec> Cast(List<IAciSpanDesignSpec> list)
        {
            return CastList<IAciSpanDesignSpec, AciSpanDesignSpec>(list);
        }

        public static List<AciCrossSectionDesignRuleAnalysis> Cast(List<IAciCrossSectionDesignRuleAnalysis> list)
        {
            return CastList<IAciCrossSectionDesignRuleAnalysis, AciCrossSectionDesignRuleAnalysis>(list);
        }

        public static List<AciConcreteSection> Cast(List<IAciConcreteSection> list)
        {
            return CastList<IAciConcreteSection, AciConcreteSection>(list);
        }

        public static List<AciIndividualRebarGroup> Cast(List<IAciIndividualRebarGroup> list)
        {
            return CastList<IAciIndividualRebarGroup, AciIndividualRebarGroup>(list);
        }

        public static List<AciTransverseRebarZone> Cast(List<IAciTransverseRebarZone> list)
        {
            return CastList<IAciTransverseRebarZone, AciTransverseRebarZone>(list);
        }

        public static List<AciSpanDesign> Cast(List<IAciSpanDesign> list)
        {
            return CastList<IAciSpanDesign, AciSpanDesign>(list);
        }

        /// <summary>
        /// These lists go from module classes to core interfaces and follow the same null and
        /// failure rules as CastList.
        /// </summary>
        public static List<ICrossSectionForceSet> Cast(List<AciCrossSectionForceSet> list)
        {
            return CastList<AciCrossSectionForceSet, ICrossSectionForceSet>(list);
        }

        public static List<IFrameForceSet> Cast(List<AciFrameForceSet> list)
        {
            return CastList<AciFrameForceSet, IFrameForceSet>(list);
        }

        public static List<ICrossSectionForce> Cast(List<AciCrossSectionForce> list)
        {
            return CastList<AciCrossSectionForce, ICrossSectionForce>(list);
        }

        public static List<ICrossSectionAnalysis> Cast(List<AciCrossSectionAnalysis> list)
        {
            return CastList<AciCrossSectionAnalysis, ICrossSectionAnalysis>(list);
        }

        /// <summary>
        /// This has its own name because Cast(List&lt;AciRebarSectionComponent&gt;) further down
        /// already takes the same parameter type and returns the module interface list. C# cannot
        /// overload on return type alone.
        /// </summary>
        public static List<IRebarSectionComponent> CastToCore(List<AciRebarSectionComponent> list)
        {
            return CastList<AciRebarSectionComponent, IRebarSectionComponent>(list);
        }

        public static List<IConcreteSectionComponent> Cast(List<AciConcreteSectionComponent> list)
        {
            return CastList<AciConcreteSectionComponent, IConcreteSectionComponent>(list);
        }

        public static List<CrossSectionDesigner> Cast(List<AciCrossSectionDesigner> list)
        {
            return CastList<AciCrossSectionDesigner, CrossSectionDesigner>(list);
        }

        public static List<ICrossSectionDesignRuleAnalysis> Cast(List<AciCrossSectionDesignRuleAnalysis> list)
        {
            return CastList<AciCrossSectionDesignRuleAnalysis, ICrossSectionDesignRuleAnalysis>(list);
        }

        public static List<IRebarDesignSpec> Cast(List<IInternalAciRebarDesignSpec> list)
        {
            return CastList<IInternalAciRebarDesignSpec, IRebarDesignSpec>(list);
        }

        public static List<FrameDesigner> Cast(List<IInternalAciFrameDesigner> list)
        {
            return CastList<IInternalAciFrameDesigner, FrameDesigner>(list);
        }
        public static List<int> Cast(List<AciCriterion> list)
        {
            return CastList<AciCriterion, int>(list);
        }

        public static List<int> Cast(List<AciDesignRule> list)
        {
            return CastList<AciDesignRule, int>(list);
        }

        public static List<int> Cast(List<StressStrainCurveType> list)
        {
            return CastList<StressStrainCurveType, int>(list);
        }

        public static List<AciIndividualRebarSection> Cast(List<IIndividualRebarSection> list)
        {
            return CastList<IIndividualRebarSection, AciIndividualRebarSection>(list);
        }

        public static List<AciRebarSectionComponent> Cast(List<IRebarSectionComponent> list)
        {
            return CastList<IRebarSectionComponent, AciRebarSectionComponent>(list);
        }

        public static List<AciCrossSectionAnalysis> Cast(List<ICrossSectionAnalysis> list)
        {
            return CastList<ICrossSectionAnalysis, AciCrossSectionAnalysis>(list);
        }

        public static List<AciSpanAnalysis> Cast(List<ISpanAnalysis> list)
        {
            return CastList<ISpanAnalysis, AciSpanAnalysis>(list);
        }

        public static List<AciCrossSectionDesign> Cast(List<ICrossSectionDesign> list)
        {
            return CastList<ICrossSectionDesign, AciCrossSectionDesign>(list);
        }

        public static List<AciConcreteSectionComponent> Cast(List<IConcreteSectionComponent> list)
        {
            return CastList<IConcreteSectionComponent, AciConcreteSectionComponent>(list);
        }

        public static List<AciConcreteSection> Cast(List<IConcreteSection> list)
        {
            return CastList<IConcreteSection, AciConcreteSection>(list);
        }

        public static List<AciSpan> Cast(List<ISpan> list)
        {
            return CastList<ISpan, AciSpan>(list);
        }

        public static List<AciCrossSectionForce> Cast(List<ICrossSectionForce> list)
        {
            return CastList<ICrossSectionForce, AciCrossSectionForce>(list);
        }

        public static List<AciFrameForce> Cast(List<IFrameForce> list)
        {
            return CastList<IFrameForce, AciFrameForce>(list);
        }

        public static List<AciSpanForce> Cast(List<ISpanForce> list)
        {
            return CastList<ISpanForce, AciSpanForce>(list);
        }

        public static List<AciCrossSectionForceSet> Cast(List<ICrossSectionForceSet> list)
        {
            return CastList<ICrossSectionForceSet, AciCrossSectionForceSet>(list);
        }

        public static List<AciFrameForceSet> Cast(List<IFrameForceSet> list)
        {
            return CastList<IFrameForceSet, AciFrameForceSet>(list);
        }

        public static List<AciSpanDesignSpec> Cast(List<ISpanDesignSpec> list)
        {
            return CastList<ISpanDesignSpec, AciSpanDesignSpec>(list);
        }

        public static List<AciCrossSectionDesignRuleAnalysis> Cast(List<ICrossSectionDesignRuleAnalysis> list)
        {
            return CastList<ICrossSectionDesignRuleAnalysis, AciCrossSectionDesignRuleAnalysis>(list);
        }

        public static List<AciSpanDesign> Cast(List<ISpanDesign> list)
        {
            return CastList<ISpanDesign, AciSpanDesign>(list);
        }

        public static List<AciIndividualRebarGroup> Cast(List<IIndividualRebarGroup> list)
        {
            return CastList<IIndividualRebarGroup, AciIndividualRebarGroup>(list);
        }

        public static List<AciIndividualRebarGeometry> Cast(List<IIndividualRebarGeometry> list)
        {
            return CastList<IIndividualRebarGeometry, AciIndividualRebarGeometry>(list);
        }

        public static List<AciTransverseRebarZone> Cast(List<ITransverseRebarZone> list)
        {
            return CastList<ITransverseRebarZone, AciTransverseRebarZone>(list);
        }

        public static List<IInternalAciRebarDesignSpec> Cast(List<IRebarDesignSpec> list)
        {
            return CastList<IRebarDesignSpec, IInternalAciRebarDesignSpec>(list);
        }

        public static List<AciCriteria> Cast(List<ICriteria> list)
        {
            return CastList<ICriteria, AciCriteria>(list);
        }

        /// <summary>
        /// These have separate names for the same reason as the int casts above, since every one
        /// takes List&lt;int&gt;. Each boxed int is unboxed straight to the enum, which works only
        /// while the target enum's underlying type is int.
        /// </summary>
        public static List<AciError> CastToAciError(List<int> list)
        {
            return CastList<int, AciError>(list);
        }

        public static List<AciWarning> CastToAciWarning(List<int> list)
        {
            return CastList<int, AciWarning>(list);
        }

        public static List<AciDesignRule> CastToAciDesignRule(List<int> list)
        {
            return CastList<int, AciDesignRule>(list);
        }

        public static List<AciResultName> CastToAciResultName(List<int> list)
        {
            return CastList<int, AciResultName>(list);
        }

        public static List<AciCriterion> CastToAciCriterion(List<int> list)
        {
            return CastList<int, AciCriterion>(list);
        }

        public static List<TransverseRebarType> CastToTransverseRebarType(List<int> list)
        {
            return CastList<int, TransverseRebarType>(list);
        }

        public static List<TransverseRebarType> Cast(List<DesignCore.TransverseRebarType> list)
        {
            return CastList<DesignCore.TransverseRebarType, TransverseRebarType>(list);
        }

        public static List<IAciRebarSectionComponent> Cast(List<AciRebarSectionComponent> list)
        {
            return CastList<AciRebarSectionComponent, IAciRebarSectionComponent>(list);
        }

        public static List<IAciSpanForce> Cast(List<AciSpanForce> list)
        {
            return CastList<AciSpanForce, IAciSpanForce>(list);
        }

        public static List<IAciFrameForce> Cast(List<AciFrameForce> list)
        {
            return CastList<AciFrameForce, IAciFrameForce>(list);
        }

        public static List<IAciTransverseRebarZone> Cast(List<AciTransverseRebarZone> list)
        {
            return CastList<AciTransverseRebarZone, IAciTransverseRebarZone>(list);
        }

        #endregion

        #region Casting Utilities
        /// <summary>
        /// Just a simple enum caster
        /// </summary>
        private static Type2 CastEnum<Type1, Type2>(Type1 value) where Type1 : struct where Type2 : struct
        {
            var type2 = typeof(Type2);
            // The value is matched by number, not by name, so each pair of enums converted here
            // must give the same number to the same meaning. A member renumbered or added on only
            // one side maps silently to the wrong member. Convert.ToInt32 boxes the value and goes
            // through IConvertible, so a struct that is not an enum throws InvalidCastException.
            // An enum whose value does not fit in an int throws OverflowException.
            var value1 = Convert.ToInt32(value);

            // Enum.ToObject does not check that the number is a defined member, so a number with
            // no counterpart comes back as an undefined value of Type2 instead of raising an
            // error. It throws ArgumentException if Type2 is not an enum.
            return (Type2)Enum.ToObject(type2, value1);
        }

        /// <summary>
        /// A null input comes back as null. Otherwise the number maps exactly as in CastEnum, with
        /// the same exceptions.
        /// </summary>
        private static Type2? CastNullableEnum<Type1, Type2>(Type1? value) where Type1 : struct where Type2 : struct
        {
            var type2 = typeof(Type2);
            if (!value.HasValue)
            {
                return null;
            }

            var value1 = Convert.ToInt32(value.Value);
            return (Type2)Enum.ToObject(type2, value1);
        }

        /// <summary>
        /// Cast a generic IList(of t1) to List<t2>
        /// </summary>
        private static List<Type2> CastList<Type1, Type2>(IList<Type1> list)
        {
            // A null list comes back as null rather than as an empty list, so callers still have
            // to check the result for null.
            if (list == null)
            {
                return null;
            }
            
            // Enumerable.Cast performs only reference conversions and unboxing, never numeric or
            // user-defined conversions. It is lazy, so ToList is what runs it. An element of the
            // wrong type throws InvalidCastException here rather than later, and no partial list
            // is returned. The result is a new list holding the same element references: adding or
            // removing items leaves the input list as it was, but changes to an element are seen
            // through both lists. An empty input gives an empty list.
            return list.Cast<Type2>().ToList();
        }

        /// <summary>
        /// Each item goes through CastEnum, so the numeric mapping and its exceptions apply per
        /// item. Order and duplicates are kept, an empty list gives an empty list, and null stays
        /// null.
        /// </summary>
        private static List<EnumType2> CastEnumList<EnumType1, EnumType2>(IList<EnumType1> list) where EnumType1 : struct where EnumType2 : struct
        {
            if (list == null)
            {
                return null;
            }
              
            // The capacity is set to the input count so the list never has to grow while it is
            // filled.
            var newList = new List<EnumType2>(list.Count);
            foreach (var item in list)
            {
                newList.Add(SC.CastEnum<EnumType1, EnumType2>(item));
            }

            return newList;
        }

        private static Type2[] CastArray<Type1, Type2>(Type1[] array)
        {
            if (array == null)
            {
                return null;
            }

            var newArray = new Type2[array.Length];
            for (int i = 0; i < array.Length; i++)
            {
                // Casting through object lets the compiler accept an unconstrained Type2. At run
                // time this is a reference conversion or an unboxing, which throws
                // InvalidCastException for an element of any other type. Elements keep their
                // indices, and a null array comes back as null.
                newArray[i] = (Type2)(object)array[i];
            }

            return newArray;
        }
        #endregion
    }
    
}
