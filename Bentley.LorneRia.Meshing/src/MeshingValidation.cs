#nullable enable

using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;
using System.Collections.Generic;

namespace Bentley.LorneRia.Meshing;

/// <summary>
/// Mesh data to validate a new mesh
/// </summary>
public class LoadCombinationData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="LoadCombinationData"/> class.
    /// </summary>
    /// <param name="source">Mesh source data</param>
    /// <param name="target">Mesh target data</param>
    public LoadCombinationData(LoadCombination source, LoadCombination target)
    {
        // Both combinations are stored as the references passed in. There is no null check and no
        // copy, so later edits to either object show through this pair. The private setters keep
        // the pairing fixed after construction.
        Source = source;
        Target = target;
    }

    /// <summary>
    /// Gets the data source
    /// </summary>
    public LoadCombination Source { get; private set; }

    /// <summary>
    /// Gets the data target
    /// </summary>
    public LoadCombination Target { get; private set; }

}

/// <summary>
/// Mesh data to validate a new mesh
/// </summary>
public class LoadCaseData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="LoadCaseData"/> class.
    /// </summary>
    /// <param name="source">Mesh source data</param>
    /// <param name="target">Mesh target data</param>
    public LoadCaseData(LoadCase source, LoadCase target)
    {
        // Like the combination pair, both load cases are held by reference and are never replaced
        // after construction. A null on either side is stored without complaint.
        Source = source;
        Target = target;
    }

    /// <summary>
    /// Gets the data source
    /// </summary>
    public LoadCase Source { get; private set; }

    /// <summary>
    /// Gets the data target
    /// </summary>
    public LoadCase Target { get; private set; }

}


/// <summary>
/// Mesh data to validate a new mesh
/// </summary>
public class MemberConcentratedMassData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="MemberConcentratedMassData"/> class.
    /// </summary>
    /// <param name="sourceMasses">Source masses</param>
    /// <param name="targetMasses">Mesh masses</param>
    /// <param name="member">Data member</param>
    /// <param name="segments">Data segment ditributions</param>
    public MemberConcentratedMassData(IEnumerable<MemberConcentratedMass> sourceMasses, MemberConcentratedMasses targetMasses, Member member, IReadOnlyList<Member> segments)
    {
        // SourceMasses is an IEnumerable. If the caller passes a deferred query, it runs again on
        // every enumeration and can yield different items if its inputs change between runs.
        SourceMasses = sourceMasses;
        TargetMasses = targetMasses;
        // Nothing here checks that Segments is non-empty or that its members relate to Member.
        // Callers must supply a consistent pair.
        Member = member;
        // Segments keeps the caller's list instance. The read-only interface only blocks writes
        // through this property, not through the caller's own reference.
        Segments = segments;
    }

    /// <summary>
    /// Gets the data source masses
    /// </summary>
    public IEnumerable<MemberConcentratedMass> SourceMasses { get; private set; }

    /// <summary>
    /// Gets the data target masses
    /// </summary>
    public MemberConcentratedMasses TargetMasses { get; private set; }

    /// <summary>
    /// Gets the data member
    /// </summary>
    public Member Member { get; private set; }

    /// <summary>
    /// Gets the data segments
    /// </summary>
    public IReadOnlyList<Member> Segments { get; private set; }
}

/// <summary>
/// Mesh data to validate a new mesh
/// </summary>
public class ReferenceLineData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ReferenceLineData"/> class.
    /// </summary>
    /// <param name="line">Data line</param>
    /// <param name="segments">Data segment ditributions</param>
    public ReferenceLineData(LineModifier line, IReadOnlyList<LineModifier> segments)
    {
        // The line and its segments are stored as given. An empty or null Segments list is
        // accepted.
        Line = line;
        Segments = segments;
    }

    /// <summary>
    /// Gets the data line
    /// </summary>
    public LineModifier Line { get; private set; }

    /// <summary>
    /// Gets the data segments
    /// </summary>
    public IReadOnlyList<LineModifier> Segments { get; private set; }
}

