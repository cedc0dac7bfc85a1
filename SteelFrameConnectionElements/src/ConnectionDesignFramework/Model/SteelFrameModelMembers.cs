using System;
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// The haunch under a haunched beam: its length, its section by name and the depths at the
    /// haunch's start and end.
    /// </summary>
    public class HaunchMemberParameters
    {
        public double Length { get; set; }

        public string HaunchSection { get; set; }

        public double InitialDepth { get; set; }

        public double FinalDepth { get; set; }
    }

    /// <summary>
    /// A reduced beam section: its cut depth, its distance from the beam's end and its length.
    /// </summary>
    public class ReducedSectionParameters
    {
        public double Depth { get; set; }

        public double DistanceToTheStart { get; set; }

        public double Length { get; set; }
    }

    /// <summary>
    /// A tapered member: its built-up section by name and the depths at its two ends.
    /// </summary>
    public class TaperedMemberParameters
    {
        public string SectionTapered { get; set; }

        public double InitialDepth { get; set; }

        public double FinalDepth { get; set; }
    }

    /// <summary>
    /// A member meeting at a frame model joint: section and material by name, the member's
    /// forces at the joint (one value per load case) and how its section runs along it.
    /// </summary>
    [ComVisible(true), Guid("E2A61F03-4C9B-4D87-A1E5-0F6B3C8D2A71")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelMember
    {
        [DispId(1)]
        string Section { get; set; }

        [DispId(2)]
        string Material { get; set; }

        [DispId(3)]
        IForces Forces { get; }

        [DispId(4)]
        double Length { get; set; }

        [DispId(5)]
        double SetBack { get; set; }

        [DispId(6)]
        MemberSectionType MemberType { get; set; }

        [DispId(7)]
        BuiltUpIFlangePosition FlangePosition { get; set; }

        [DispId(8)]
        TaperedMemberParameters TaperedMemberParameters { get; set; }
    }

    [ComVisible(true), Guid("4A8C02D6-91E3-47B5-8F20-6D1C5B9E3A82")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelBeam : IModelMember
    {
        [DispId(20)]
        double SkewAngle { get; set; }

        [DispId(21)]
        double SlopeAngle { get; set; }

        [DispId(22)]
        bool HasAngles { get; set; }

        [DispId(23)]
        bool HasReducedSection { get; set; }

        [DispId(24)]
        double HingeLocationDistance { get; set; }

        [DispId(25)]
        HaunchMemberParameters HaunchMemberParameters { get; set; }

        [DispId(26)]
        ReducedSectionParameters ReducedSectionParameters { get; set; }
    }

    [ComVisible(true), Guid("8D3E7A14-26C0-4B9F-B5D1-7E0A4C6F1B93")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelColumn : IModelMember
    {
        [DispId(20)]
        bool IsTop { get; set; }

        [DispId(21)]
        SupportOrientation ColumnOrientation { get; set; }

        [DispId(22)]
        bool IsColumnInverted { get; set; }
    }

    [ComVisible(true), Guid("1F5B9C27-D83A-4E06-9A4F-2C7E1D0B5AA4")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelBrace : IModelMember
    {
        [DispId(20)]
        double SlopeAngle { get; set; }

        [DispId(21)]
        BraceRotationAngle Rotation { get; set; }

        [DispId(22)]
        bool LongLegConnectedToPlate { get; set; }

        [DispId(23)]
        bool InvertedLongitudinalAxis { get; set; }

        [DispId(24)]
        bool ConnectedToTheRightPlateSide { get; set; }
    }

    /// <summary>
    /// One class holds every member kind; the interface a joint hands out says which it is.
    /// </summary>
    public class ModelMember : IModelBeam, IModelColumn, IModelBrace
    {
        private readonly Forces mForces;

        public ModelMember(int LoadsCount)
        {
            mForces = new Forces(LoadsCount);
            Section = string.Empty;
            Material = string.Empty;
        }

        public string Section { get; set; }

        public string Material { get; set; }

        public IForces Forces => mForces;

        public double Length { get; set; }

        public double SetBack { get; set; }

        public MemberSectionType MemberType { get; set; }

        public BuiltUpIFlangePosition FlangePosition { get; set; }

        public TaperedMemberParameters TaperedMemberParameters { get; set; }

        public double SkewAngle { get; set; }

        public double SlopeAngle { get; set; }

        public bool HasAngles { get; set; }

        public bool HasReducedSection { get; set; }

        public double HingeLocationDistance { get; set; }

        public HaunchMemberParameters HaunchMemberParameters { get; set; }

        public ReducedSectionParameters ReducedSectionParameters { get; set; }

        public bool IsTop { get; set; }

        public SupportOrientation ColumnOrientation { get; set; }

        public bool IsColumnInverted { get; set; }

        public BraceRotationAngle Rotation { get; set; }

        public bool LongLegConnectedToPlate { get; set; }

        public bool InvertedLongitudinalAxis { get; set; }

        public bool ConnectedToTheRightPlateSide { get; set; }

        /// <summary>
        /// Same section and material (names ignoring case), same angles and setback, and, when
        /// forces are compared, the same forces.
        /// </summary>
        public bool Equals(ModelMember Other, JointComparisonMethod ComparisonMethod)
        {
            return string.Equals(Section, Other.Section, StringComparison.OrdinalIgnoreCase)
                && string.Equals(Material, Other.Material, StringComparison.OrdinalIgnoreCase)
                && MathExtensions.MathEx.IsEqual(SkewAngle, Other.SkewAngle)
                && MathExtensions.MathEx.IsEqual(SlopeAngle, Other.SlopeAngle)
                && MathExtensions.MathEx.IsEqual(SetBack, Other.SetBack)
                && Rotation == Other.Rotation
                && (ComparisonMethod == JointComparisonMethod.Geometry || mForces.EqualValues(Other.Forces));
        }

        /// <summary>
        /// True unless the catalogue's section has top and bottom flanges of different sizes.
        /// </summary>
        public bool HasSymmetricFlanges(IConnectionDatabase Database)
        {
            Section section = Database.Sections[Section];
            return section == null || (MathExtensions.MathEx.IsEqual(section.tfTop, section.tfBot) && MathExtensions.MathEx.IsEqual(section.bfTop, section.bfBot));
        }
    }
}
