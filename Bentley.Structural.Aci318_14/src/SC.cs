/*
 * Converts between the ACI 318-14 design types and the shared ConcreteDesignCore types, and
 * between enums and their integer codes. Single objects and whole lists can be converted, in
 * either direction. Object casts are plain runtime reference casts, so they succeed only when the
 * object really is the target ACI class. Enum-to-enum conversions go through CastEnum and keep the
 * numeric value, not the member name. List conversions go through CastList or CastEnumList and
 * always build a new list, except that a null list comes back as null. Nothing here holds state,
 * so calls can be made in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;
using Bentley.Structural.ConcreteDesignCore;
using DesignCore = Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14

{
    /// <summary>
    /// Static extension class. Nearly every method is named Cast, and the compiler picks the
    /// overload from the static type of the receiver. Because C# cannot overload on return type
    /// alone, a receiver type that needs two different results gets a second name, such as
    /// CastToCore or CastToAciError.
    /// </summary>
    static class SC
    {
        #region Top-Level Objects Casting

        /// <summary>
        /// Explicit downcast from the public ACI interface to the concrete class behind it. It
        /// throws InvalidCastException if the object implements IAciAnalysisResult through some
        /// other class. A null receiver returns null, because an extension method still runs on
        /// null and casting null to a class is allowed. Every single-object Cast in this region
        /// follows the same pattern.
        /// </summary>
        public static AciAnalysisResult Cast(this IAciAnalysisResult value)
        {
            return (AciAnalysisResult)value;
        }

        public static AciConcreteMaterial Cast(this IAciConcreteMaterial value)
        {
            return (AciConcreteMaterial)value;
        }

        public static AciConcreteSection Cast(this IAciConcreteSection value)
        {
            return (AciConcreteSection)value;
        }

        public static AciConcreteSectionComponent Cast(this IAciConcreteSectionComponent value)
        {
            return (AciConcreteSectionComponent)value;
        }

        public static AciConcreteSectionProperties Cast(this IAciConcreteSectionProperties value)
        {
            return (AciConcreteSectionProperties)value;
        }

        public static AciCrossSectionAnalysis Cast(this IAciCrossSectionAnalysis value)
        {
            return (AciCrossSectionAnalysis)value;
        }

        public static AciCrossSectionDesignRuleAnalysis Cast(this IAciCrossSectionDesignRuleAnalysis value)
        {
            return (AciCrossSectionDesignRuleAnalysis)value;
        }

        public static AciCrossSectionDesign Cast(this IAciCrossSectionDesign value)
        {
            return (AciCrossSectionDesign)value;
        }

        public static AciCrossSectionDesignSpec Cast(this IAciCrossSectionDesignSpec value)
        {
            return (AciCrossSectionDesignSpec)value;
        }

        public static AciCrossSectionForce Cast(this IAciCrossSectionForce value)
        {
            return (AciCrossSectionForce)value;
        }

        public static AciSpan Cast(this IAciSpan value)
        {
            return (AciSpan)value;
        }

        public static AciSpanForce Cast(this IAciSpanForce value)
        {
            return (AciSpanForce)value;
        }

        public static AciRebarMaterial Cast(this IAciRebarMaterial value)
        {
            return (AciRebarMaterial)value;
        }

        public static AciRebarSection Cast(this IAciRebarSection value)
        {
            return (AciRebarSection)value;
        }

        public static AciRebarSectionComponent Cast(this IAciRebarSectionComponent value)
        {
            return (AciRebarSectionComponent)value;
        }

        public static AciIndividualRebarSection Cast(this IAciIndividualRebarSection value)
        {
            return (AciIndividualRebarSection)value;
        }

        public static AciSpanSegmentData Cast(this IAciSpanSegmentData value)
        {
            return (AciSpanSegmentData)value;
        }

        public static AciSpanData Cast(this IAciSpanData value)
        {
            return (AciSpanData)value;
        }

        /// <summary>
        /// Unlike its neighbours, this overload targets an interface, IInternalAciRebarDesignSpec,
        /// not a class. Any object that implements both interfaces passes, whatever its concrete
        /// type.
        /// </summary>
        public static IInternalAciRebarDesignSpec Cast(this IAciRebarDesignSpec value)
        {
            return (IInternalAciRebarDesignSpec)value;
        }

        public static AciFrame Cast(this IAciFrame value)
        {
            return (AciFrame)value;
        }

        public static AciFrameAnalysis Cast(this IAciFrameAnalysis value)
        {
            return (AciFrameAnalysis)value;
        }

        public static AciSpanDesign Cast(this IAciSpanDesign value)
        {
            return (AciSpanDesign)value;
        }

        public static AciSpanAnalysis Cast(this IAciSpanAnalysis value)
        {
            return (AciSpanAnalysis)value;
        }

        public static AciFrameDesign Cast(this IAciFrameDesign value)
        {
            return (AciFrameDesign)value;
        }

        public static AciFrameDesignSpec Cast(this IAciFrameDesignSpec value)
        {
            return (AciFrameDesignSpec)value;
        }

        public static AciFrameForce Cast(this IAciFrameForce value)
        {
            return (AciFrameForce)value;
        }

        public static AciIndividualRebarDesign Cast(this IAciIndividualRebarDesign value)
        {
            return (AciIndividualRebarDesign)value;
        }

        public static AciIndividualRebarGroup Cast(this IAciIndividualRebarGroup value)
        {
            return (AciIndividualRebarGroup)value;
        }

        public static AciIndividualRebarGeometry Cast(this IAciIndividualRebarGeometry value)
        {
            return (AciIndividualRebarGeometry)value;
        }

        public static AciTransverseRebarZone Cast(this IAciTransverseRebarZone value)
        {
            return (AciTransverseRebarZone)value;
        }

        /// <summary>
        /// Downcasts the core CrossSectionDesigner to AciCrossSectionDesigner. The cast fails with
        /// InvalidCastException for a designer built for some other code.
        /// </summary>
        public static AciCrossSectionDesigner Cast(this CrossSectionDesigner value)
        {
            return (AciCrossSectionDesigner)value;
        }
        #endregion

        #region Internal Core Interface Casting

        /// <summary>
        /// Same targets as the region above, but reached from the ConcreteDesignCore interfaces.
        /// Core code that hands back an IAnalysisResult can be turned into the ACI class in one
        /// call, without casting to the public ACI interface first. Each cast still throws when the
        /// runtime object is not the ACI class.
        /// </summary>
        public static AciAnalysisResult Cast(this IAnalysisResult value)
        {
            return (AciAnalysisResult)value;
        }

        public static AciConcreteMaterial Cast(this IConcreteMaterial value)
        {
            return (AciConcreteMaterial)value;
        }

        public static AciConcreteSection Cast(this IConcreteSection value)
        {
            return (AciConcreteSection)value;
        }

        public static AciConcreteSectionComponent Cast(this IConcreteSectionComponent value)
        {
            return (AciConcreteSectionComponent)value;
        }

        public static AciConcreteSectionProperties Cast(this IConcreteSectionProperties value)
        {
            return (AciConcreteSectionProperties)value;
        }

        public static AciCrossSectionAnalysis Cast(this ICrossSectionAnalysis value)
        {
            return (AciCrossSectionAnalysis)value;
        }

        public static AciCrossSectionDesignRuleAnalysis Cast(this ICrossSectionDesignRuleAnalysis value)
        {
            return (AciCrossSectionDesignRuleAnalysis)value;
        }

        public static AciCrossSectionDesign Cast(this ICrossSectionDesign value)
        {
            return (AciCrossSectionDesign)value;
        }

        public static AciCrossSectionDesignSpec Cast(this ICrossSectionDesignSpec value)
        {
            return (AciCrossSectionDesignSpec)value;
        }

        public static AciCrossSectionForce Cast(this ICrossSectionForce value)
        {
            return (AciCrossSectionForce)value;
        }

        public static AciSpan Cast(this ISpan value)
        {
            return (AciSpan)value;
        }

        public static AciSpanForce Cast(this ISpanForce value)
        {
            return (AciSpanForce)value;
        }

        public static AciRebarMaterial Cast(this IRebarMaterial value)
        {
            return (AciRebarMaterial)value;
        }

        public static AciRebarSection Cast(this IRebarSection value)
        {
            return (AciRebarSection)value;
        }

        public static AciRebarSectionComponent Cast(this IRebarSectionComponent value)
        {
            return (AciRebarSectionComponent)value;
        }

        public static AciIndividualRebarSection Cast(this IIndividualRebarSection value)
        {
            return (AciIndividualRebarSection)value;
        }

        public static AciSpanData Cast(this ISpanData value)
        {
            return (AciSpanData)value;
        }

        public static AciSpanSegmentData Cast(this ISpanSegmentData value)
        {
            return (AciSpanSegmentData)value;
        }

        /// <summary>
        /// Mirrors the IAciRebarDesignSpec overload. The result is the internal ACI interface, so
        /// any implementer of both interfaces is accepted.
        /// </summary>
        public static IInternalAciRebarDesignSpec Cast(this IRebarDesignSpec value)
        {
            return (IInternalAciRebarDesignSpec)value;
        }

        public static AciFrame Cast(this IFrame value)
        {
            return (AciFrame)value;
        }

        public static AciFrameAnalysis Cast(this IFrameAnalysis value)
        {
            return (AciFrameAnalysis)value;
        }

        public static AciSpanDesign Cast(this ISpanDesign value)
        {
            return (AciSpanDesign)value;
        }

        /// <summary>
        /// Downcasts a core span design spec to AciSpanDesignSpec. The shared list helper at 775
        /// converts a whole List&lt;ISpanDesignSpec&gt; the same way, element by element.
        /// </summary>
        public static AciSpanDesignSpec Cast(this ISpanDesignSpec value)
        {
            return (AciSpanDesignSpec)value;
        }

        public static AciSpanAnalysis Cast(this ISpanAnalysis value)
        {
            return (AciSpanAnalysis)value;
        }

        public static AciFrameDesign Cast(this IFrameDesign value)
        {
            return (AciFrameDesign)value;
        }

        public static AciFrameDesignSpec Cast(this IFrameDesignSpec value)
        {
            return (AciFrameDesignSpec)value;
        }

        public static AciFrameForce Cast(this IFrameForce value)
        {
            return (AciFrameForce)value;
        }
        public static AciIndividualRebarDesign Cast(this IIndividualRebarDesign value)
        {
            return (AciIndividualRebarDesign)value;
        }

        public static AciIndividualRebarGroup Cast(this IIndividualRebarGroup value)
        {
            return (AciIndividualRebarGroup)value;
        }

        public static AciIndividualRebarGeometry Cast(this IIndividualRebarGeometry value)
        {
            return (AciIndividualRebarGeometry)value;
        }

        public static AciTransverseRebarZone Cast(this ITransverseRebarZone value)
        {
            return (AciTransverseRebarZone)value;
        }

        /// <summary>
        /// Downcasts core criteria to AciCriteria. The list form at 810 casts each element of a
        /// List&lt;ICriteria&gt; the same way.
        /// </summary>
        public static AciCriteria Cast(this ICriteria value)
        {
            return (AciCriteria)value;
        }

        /// <summary>
        /// These four overloads start from core Temp...SpecData types and downcast to their ACI
        /// counterparts. They throw InvalidCastException when the instance was not created as the
        /// ACI variant.
        /// </summary>
        public static AciTempRebarDesignSpecData Cast(this TempRebarDesignSpecData value)
        {
            return (AciTempRebarDesignSpecData)value;
        }

        public static AciTempCrossSectionDesignSpecData Cast(this TempCrossSectionDesignSpecData value)
        {
            return (AciTempCrossSectionDesignSpecData)value;
        }

        public static AciTempSpanDesignSpecData Cast(this TempSpanDesignSpecData value)
        {
            return (AciTempSpanDesignSpecData)value;
        }

        public static AciTempFrameDesignSpecData Cast(this TempFrameDesignSpecData value)
        {
            return (AciTempFrameDesignSpecData)value;
        }

        /// <summary>
        /// Downcasts core transverse rebar data to AciTransverseRebarData.
        /// </summary>
        public static AciTransverseRebarData Cast(this ITransverseRebarData value)
        {
            return (AciTransverseRebarData)value;
        }

        /// <summary>
        /// Enum conversion from a core enum to the ACI enum of the same name, done by numeric value
        /// through CastEnum. If a core member has the underlying value 2, the result is the ACI
        /// member whose value is 2. If the ACI enum declares no member with that value, the result
        /// is the undefined value 2 itself, and no exception is thrown. The overloads down to 405
        /// all work this way.
        /// </summary>
        public static MemberType Cast(this DesignCore.MemberType value)
        {
            return CastEnum<DesignCore.MemberType, MemberType>(value);
        }

        public static BarPosition Cast(this DesignCore.BarPosition value)
        {
            return CastEnum<DesignCore.BarPosition, BarPosition>(value);
        }

        public static DesignOption Cast(this DesignCore.DesignOption value)
        {
            return CastEnum<DesignCore.DesignOption, DesignOption>(value);
        }

        public static LateralOffset Cast(this DesignCore.LateralOffset value)
        {
            return CastEnum<DesignCore.LateralOffset, LateralOffset>(value);
        }

        public static Offset Cast(this DesignCore.Offset value)
        {
            return CastEnum<DesignCore.Offset, Offset>(value);
        }

        public static DevelopmentType Cast(this DesignCore.DevelopmentType value)
        {
            return CastEnum<DesignCore.DevelopmentType, DevelopmentType>(value);
        }

        public static SubsectionType Cast(this DesignCore.SubsectionType value)
        {
            return CastEnum<DesignCore.SubsectionType, SubsectionType>(value);
        }

        public static Envelope Cast(this DesignCore.Envelope value)
        {
            return CastEnum<DesignCore.Envelope, Envelope>(value);
        }

        public static RebarCombinationType Cast(this DesignCore.RebarCombinationType value)
        {
            return CastEnum<DesignCore.RebarCombinationType, RebarCombinationType>(value);
        }

        /// <summary>
        /// The names differ here, ShapeType becoming AciShapeType, but the mapping is still by
        /// numeric value through CastEnum.
        /// </summary>
        public static AciShapeType Cast(this DesignCore.ShapeType value)
        {
            return CastEnum<DesignCore.ShapeType, AciShapeType>(value);
        }
        #endregion

        #region Aci Specific Enums Casting
        

        /// <summary>
        /// Plain C# cast from int to enum with no range check. For example, 7.CastToAciResultName()
        /// yields (AciResultName)7 even if no member has that value. These methods carry distinct
        /// names because each one takes the same receiver type, int, so they could not all be
        /// overloads called Cast.
        /// </summary>
        public static AciResultName CastToAciResultName(this int value)
        {
            return (AciResultName)value;
        }

        public static AciError CastToAciError(this int value)
        {
            return (AciError)value;
        }

        public static AciWarning CastToAciWarning(this int value)
        {
            return (AciWarning)value;
        }

        public static AciCriterion CastToAciCriterion(this int value)
        {
            return (AciCriterion)value;
        }

        public static AciDesignRule CastToAciDesignRule(this int value)
        {
            return (AciDesignRule)value;
        }

        /// <summary>
        /// Same unchecked int-to-enum cast, here for stress-strain curve types.
        /// </summary>
        public static StressStrainCurveType CastToAciSSCType(this int value)
        {
            return (StressStrainCurveType)value;
        }

        public static TransverseRebarType CastToTransverseRebarType(this int value)
        {
            return (TransverseRebarType)value;
        }

        public static HookType CastToHookType(this int value)
        {
            return (HookType)value;
        }

        /// <summary>
        /// Reverse direction: ACI enum to core enum, again matched by numeric value through
        /// CastEnum. A value pair round-trips only when both enums assign the same numbers to the
        /// members that correspond.
        /// </summary>
        public static DesignCore.MemberType Cast(this MemberType value)
        {
            return CastEnum<MemberType, DesignCore.MemberType>(value);
        }

        public static DesignCore.BarPosition Cast(this BarPosition value)
        {
            return CastEnum<BarPosition, DesignCore.BarPosition>(value);
        }

        public static DesignCore.DesignOption Cast(this DesignOption value)
        {
            return CastEnum<DesignOption, DesignCore.DesignOption>(value);
        }

        public static DesignCore.LateralOffset Cast(this LateralOffset value)
        {
            return CastEnum<LateralOffset, DesignCore.LateralOffset>(value);
        }

        public static DesignCore.Offset Cast(this Offset value)
        {
            return CastEnum<Offset, DesignCore.Offset>(value);
        }

        public static DesignCore.DevelopmentType Cast(this DevelopmentType value)
        {
            return CastEnum<DevelopmentType, DesignCore.DevelopmentType>(value);
        }

        public static DesignCore.SubsectionType Cast(this SubsectionType value)
        {
            return CastEnum<SubsectionType, DesignCore.SubsectionType>(value);
        }

        public static DesignCore.Envelope Cast(this Envelope value)
        {
            return CastEnum<Envelope, DesignCore.Envelope>(value);
        }

        /// <summary>
        /// Maps Orientation to the core Orientation, by numeric value like the others.
        /// </summary>
        public static DesignCore.Orientation Cast(this Orientation value)
        {
            return CastEnum<Orientation, DesignCore.Orientation>(value);
        }

        public static DesignCore.RebarCombinationType Cast(this RebarCombinationType value)
        {
            return CastEnum<RebarCombinationType, DesignCore.RebarCombinationType>(value);
        }

        /// <summary>
        /// AciShapeType back to the core ShapeType, by numeric value.
        /// </summary>
        public static DesignCore.ShapeType Cast(this AciShapeType value)
        {
            return CastEnum<AciShapeType, DesignCore.ShapeType>(value);
        }


        /// <summary>
        /// Enum to its underlying int code, the inverse of the matching CastToX method. For
        /// example, ((AciError)5).Cast() returns 5, and 5.CastToAciError() gives the value back.
        /// </summary>
        public static int Cast(this AciResultName value)
        {
            return (int)value;
        }

        public static int Cast(this AciError value)
        {
            return (int)value;
        }

        public static int Cast(this AciWarning value)
        {
            return (int)value;
        }

        public static int Cast(this AciCriterion value)
        {
            return (int)value;
        }

        public static int Cast(this AciDesignRule value)
        {
            return (int)value;
        }

        public static int Cast(this StressStrainCurveType value)
        {
            return (int)value;
        }

        public static int Cast(this TransverseRebarType value)
        {
            return (int)value;
        }

        public static int Cast(this HookType value)
        {
            return (int)value;
        }

        #endregion

        #region Lists Casting
        /// <summary>
        /// The only list conversion here that converts each element with CastEnum. The elements are
        /// remapped by numeric value, and the result is a new list of the same length.
        /// </summary>
        public static List<DesignCore.DesignOption> Cast(this List<DesignOption> list)
        {
            return CastEnumList<DesignOption, DesignCore.DesignOption>(list);
        }

        /// <summary>
        /// Enum list to int list through CastList. Each boxed enum element is unboxed as int, so
        /// this depends on the enum's underlying type being int. The next three overloads work the
        /// same way.
        /// </summary>
        public static List<int> Cast(this List<TransverseRebarType> list)
        {
            return CastList<TransverseRebarType, int>(list);
        }

        public static List<int> Cast(this List<AciError> list)
        {
            return CastList<AciError, int>(list);
        }

        public static List<int> Cast(this List<AciWarning> list)
        {
            return CastList<AciWarning, int>(list);
        }

        /// <summary>
        /// Converts a list of public interfaces into a new list of concrete ACI objects. A null
        /// list returns null. An element that is not the ACI class throws InvalidCastException
        /// while ToList runs. Because the result is a copy, adding or removing items in it does not
        /// change the caller's list. The overloads down to 643 follow this pattern.
        /// </summary>
        public static List<AciIndividualRebarSection> Cast(this List<IAciIndividualRebarSection> list)
        {
            return CastList<IAciIndividualRebarSection, AciIndividualRebarSection>(list);
        }

        public static List<AciRebarSectionComponent> Cast(this List<IAciRebarSectionComponent> list)
        {
            return CastList<IAciRebarSectionComponent, AciRebarSectionComponent>(list);
        }

        public static List<AciConcreteSectionComponent> Cast(this List<IAciConcreteSectionComponent> list)
        {
            return CastList<IAciConcreteSectionComponent, AciConcreteSectionComponent>(list);
        }

        public static List<AciSpan> Cast(this List<IAciSpan> list)
        {
            return CastList<IAciSpan, AciSpan>(list);
        }

        public static List<AciCrossSectionForce> Cast(this List<IAciCrossSectionForce> list)
        {
            return CastList<IAciCrossSectionForce, AciCrossSectionForce>(list);
        }

        public static List<AciFrameForce> Cast(this List<IAciFrameForce> list)
        {
            return CastList<IAciFrameForce, AciFrameForce>(list);
        }

        public static List<AciSpanForce> Cast(this List<IAciSpanForce> list)
        {
            return CastList<IAciSpanForce, AciSpanForce>(list);
        }

        public static List<AciCrossSectionForceSet> Cast(this List<IAciCrossSectionForceSet> list)
        {
            return CastList<IAciCrossSectionForceSet, AciCrossSectionForceSet>(list);
        }

        public static List<AciFrameForceSet> Cast(this List<IAciFrameForceSet> list)
        {
            return CastList<IAciFrameForceSet, AciFrameForceSet>(list);
        }

        public static List<AciSpanDesignSpec> Cast(this List<IAciSpanDesignSpec> list)
        {
            return CastList<IAciSpanDesignSpec, AciSpanDesignSpec>(list);
        }

        public static List<AciCrossSectionDesignRuleAnalysis> Cast(this List<IAciCrossSectionDesignRuleAnalysis> list)
        {
            return CastList<IAciCrossSectionDesignRuleAnalysis, AciCrossSectionDesignRuleAnalysis>(list);
        }

        public static List<AciConcreteSection> Cast(this List<IAciConcreteSection> list)
        {
            return CastList<IAciConcreteSection, AciConcreteSection>(list);
        }

        public static List<AciIndividualRebarGroup> Cast(this List<IAciIndividualRebarGroup> list)
        {
            return CastList<IAciIndividualRebarGroup, AciIndividualRebarGroup>(list);
        }

        public static List<AciTransverseRebarZone> Cast(this List<IAciTransverseRebarZone> list)
        {
            return CastList<IAciTransverseRebarZone, AciTransverseRebarZone>(list);
        }

        public static List<AciSpanDesign> Cast(this List<IAciSpanDesign> list)
        {
            return CastList<IAciSpanDesign, AciSpanDesign>(list);
        }

        /// <summary>
        /// Upcast from a list of ACI classes to a list of core interfaces. A new list is needed
        /// even though each element already fits, because List&lt;T&gt; is invariant, so a
        /// List&lt;AciCrossSectionForceSet&gt; cannot be used as a
        /// List&lt;ICrossSectionForceSet&gt;.
        /// </summary>
        public static List<ICrossSectionForceSet> Cast(this List<AciCrossSectionForceSet> list)
        {
            return CastList<AciCrossSectionForceSet, ICrossSectionForceSet>(list);
        }

        public static List<IFrameForceSet> Cast(this List<AciFrameForceSet> list)
        {
            return CastList<AciFrameForceSet, IFrameForceSet>(list);
        }

        public static List<ICrossSectionForce> Cast(this List<AciCrossSectionForce> list)
        {
            return CastList<AciCrossSectionForce, ICrossSectionForce>(list);
        }

        public static List<ICrossSectionAnalysis> Cast(this List<AciCrossSectionAnalysis> list)
        {
            return CastList<AciCrossSectionAnalysis, ICrossSectionAnalysis>(list);
        }

        /// <summary>
        /// Named CastToCore rather than Cast because the overload at 850 takes the same receiver,
        /// List&lt;AciRebarSectionComponent&gt;, and returns a different list type.
        /// </summary>
        public static List<IRebarSectionComponent> CastToCore(this List<AciRebarSectionComponent> list)
        {
            return CastList<AciRebarSectionComponent, IRebarSectionComponent>(list);
        }

        public static List<IConcreteSectionComponent> Cast(this List<AciConcreteSectionComponent> list)
        {
            return CastList<AciConcreteSectionComponent, IConcreteSectionComponent>(list);
        }

        /// <summary>
        /// Upcasts designers to the core CrossSectionDesigner base type. The result is a new list
        /// holding the same designer objects.
        /// </summary>
        public static List<CrossSectionDesigner> Cast(this List<AciCrossSectionDesigner> list)
        {
            return CastList<AciCrossSectionDesigner, CrossSectionDesigner>(list);
        }

        public static List<ICrossSectionDesignRuleAnalysis> Cast(this List<AciCrossSectionDesignRuleAnalysis> list)
        {
            return CastList<AciCrossSectionDesignRuleAnalysis, ICrossSectionDesignRuleAnalysis>(list);
        }

        /// <summary>
        /// Internal ACI rebar spec interface to the core IRebarDesignSpec, one element at a time,
        /// into a new list.
        /// </summary>
        public static List<IRebarDesignSpec> Cast(this List<IInternalAciRebarDesignSpec> list)
        {
            return CastList<IInternalAciRebarDesignSpec, IRebarDesignSpec>(list);
        }

        /// <summary>
        /// Converts internal ACI frame designers to the core FrameDesigner class. Each element must
        /// actually be a FrameDesigner, or InvalidCastException is thrown while the list is built.
        /// </summary>
        public static List<FrameDesigner> Cast(this List<IInternalAciFrameDesigner> list)
        {
            return CastList<IInternalAciFrameDesigner, FrameDesigner>(list);
        }
        /// <summary>
        /// Criterion and design-rule enum lists become int lists, by unboxing each element as int.
        /// </summary>
        public static List<int> Cast(this List<AciCriterion> list)
        {
            return CastList<AciCriterion, int>(list);
        }

        public static List<int> Cast(this List<AciDesignRule> list)
        {
            return CastList<AciDesignRule, int>(list);
        }

        public static List<int> Cast(this List<StressStrainCurveType> list)
        {
            return CastList<StressStrainCurveType, int>(list);
        }

        /// <summary>
        /// Core interface lists downcast to ACI class lists, down to 812. The result is a new list,
        /// null maps to null, and any element of another implementation throws.
        /// </summary>
        public static List<AciIndividualRebarSection> Cast(this List<IIndividualRebarSection> list)
        {
            return CastList<IIndividualRebarSection, AciIndividualRebarSection>(list);
        }

        public static List<AciRebarSectionComponent> Cast(this List<IRebarSectionComponent> list)
        {
            return CastList<IRebarSectionComponent, AciRebarSectionComponent>(list);
        }

        public static List<AciCrossSectionAnalysis> Cast(this List<ICrossSectionAnalysis> list)
        {
            return CastList<ICrossSectionAnalysis, AciCrossSectionAnalysis>(list);
        }

        public static List<AciSpanAnalysis> Cast(this List<ISpanAnalysis> list)
        {
            return CastList<ISpanAnalysis, AciSpanAnalysis>(list);
        }

        public static List<AciCrossSectionDesign> Cast(this List<ICrossSectionDesign> list)
        {
            return CastList<ICrossSectionDesign, AciCrossSectionDesign>(list);
        }

        public static List<AciConcreteSectionComponent> Cast(this List<IConcreteSectionComponent> list)
        {
            return CastList<IConcreteSectionComponent, AciConcreteSectionComponent>(list);
        }

        public static List<AciConcreteSection> Cast(this List<IConcreteSection> list)
        {
            return CastList<IConcreteSection, AciConcreteSection>(list);
        }

        public static List<AciSpan> Cast(this List<ISpan> list)
        {
            return CastList<ISpan, AciSpan>(list);
        }

        public static List<AciCrossSectionForce> Cast(this List<ICrossSectionForce> list)
        {
            return CastList<ICrossSectionForce, AciCrossSectionForce>(list);
        }

        public static List<AciFrameForce> Cast(this List<IFrameForce> list)
        {
            return CastList<IFrameForce, AciFrameForce>(list);
        }

        public static List<AciSpanForce> Cast(this List<ISpanForce> list)
        {
            return CastList<ISpanForce, AciSpanForce>(list);
        }

        public static List<AciCrossSectionForceSet> Cast(this List<ICrossSectionForceSet> list)
        {
            return CastList<ICrossSectionForceSet, AciCrossSectionForceSet>(list);
        }

        public static List<AciFrameForceSet> Cast(this List<IFrameForceSet> list)
        {
            return CastList<IFrameForceSet, AciFrameForceSet>(list);
        }

        public static List<AciSpanDesignSpec> Cast(this List<ISpanDesignSpec> list)
        {
            return CastList<ISpanDesignSpec, AciSpanDesignSpec>(list);
        }

        public static List<AciCrossSectionDesignRuleAnalysis> Cast(this List<ICrossSectionDesignRuleAnalysis> list)
        {
            return CastList<ICrossSectionDesignRuleAnalysis, AciCrossSectionDesignRuleAnalysis>(list);
        }

        public static List<AciSpanDesign> Cast(this List<ISpanDesign> list)
        {
            return CastList<ISpanDesign, AciSpanDesign>(list);
        }

        public static List<AciIndividualRebarGroup> Cast(this List<IIndividualRebarGroup> list)
        {
            return CastList<IIndividualRebarGroup, AciIndividualRebarGroup>(list);
        }

        public static List<AciIndividualRebarGeometry> Cast(this List<IIndividualRebarGeometry> list)
        {
            return CastList<IIndividualRebarGeometry, AciIndividualRebarGeometry>(list);
        }

        public static List<AciTransverseRebarZone> Cast(this List<ITransverseRebarZone> list)
        {
            return CastList<ITransverseRebarZone, AciTransverseRebarZone>(list);
        }

        public static List<IInternalAciRebarDesignSpec> Cast(this List<IRebarDesignSpec> list)
        {
            return CastList<IRebarDesignSpec, IInternalAciRebarDesignSpec>(list);
        }

        public static List<AciCriteria> Cast(this List<ICriteria> list)
        {
            return CastList<ICriteria, AciCriteria>(list);
        }

        /// <summary>
        /// Int list to enum list, by unboxing each int as the enum. Like the single-value form at
        /// 417, there is no range check. Undefined codes pass through as undefined enum values.
        /// </summary>
        public static List<AciError> CastToAciError(this List<int> list)
        {
            return CastList<int, AciError>(list);
        }

        public static List<AciWarning> CastToAciWarning(this List<int> list)
        {
            return CastList<int, AciWarning>(list);
        }

        public static List<AciDesignRule> CastToAciDesignRule(this List<int> list)
        {
            return CastList<int, AciDesignRule>(list);
        }

        public static List<AciResultName> CastToAciResultName(this List<int> list)
        {
            return CastList<int, AciResultName>(list);
        }

        public static List<AciCriterion> CastToAciCriterion(this List<int> list)
        {
            return CastList<int, AciCriterion>(list);
        }

        public static List<TransverseRebarType> CastToTransverseRebarType(this List<int> list)
        {
            return CastList<int, TransverseRebarType>(list);
        }

        /// <summary>
        /// Core enum list to ACI enum list through CastList rather than CastEnumList. Each boxed
        /// core value is unboxed as the ACI enum type, so the values are kept by number.
        /// </summary>
        public static List<TransverseRebarType> Cast(this List<DesignCore.TransverseRebarType> list)
        {
            return CastList<DesignCore.TransverseRebarType, TransverseRebarType>(list);
        }

        /// <summary>
        /// Upcast back to the public ACI interfaces. The result is a new list of the same objects.
        /// </summary>
        public static List<IAciRebarSectionComponent> Cast(this List<AciRebarSectionComponent> list)
        {
            return CastList<AciRebarSectionComponent, IAciRebarSectionComponent>(list);
        }

        public static List<IAciSpanForce> Cast(this List<AciSpanForce> list)
        {
            return CastList<AciSpanForce, IAciSpanForce>(list);
        }

        public static List<IAciFrameForce> Cast(this List<AciFrameForce> list)
        {
            return CastList<AciFrameForce, IAciFrameForce>(list);
        }

        public static List<IAciTransverseRebarZone> Cast(this List<AciTransverseRebarZone> list)
        {
            return CastList<AciTransverseRebarZone, IAciTransverseRebarZone>(list);
        }

        #endregion

        #region Casting Utilities
        /// <summary>
        /// Just a simple enum caster
        /// </summary>
        /// <summary>
        /// Reference cast of one object, as in x.Cast&lt;AciFrame&gt;(); a null stays null.
        /// </summary>
        public static T Cast<T>(this object value)
        {
            // If T is a non-nullable value type, a null value throws NullReferenceException during
            // unboxing instead of staying null.
            return (T)value;
        }

        /// <summary>
        /// Element-wise cast of any other sequence, as Enumerable.Cast (which the single-object
        /// Cast above would otherwise hide in this namespace).
        /// </summary>
        public static IEnumerable<T> Cast<T>(this System.Collections.IEnumerable source)
        {
            // Calls Enumerable.Cast by its full name, so this method does not resolve back to
            // itself. The result is lazy: each element is cast only as it is enumerated.
            return Enumerable.Cast<T>(source);
        }

        /// <summary>
        /// Element-wise cast of a list into a new list, as in list.Cast&lt;AciSpan&gt;().
        /// </summary>
        public static List<T> Cast<T>(this System.Collections.IList list)
        {
            // Enumerable.Cast<object> turns the non-generic IList into a typed sequence, and
            // Select then casts each element to T. ToList runs that at once, so a bad element
            // throws here and not later. For a receiver typed as a List, this overload is a better
            // match than the IEnumerable one, because IList converts to IEnumerable.
            return list == null ? null : Enumerable.Cast<object>(list).Select(x => (T)x).ToList();
        }

        /// <summary>
        /// Maps one enum to another by numeric value, not by name. Both type parameters must be
        /// enums in practice. Enum.ToObject throws ArgumentException when Type2 is not an enum.
        /// </summary>
        private static Type2 CastEnum<Type1, Type2>(Type1 value) where Type1 : struct where Type2 : struct
        {
            var type2 = typeof(Type2);
            // The value is boxed and read through IConvertible. An enum whose underlying value
            // does not fit in an int throws OverflowException here.
            var value1 = Convert.ToInt32(value);

            // Enum.ToObject does not check that the number names a declared member of Type2. An
            // undefined number yields an undefined value without an exception.
            return (Type2)Enum.ToObject(type2, value1);
        }

        /// <summary>
        /// Nullable form of CastEnum: null in gives null out, and a present value is mapped by
        /// number in the same way.
        /// </summary>
        private static Type2? CastNullableEnum<Type1, Type2>(Type1? value) where Type1 : struct where Type2 : struct
        {
            var type2 = typeof(Type2);
            if (!value.HasValue)
            {
                return null;
            }

            // value.Value is read only after the HasValue check above, so it cannot throw
            // InvalidOperationException here.
            var value1 = Convert.ToInt32(value.Value);
            return (Type2)Enum.ToObject(type2, value1);
        }

        /// <summary>
        /// Cast a generic IList(of t1) to List<t2>
        /// </summary>
        private static List<Type2> CastList<Type1, Type2>(IList<Type1> list)
        {
            // A null input list gives null, not an empty list, so callers must check for null.
            if (list == null)
            {
                return null;
            }
            
            // The receiver is IList<Type1>, which is not the non-generic IList, so this resolves
            // to the IEnumerable overload at 890. That overload casts each element by unboxing or
            // reference conversion. ToList then makes the copy and surfaces any
            // InvalidCastException at this point.
            return list.Cast<Type2>().ToList();
        }

        private static List<EnumType2> CastEnumList<EnumType1, EnumType2>(IList<EnumType1> list) where EnumType1 : struct where EnumType2 : struct
        {
            if (list == null)
            {
                return null;
            }
              
            // The capacity is set to list.Count, because the output has exactly one item per input
            // item.
            var newList = new List<EnumType2>(list.Count);
            foreach (var item in list)
            {
                // Each element is converted by number, so the order and count of the input are
                // kept.
                newList.Add(SC.CastEnum<EnumType1, EnumType2>(item));
            }

            return newList;
        }

        /// <summary>
        /// Array form of CastList: null returns null, and otherwise the result is a new array of
        /// the same length.
        /// </summary>
        private static Type2[] CastArray<Type1, Type2>(Type1[] array)
        {
            if (array == null)
            {
                return null;
            }

            var newArray = new Type2[array.Length];
            for (int i = 0; i < array.Length; i++)
            {
                // The detour through object is required because C# allows no direct conversion
                // between two unrelated generic type parameters. Value types are boxed and then
                // unboxed as Type2, and a mismatch throws InvalidCastException.
                newArray[i] = (Type2)(object)array[i];
            }

            return newArray;
        }
        #endregion
    }
    
}