/// <summary>
/// Mesh data to validate a new mesh
/// </summary>
public class MemberStrainLoadData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="MemberStrainLoadData"/> class.
    /// </summary>
    /// <param name="sourceLoads">Source loads</param>
    /// <param name="targetLoads">Mesh loads</param>
    /// <param name="member">Data member</param>
    /// <param name="segments">Data segment ditributions</param>
    public MemberStrainLoadData(IEnumerable<MemberStrainLoad> sourceLoads, MemberStrainLoads targetLoads, Member member, IReadOnlyList<Member> segments)
    {
        // SourceLoads may be a deferred sequence that is re-evaluated on each enumeration.
        // TargetLoads is a collection object held by reference.
        SourceLoads = sourceLoads;
        TargetLoads = targetLoads;
        // Member and Segments are not checked against each other or against the loads, so an empty
        // Segments list is stored as is.
        Member = member;
        Segments = segments;
    }

    /// <summary>
    /// Gets the data source loads
    /// </summary>
    public IEnumerable<MemberStrainLoad> SourceLoads { get; private set; }

    /// <summary>
    /// Gets the data target loads
    /// </summary>
    public MemberStrainLoads TargetLoads { get; private set; }

    /// <summary>
    /// Gets the data member
    /// </summary>
    public Member Member { get; private set; }

    /// <summary>
    /// Gets the data segments
    /// </summary>
    public IReadOnlyList<Member> Segments { get; private set; }
}

/// <summary>
/// Mesh data to validate a new mesh
/// </summary>
public class SurfaceLineLoadData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="SurfaceLineLoadData"/> class.
    /// </summary>
    /// <param name="loadsCollection">Modifies surface loads collection</param>
    /// <param name="sourceLoads">Source loads</param>
    /// <param name="targetLoads">Mesh loads</param>
    /// <param name="line">Data line</param>
    /// <param name="segments">Data segment ditributions</param>
    public SurfaceLineLoadData(SurfaceLineLoads loadsCollection, IEnumerable<SurfaceLineLoad> sourceLoads, NodalLoads targetLoads, LineModifier line, IReadOnlyList<LineModifier> segments)
    {
        // LoadsCollection and SourceLoads are stored separately, and nothing here ties the items
        // of one to the other. Keeping them consistent is the caller's job.
        LoadsCollection = loadsCollection;
        SourceLoads = sourceLoads;
        // The target side is typed as NodalLoads rather than a line-load collection, so the two
        // sides of this pair do not share a type.
        TargetLoads = targetLoads;
        Line = line;
        // Segments keeps the caller's list instance and may be empty.
        Segments = segments;
    }

    /// <summary>
    /// Gets the source load modifiere collection
    /// </summary>
    public SurfaceLineLoads LoadsCollection { get; private set; }

    /// <summary>
    /// Gets the data source loads
    /// </summary>
    public IEnumerable<SurfaceLineLoad> SourceLoads { get; private set; }

    /// <summary>
    /// Gets the data target loads
    /// </summary>
    public NodalLoads TargetLoads { get; private set; }

    /// <summary>
    /// Gets the data line
    /// </summary>
    public LineModifier Line { get; private set; }

    /// <summary>
    /// Gets the data segments
    /// </summary>
    public IReadOnlyList<LineModifier> Segments { get; private set; }
}

/// <summary>
/// Mesh data to validate a new mesh
/// </summary>
public class SurfaceTemperatureLoadData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="SurfaceTemperatureLoadData"/> class.
    /// </summary>
    /// <param name="sourceLoads">Source loads</param>
    /// <param name="targetLoads">Mesh loads</param>
    /// <param name="surface">Data surface</param>
    /// <param name="shells">Data shell ditributions</param>
    public SurfaceTemperatureLoadData(IEnumerable<SurfaceTemperatureLoad> sourceLoads, SurfaceTemperatureLoads targetLoads, Surface surface, IReadOnlyList<Surface> shells)
    {
        // SourceLoads may be a deferred sequence that is re-evaluated on each enumeration.
        // TargetLoads is held by reference.
        SourceLoads = sourceLoads;
        TargetLoads = targetLoads;
        Surface = surface;
        // Shells is not checked for emptiness or for any link to Surface.
        Shells = shells;
    }

    /// <summary>
    /// Gets the data source loads
    /// </summary>
    public IEnumerable<SurfaceTemperatureLoad> SourceLoads { get; private set; }

    /// <summary>
    /// Gets the data target loads
    /// </summary>
    public SurfaceTemperatureLoads TargetLoads { get; private set; }

    /// <summary>
    /// Gets the data surface
    /// </summary>
    public Surface Surface { get; private set; }

    /// <summary>
    /// Gets the data shells
    /// </summary>
    public IReadOnlyList<Surface> Shells { get; private set; }
}

/// <summary>
/// Mesh data to validate a new mesh
/// </summary>
public class MemberTemperatureLoadData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="MemberTemperatureLoadData"/> class.
    /// </summary>
    /// <param name="sourceLoads">Source loads</param>
    /// <param name="targetLoads">Mesh loads</param>
    /// <param name="member">Data member</param>
    /// <param name="segments">Data segment ditributions</param>
    public MemberTemperatureLoadData(IEnumerable<MemberTemperatureLoad> sourceLoads, MemberTemperatureLoads targetLoads, Member member, IReadOnlyList<Member> segments)
    {
        // Same shape as the other member load pairs: a source sequence, a target collection, the
        // member and its segments, all stored without validation.
        SourceLoads = sourceLoads;
        TargetLoads = targetLoads;
        Member = member;
        // Segments keeps the caller's list instance. Changes the caller makes to that list stay
        // visible here.
        Segments = segments;
    }

    /// <summary>
    /// Gets the data source loads
    /// </summary>
    public IEnumerable<MemberTemperatureLoad> SourceLoads { get; private set; }

    /// <summary>
    /// Gets the data target loads
    /// </summary>
    public MemberTemperatureLoads TargetLoads { get; private set; }

    /// <summary>
    /// Gets the data member
    /// </summary>
    public Member Member { get; private set; }

    /// <summary>
    /// Gets the data segments
    /// </summary>
    public IReadOnlyList<Member> Segments { get; private set; }
}

/// <summary>
/// Mesh data to validate a new mesh
/// </summary>
public class MemberDistributedMassData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="MemberDistributedMassData"/> class.
    /// </summary>
    /// <param name="sourceMasses">Source masses</param>
    /// <param name="targetMasses">Mesh masses</param>
    /// <param name="member">Data member</param>
    /// <param name="segments">Data segment ditributions</param>
    public MemberDistributedMassData(IEnumerable<MemberDistributedMass> sourceMasses, MemberDistributedMasses targetMasses, Member member, IReadOnlyList<Member> segments)
    {
        // SourceMasses may be a deferred sequence that is re-evaluated on each enumeration.
        // TargetMasses is held by reference.
        SourceMasses = sourceMasses;
        TargetMasses = targetMasses;
        Member = member;
        // Neither Member nor Segments is checked, so null or an empty list is stored as given.
        Segments = segments;
    }

    /// <summary>
    /// Gets the data source masses
    /// </summary>
    public IEnumerable<MemberDistributedMass> SourceMasses { get; private set; }

    /// <summary>
    /// Gets the data target masses
    /// </summary>
    public MemberDistributedMasses TargetMasses { get; private set; }

    /// <summary>
    /// Gets the data member
    /// </summary>
    public Member Member { get; private set; }

    /// <summary>
    /// Gets the data segments
    /// </summary>
    public IReadOnlyList<Member> Segments { get; private set; }
}

/// <summary>
/// Mesh data to validate a new mesh
/// </summary>
public class SurfaceOpeningEdgeSupportData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="SurfaceOpeningEdgeSupportData"/> class.
    /// </summary>
    /// <param name="sourceEdgeSupport">Source edge support</param>
    /// <param name="opening">Data opening</param>
    public SurfaceOpeningEdgeSupportData(SurfaceOpeningEdgeSupports sourceEdgeSupport, SurfaceOpening opening)
    {
        // Only the source side and the opening are kept. Unlike the load pairs, this type has no
        // target collection.
        SourceEdgeSupport = sourceEdgeSupport;
        Opening = opening;
    }

    /// <summary>
    /// Gets the data source edge support
    /// </summary>
    public SurfaceOpeningEdgeSupports SourceEdgeSupport { get; private set; }

    /// <summary>
    /// Gets the data opening
    /// </summary>
    public SurfaceOpening Opening { get; private set; }
}

/// <summary>
/// Mesh data to validate a new mesh
/// </summary>
public class ModifierPressureLoadData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ModifierPressureLoadData"/> class.
    /// </summary>
    /// <param name="sourceLoads">Source load</param>
    /// <param name="targetCollection">Mesh load</param>
    /// <param name="surface">Data surface</param>
    /// <param name="shells">Data shell ditributions</param>
    public ModifierPressureLoadData(IEnumerable<VariablePressureLoad> sourceLoads, SurfaceVariablePressureLoads targetCollection, Surface surface, IReadOnlyList<Surface> shells)
    {
        // SourceLoads and TargetCollection are stored independently. Nothing here checks that the
        // source loads belong to the target collection's type or surface.
        SourceLoads = sourceLoads;
        TargetCollection = targetCollection;
        Surface = surface;
        // Shells may be empty and keeps the caller's list instance.
        Shells = shells;
    }

    /// <summary>
    /// Gets the data source load modifiers
    /// </summary>
    public IEnumerable<VariablePressureLoad> SourceLoads { get; private set; }

    /// <summary>
    /// Gets the data target load modifier collection
    /// </summary>
    public SurfaceVariablePressureLoads TargetCollection { get; private set; }

    /// <summary>
    /// Gets the data surface
    /// </summary>
    public Surface Surface { get; private set; }

    /// <summary>
    /// Gets the data shells
    /// </summary>
    public IReadOnlyList<Surface> Shells { get; private set; }
}


/// <summary>
/// Mesh data to validate a new mesh
/// </summary>
public class SurfaceVariablePressureLoadData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="SurfaceVariablePressureLoadData"/> class.
    /// </summary>
    /// <param name="sourceLoadGroup">Source load</param>
    /// <param name="targetLoadGroup">Mesh load</param>
    /// <param name="surface">Data surface</param>
    /// <param name="shells">Data shell ditributions</param>
    public SurfaceVariablePressureLoadData(IEnumerable<VariablePressureLoad> sourceLoadGroup, SurfaceVariablePressureLoads targetLoadGroup, Surface surface, IReadOnlyList<Surface> shells)
    {
        // Takes the same parameter types as the modifier pressure pair but names them as load
        // groups. The values are stored identically, with no validation.
        SourceLoadGroup = sourceLoadGroup;
        TargetLoadGroup = targetLoadGroup;
        Surface = surface;
        // Shells keeps the caller's list instance. An empty list is accepted.
        Shells = shells;
    }

    /// <summary>
    /// Gets the data source load group
    /// </summary>
    public IEnumerable<VariablePressureLoad> SourceLoadGroup { get; private set; }

    /// <summary>
    /// Gets the data target load group
    /// </summary>
    public SurfaceVariablePressureLoads TargetLoadGroup { get; private set; }

    /// <summary>
    /// Gets the data surface
    /// </summary>
    public Surface Surface { get; private set; }

    /// <summary>
    /// Gets the data shells
    /// </summary>
    public IReadOnlyList<Surface> Shells { get; private set; }
}

/// <summary>
/// Mesh data to validate a new mesh
/// </summary>
public class TimeHistoryGroundMotionData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="TimeHistoryGroundMotionData"/> class.
    /// </summary>
    /// <param name="sourceLoads">Source load</param>
    /// <param name="targetLoadGroup">Mesh load</param>
    public TimeHistoryGroundMotionData(IEnumerable<TimeHistoryGroundMotion> sourceLoads, TimeHistoryGroundMotions targetLoadGroup)
    {
        // Holds no member, surface or segments, so it carries only the source sequence and the
        // target collection.
        SourceLoads = sourceLoads;
        TargetLoadGroup = targetLoadGroup;
    }

    /// <summary>
    /// Gets the data source loads
    /// </summary>
    public IEnumerable<TimeHistoryGroundMotion> SourceLoads { get; private set; }

    /// <summary>
    /// Gets the data target load group
    /// </summary>
    public TimeHistoryGroundMotions TargetLoadGroup { get; private set; }
}

/// <summary>
/// Mesh data to validate a new mesh
/// </summary>
public class TimeHistoryNodalMomentData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="TimeHistoryNodalMomentData"/> class.
    /// </summary>
    /// <param name="sourceLoads">Source load</param>
    /// <param name="targetLoadGroup">Mesh load</param>
    public TimeHistoryNodalMomentData(IEnumerable<TimeHistoryNodalMoment> sourceLoads, TimeHistoryNodalMoments targetLoadGroup)
    {
        // Only the source sequence and the target collection are kept. SourceLoads may be
        // re-evaluated on each enumeration.
        SourceLoads = sourceLoads;
        TargetLoadGroup = targetLoadGroup;
    }

    /// <summary>
    /// Gets the data source loads
    /// </summary>
    public IEnumerable<TimeHistoryNodalMoment> SourceLoads { get; private set; }

    /// <summary>
    /// Gets the data target load group
    /// </summary>
    public TimeHistoryNodalMoments TargetLoadGroup { get; private set; }
}

/// <summary>
/// Mesh data to validate a new mesh
/// </summary>
public class TimeHistoryNodalData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="TimeHistoryNodalData"/> class.
    /// </summary>
    /// <param name="sourceLoads">Source load</param>
    /// <param name="targetLoadGroup">Mesh load</param>
    public TimeHistoryNodalData(IEnumerable<TimeHistoryLoad> sourceLoads, TimeHistoryLoads targetLoadGroup)
    {
        // The constructor parameter is named sourceLoads but is stored in SourceLoadGroup. Both
        // sides are kept by reference.
        SourceLoadGroup = sourceLoads;
        TargetLoadGroup = targetLoadGroup;
    }

    /// <summary>
    /// Gets the data source load group
    /// </summary>
    public IEnumerable<TimeHistoryLoad> SourceLoadGroup { get; private set; }

    /// <summary>
    /// Gets the data target load group
    /// </summary>
    public TimeHistoryLoads TargetLoadGroup { get; private set; }
}

/// <summary>
/// Mesh data to validate a new mesh
/// </summary>
public class NodalMassData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="NodalMassData"/> class.
    /// </summary>
    /// <param name="sourceMasses">Source masses</param>
    /// <param name="targetMasses">Mesh masses</param>
    public NodalMassData(NodalMasses sourceMasses, NodalMasses targetMasses)
    {
        // Both sides share the NodalMasses type, so either argument fits either slot. Swapping
        // them compiles without error.
        SourceMasses = sourceMasses;
        TargetMasses = targetMasses;
    }

    /// <summary>
    /// Gets the data source masses
    /// </summary>
    public NodalMasses SourceMasses { get; private set; }

    /// <summary>
    /// Gets the data target masses
    /// </summary>
    public NodalMasses TargetMasses { get; private set; }
}

/// <summary>
/// Mesh data to validate a new mesh
/// </summary>
public class SurfaceConcentratedMassData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="SurfaceConcentratedMassData"/> class.
    /// </summary>
    /// <param name="sourceMasses">Source masses</param>
    /// <param name="targetMasses">Mesh masses</param>
    /// <param name="surface">Data surface</param>
    /// <param name="shells">Data shell ditributions</param>
    public SurfaceConcentratedMassData(IEnumerable<SurfaceConcentratedMass> sourceMasses, SurfaceConcentratedMasses targetMasses, Surface surface, IReadOnlyList<Surface> shells)
    {
        // SourceMasses may be a deferred sequence that is re-evaluated on each enumeration.
        // TargetMasses is held by reference.
        SourceMasses = sourceMasses;
        TargetMasses = targetMasses;
        Surface = surface;
        // Shells is neither checked nor copied.
        Shells = shells;
    }

    /// <summary>
    /// Gets the data source masses
    /// </summary>
    public IEnumerable<SurfaceConcentratedMass> SourceMasses { get; private set; }

    /// <summary>
    /// Gets the data target masses
    /// </summary>
    public SurfaceConcentratedMasses TargetMasses { get; private set; }

    /// <summary>
    /// Gets the data surface
    /// </summary>
    public Surface Surface { get; private set; }

    /// <summary>
    /// Gets the data shells
    /// </summary>
    public IReadOnlyList<Surface> Shells { get; private set; }
}

/// <summary>
/// Mesh data to validate a new mesh
/// </summary>
public class SurfaceConcentratedLoadData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="SurfaceConcentratedLoadData"/> class.
    /// </summary>
    /// <param name="sourceLoadGroup">Source load</param>
    /// <param name="targetLoadGroup">Mesh load</param>
    /// <param name="surface">Data surface</param>
    /// <param name="shells">Data shell ditributions</param>
    public SurfaceConcentratedLoadData(IEnumerable<SurfaceConcentratedLoad> sourceLoadGroup, SurfaceConcentratedLoads targetLoadGroup, Surface surface, IReadOnlyList<Surface> shells)
    {
        // SourceLoadGroup may be re-evaluated on each enumeration. TargetLoadGroup is held by
        // reference.
        SourceLoadGroup = sourceLoadGroup;
        TargetLoadGroup = targetLoadGroup;
        Surface = surface;
        // Shells may be empty and is stored as the caller's instance.
        Shells = shells;
    }

    /// <summary>
    /// Gets the data source load group
    /// </summary>
    public IEnumerable<SurfaceConcentratedLoad> SourceLoadGroup { get; private set; }

    /// <summary>
    /// Gets the data target load group
    /// </summary>
    public SurfaceConcentratedLoads TargetLoadGroup { get; private set; }

    /// <summary>
    /// Gets the data surface
    /// </summary>
    public Surface Surface { get; private set; }

    /// <summary>
    /// Gets the data shells
    /// </summary>
    public IReadOnlyList<Surface> Shells { get; private set; }
}

/// <summary>
/// Mesh data to validate a new mesh
/// </summary>
public class MemberConcentratedMomentData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="MemberConcentratedMomentData"/> class.
    /// </summary>
    /// <param name="sourceLoadGroup">Source loads</param>
    /// <param name="targetLoadGroup">Mesh loads</param>
    /// <param name="member">Data member</param>
    /// <param name="segments">Data segment ditributions</param>
    public MemberConcentratedMomentData(IEnumerable<MemberConcentratedMoment> sourceLoadGroup, MemberConcentratedMoments targetLoadGroup, Member member, IReadOnlyList<Member> segments)
    {
        // SourceLoadGroup may be a deferred sequence that is re-evaluated on each enumeration.
        // TargetLoadGroup is held by reference.
        SourceLoadGroup = sourceLoadGroup;
        TargetLoadGroup = targetLoadGroup;
        Member = member;
        // Segments keeps the caller's list instance and may be empty.
        Segments = segments;
    }

    /// <summary>
    /// Gets the data source load group
    /// </summary>
    public IEnumerable<MemberConcentratedMoment> SourceLoadGroup { get; private set; }

    /// <summary>
    /// Gets the data target load group
    /// </summary>
    public MemberConcentratedMoments TargetLoadGroup { get; private set; }

    /// <summary>
    /// Gets the data member
    /// </summary>
    public Member Member { get; private set; }

    /// <summary>
    /// Gets the data segments
    /// </summary>
    public IReadOnlyList<Member> Segments { get; private set; }
}

/// <summary>
/// Mesh data to validate a new mesh
/// </summary>
public class MemberData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="MemberData"/> class.
    /// </summary>
    /// <param name="member">Data member</param>
    /// <param name="segments">Data segment ditributions</param>
    public MemberData(Member member, IReadOnlyList<Member> segments)
    {
        // Pairs a member with its segments and no loads. Neither value is checked.
        Member = member;
        Segments = segments;
    }

    /// <summary>
    /// Gets the data member
    /// </summary>
    public Member Member { get; private set; }

    /// <summary>
    /// Gets the data segments
    /// </summary>
    public IReadOnlyList<Member> Segments { get; private set; }
}

/// <summary>
/// Mesh data to validate a new mesh
/// </summary>
public class LoadGroupData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="LoadGroupData"/> class.
    /// </summary>
    /// <param name="source">Source load group</param>
    /// <param name="target">Mesh load group</param>
    public LoadGroupData(LoadGroup source, LoadGroup target)
    {
        // Both groups share the LoadGroup type, so swapping the arguments compiles. Nothing here
        // tells them apart.
        Source = source;
        Target = target;
    }

    /// <summary>
    /// Gets the data source
    /// </summary>
    public LoadGroup Source { get; private set; }

    /// <summary>
    /// Gets the data target
    /// </summary>
    public LoadGroup Target { get; private set; }
}

/// <summary>
/// Mesh data to validate a new mesh
/// </summary>
public class MemberConcentratedLoadData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="MemberConcentratedLoadData"/> class.
    /// </summary>
    /// <param name="sourceLoadGroup">Source loads</param>
    /// <param name="targetLoadGroup">Mesh loads</param>
    /// <param name="member">Data member</param>
    /// <param name="segments">Data segment ditributions</param>
    public MemberConcentratedLoadData(IEnumerable<MemberConcentratedLoad> sourceLoadGroup, MemberConcentratedLoads targetLoadGroup, Member member, IReadOnlyList<Member> segments)
    {
        // SourceLoadGroup may be re-evaluated on each enumeration. TargetLoadGroup is held by
        // reference.
        SourceLoadGroup = sourceLoadGroup;
        TargetLoadGroup = targetLoadGroup;
        Member = member;
        // Segments keeps the caller's list instance and may be empty.
        Segments = segments;
    }

    /// <summary>
    /// Gets the data source load group
    /// </summary>
    public IEnumerable<MemberConcentratedLoad> SourceLoadGroup { get; private set; }

    /// <summary>
    /// Gets the data target load group
    /// </summary>
    public MemberConcentratedLoads TargetLoadGroup { get; private set; }

    /// <summary>
    /// Gets the data member
    /// </summary>
    public Member Member { get; private set; }

    /// <summary>
    /// Gets the data segments
    /// </summary>
    public IReadOnlyList<Member> Segments { get; private set; }
}

/// <summary>
/// Mesh data to validate a new mesh
/// </summary>
public class MemberDistributedLoadData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="MemberDistributedLoadData"/> class.
    /// </summary>
    /// <param name="sourceLoads">Source loads</param>
    /// <param name="targetLoads">Mesh loads</param>
    /// <param name="member">Data member</param>
    /// <param name="segments">Data segment ditributions</param>
    public MemberDistributedLoadData(IEnumerable<DistributedLoad> sourceLoads, MemberDistributedLoads targetLoads, Member member, IReadOnlyList<Member> segments)
    {
        // SourceLoads uses the general DistributedLoad type, the same type the surface-edge pairs
        // use.
        SourceLoads = sourceLoads;
        TargetLoads = targetLoads;
        Member = member;
        // Member and Segments are stored without checks.
        Segments = segments;
    }

    /// <summary>
    /// Gets the data source loads
    /// </summary>
    public IEnumerable<DistributedLoad> SourceLoads { get; private set; }

    /// <summary>
    /// Gets the data target loads
    /// </summary>
    public MemberDistributedLoads TargetLoads { get; private set; }

    /// <summary>
    /// Gets the data member
    /// </summary>
    public Member Member { get; private set; }

    /// <summary>
    /// Gets the data segments
    /// </summary>
    public IReadOnlyList<Member> Segments { get; private set; }
}

/// <summary>
/// Mesh data to validate a new mesh
/// </summary>
public class MemberDistributedMomentData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="MemberDistributedMomentData"/> class.
    /// </summary>
    /// <param name="sourceLoadGroup">Source load</param>
    /// <param name="targetLoadGroup">Mesh load</param>
    /// <param name="member">Data member</param>
    /// <param name="segments">Data segment ditributions</param>
    public MemberDistributedMomentData(IEnumerable<MemberDistributedMoment> sourceLoadGroup, MemberDistributedMoments targetLoadGroup, Member member, IReadOnlyList<Member> segments)
    {
        // SourceLoadGroup may be a deferred sequence that is re-evaluated on each enumeration.
        SourceLoadGroup = sourceLoadGroup;
        TargetLoadGroup = targetLoadGroup;
        Member = member;
        // Segments keeps the caller's list instance and may be empty.
        Segments = segments;
    }

    /// <summary>
    /// Gets the data source load group
    /// </summary>
    public IEnumerable<MemberDistributedMoment> SourceLoadGroup { get; private set; }

    /// <summary>
    /// Gets the data target load group
    /// </summary>
    public MemberDistributedMoments TargetLoadGroup { get; private set; }

    /// <summary>
    /// Gets the data member
    /// </summary>
    public Member Member { get; private set; }

    /// <summary>
    /// Gets the data segments
    /// </summary>
    public IReadOnlyList<Member> Segments { get; private set; }
}

/// <summary>
/// Mesh data to validate a new mesh
/// </summary>
public class SurfaceOpeningEdgeDistributedLoadData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="SurfaceOpeningEdgeDistributedLoadData"/> class.
    /// </summary>
    /// <param name="sourceLoadGroup">Source load group</param>
    /// <param name="targetLoadGroup">Mesh load group</param>
    public SurfaceOpeningEdgeDistributedLoadData(IEnumerable<DistributedLoad> sourceLoadGroup, SurfaceEdgeDistributedLoads targetLoadGroup)
    {
        // Stores the same types as SurfaceEdgeDistributedLoadData. Only the class name
        // distinguishes an opening edge from a surface edge.
        SourceLoadGroup = sourceLoadGroup;
        TargetLoadGroup = targetLoadGroup;
    }

    /// <summary>
    /// Gets the data source loads
    /// </summary>
    public IEnumerable<DistributedLoad> SourceLoadGroup { get; private set; }

    /// <summary>
    /// Gets the data target loads
    /// </summary>
    public SurfaceEdgeDistributedLoads TargetLoadGroup { get; private set; }
}

/// <summary>
/// Mesh data to validate a new mesh
/// </summary>
public class SurfaceEdgeDistributedLoadData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="SurfaceEdgeDistributedLoadData"/> class.
    /// </summary>
    /// <param name="sourceLoadGroup">Source load group</param>
    /// <param name="targetLoadGroup">Mesh load group</param>
    public SurfaceEdgeDistributedLoadData(IEnumerable<DistributedLoad> sourceLoadGroup, SurfaceEdgeDistributedLoads targetLoadGroup)
    {
        // Stores the same types as SurfaceOpeningEdgeDistributedLoadData, held by reference
        // without validation.
        SourceLoadGroup = sourceLoadGroup;
        TargetLoadGroup = targetLoadGroup;
    }

    /// <summary>
    /// Gets the data source loads
    /// </summary>
    public IEnumerable<DistributedLoad> SourceLoadGroup { get; private set; }

    /// <summary>
    /// Gets the data target loads
    /// </summary>
    public SurfaceEdgeDistributedLoads TargetLoadGroup { get; private set; }
}

/// <summary>
/// Mesh data to validate a new mesh
/// </summary>
public class SurfaceUniformDistributedMassData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="SurfaceUniformDistributedMassData"/> class.
    /// </summary>
    /// <param name="sourceMasses">Source masses</param>
    /// <param name="targetMasses">Mesh masses</param>
    /// <param name="surface">Data surface</param>
    /// <param name="shells">Data shell ditributions</param>
    public SurfaceUniformDistributedMassData(IEnumerable<SurfaceUniformDistributedMass> sourceMasses, SurfaceUniformDistributedMasses targetMasses, Surface surface, IReadOnlyList<Surface> shells)
    {
        // SourceMasses may be re-evaluated on each enumeration. TargetMasses is held by reference.
        SourceMasses = sourceMasses;
        TargetMasses = targetMasses;
        Surface = surface;
        // Shells may be empty and keeps the caller's list instance.
        Shells = shells;
    }

    /// <summary>
    /// Gets the data source masses
    /// </summary>
    public IEnumerable<SurfaceUniformDistributedMass> SourceMasses { get; private set; }

    /// <summary>
    /// Gets the data target masses
    /// </summary>
    public SurfaceUniformDistributedMasses TargetMasses { get; private set; }

    /// <summary>
    /// Gets the data surface
    /// </summary>
    public Surface Surface { get; private set; }

    /// <summary>
    /// Gets the data shells
    /// </summary>
    public IReadOnlyList<Surface> Shells { get; private set; }
}

/// <summary>
/// Mesh data to validate a new mesh
/// </summary>
public class SurfaceUniformPressureLoadData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="SurfaceUniformPressureLoadData"/> class.
    /// </summary>
    /// <param name="sourceLoadGroup">Source load</param>
    /// <param name="targetLoadGroup">Mesh load</param>
    /// <param name="surface">Data surface</param>
    /// <param name="shells">Data shell ditributions</param>
    public SurfaceUniformPressureLoadData(IEnumerable<SurfaceUniformPressureLoad> sourceLoadGroup, SurfaceUniformPressureLoads targetLoadGroup, Surface surface, IReadOnlyList<Surface> shells)
    {
        // SourceLoadGroup may be a deferred sequence that is re-evaluated on each enumeration.
        // TargetLoadGroup is held by reference.
        SourceLoadGroup = sourceLoadGroup;
        TargetLoadGroup = targetLoadGroup;
        Surface = surface;
        // Shells is neither checked nor copied.
        Shells = shells;
    }

    /// <summary>
    /// Gets the data source load group
    /// </summary>
    public IEnumerable<SurfaceUniformPressureLoad> SourceLoadGroup { get; private set; }

    /// <summary>
    /// Gets the data target load group
    /// </summary>
    public SurfaceUniformPressureLoads TargetLoadGroup { get; private set; }

    /// <summary>
    /// Gets the data surface
    /// </summary>
    public Surface Surface { get; private set; }

    /// <summary>
    /// Gets the data shells
    /// </summary>
    public IReadOnlyList<Surface> Shells { get; private set; }
}
