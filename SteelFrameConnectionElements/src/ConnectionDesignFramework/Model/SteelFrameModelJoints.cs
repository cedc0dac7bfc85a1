/*
 * Defines the frame model joints the model program builds. Each concrete class creates its members
 * in its constructor, leaving absent optional ones null. It lists them through Members in a fixed
 * order with a matching Axes array, and names the joint kind string used to filter connection
 * classes. The base class runs the shared logic over those arrays. The prismatic and
 * symmetric-flange checks skip null members, Equals compares slot by slot, CreateAssigner keeps
 * templates whose registered class names the same kind, and Sketch turns each present member into
 * a segment sized from its section in the connection database. Members and Axes must keep the same
 * length and order, because Sketch indexes them together.
 */
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Model;
using MathExtensions;
using MathExtensions.XYZ;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// What every frame model joint gives: its load cases and whether its members are all of
    /// uniform section and all have symmetric flanges (connections that need that refuse the
    /// joint otherwise).
    /// </summary>
    public interface ISteelFrameModelJoint : IModelJoint
    {
        /// <summary>
        /// The same holder the joint was created with; its load case count sized every member at
        /// construction.
        /// </summary>
        IModelJointDesignLoadsInformation LoadsData { get; }

        bool AreMembersPrismatic { get; }

        bool AreSymmetricFlangesMembers { get; }

        /// <summary>
        /// The analytical model holds the members together rigidly at the joint (a moment
        /// connection is wanted there); the model program sets it.
        /// </summary>
        bool IsFixed { get; }
    }

    /// <summary>
    /// Base of the frame model joints. A joint holds its members (absent ones null), compares
    /// with another joint of its kind member by member, and offers only the connection classes
    /// registered for its kind of joint.
    /// </summary>
    public abstract class SteelFrameModelJoint : ModelJoint, ISteelFrameModelJoint
    {
        /// <summary>
        /// Read by NewMember, so it must be set before any derived constructor body creates
        /// members.
        /// </summary>
        private readonly IModelJointDesignLoadsInformation mLoadsData;
        /// <summary>
        /// Used for section lookups in the flange-symmetry check, in Sketch, and through
        /// ConnectionDataBase in derived joints.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        /// <summary>
        /// The registry CreateAssigner asks for each template's class data and joint type.
        /// </summary>
        private readonly SteelFrameConnectionsClasses mClasses;

        /// <summary>
        /// Stores the references as given, with no null checks. The base constructor finishes
        /// before a derived constructor body runs, so the NewMember calls there already see the
        /// loads holder.
        /// </summary>
        protected SteelFrameModelJoint(int ID, IModelJointDesignLoadsInformation LoadsData, IConnectionDatabase Database, SteelFrameConnectionsClasses Classes)
            : base(ID)
        {
            mLoadsData = LoadsData;
            mDatabase = Database;
            mClasses = Classes;
        }

        /// <summary>
        /// The joint kind a connection class names to be offered here.
        /// </summary>
        protected abstract string JointKind { get; }

        /// <summary>
        /// The members in a fixed order, null where the joint has none.
        /// </summary>
        protected abstract ModelMember[] Members { get; }

        /// <summary>
        /// Returns null when Exists is false. Otherwise it returns a member built with the holder's
        /// load case count; for a holder of 3 load cases, each present member gets 3.
        /// </summary>
        protected ModelMember NewMember(bool Exists)
        {
            return Exists ? new ModelMember(mLoadsData.LoadsCount) : null;
        }

        public IModelJointDesignLoadsInformation LoadsData => mLoadsData;

        /// <summary>
        /// The class exposes a public setter while the interface shows only the getter. It is false
        /// until the model program sets it, and Equals does not compare it.
        /// </summary>
        public bool IsFixed { get; set; }

        /// <summary>
        /// Lets derived joints look up members' sections, as the beam splice does for its depth
        /// check.
        /// </summary>
        public IConnectionDatabase ConnectionDataBase => mDatabase;

        /// <summary>
        /// A joint with no present members gives true. For example, a uniform column, an absent
        /// Brace1 and a non-uniform Brace2 give false at Brace2.
        /// </summary>
        public bool AreMembersPrismatic
        {
            get
            {
                // Members builds a new array on each read in the derived classes, so the loop sees
                // the members as they are now.
                foreach (ModelMember member in Members)
                {
                    if (member != null && member.MemberType != MemberSectionType.UniformSection)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Same walk as AreMembersPrismatic, but each present member answers from its section data
        /// in the connection database.
        /// </summary>
        public bool AreSymmetricFlangesMembers
        {
            get
            {
                foreach (ModelMember member in Members)
                {
                    if (member != null && !member.HasSymmetricFlanges(mDatabase))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Joints of another kind are never equal; a member present in one joint only makes them
        /// differ.
        /// </summary>
        public override bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod)
        {
            // A null argument or one of another class fails the as cast and gives null, so the
            // method returns false.
            SteelFrameModelJoint other = Joint as SteelFrameModelJoint;
            // Requires the exact same runtime type. A beam-to-column-flange joint therefore never
            // equals a beam-to-column-web joint, even though their member slots match.
            if (other == null || other.GetType() != GetType())
            {
                return false;
            }
            // Equal types give Members arrays of equal length, so indexing theirs by mine's length
            // stays in range.
            ModelMember[] mine = Members;
            ModelMember[] theirs = other.Members;
            for (int i = 0; i < mine.Length; i++)
            {
                // A member present on one side only makes the joints differ. For example, one
                // joint has an opposite beam and the other has none.
                if ((mine[i] == null) != (theirs[i] == null))
                {
                    return false;
                }
                // Both null means the slot matches. Otherwise the member comparison decides, using
                // the caller's comparison method.
                if (mine[i] != null && !mine[i].Equals(theirs[i], ComparisonMethod))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Keeps the templates of frame classes registered for this kind of joint, in their
        /// order; throws when none is left.
        /// </summary>
        public override IAssigner CreateAssigner(ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            // Collects the matching templates in the order they came in.
            var accepted = new System.Collections.Generic.List<ConnectionClassTemplate>();
            foreach (ConnectionClassTemplate template in ConnectionClassTemplates)
            {
                // A template whose class is not in the registry gives null and is skipped rather
                // than failing.
                SteelFrameConnectionClassAttribute classData = mClasses.ClassData(template.ClassData);
                // Ordinal, case-sensitive string match. "BeamToColumnFlange" accepts no class
                // registered for "BeamToColumnWeb".
                if (classData != null && classData.JointType == JointKind)
                {
                    accepted.Add(template);
                }
            }
            // Also throws for an empty input array, since nothing can match.
            if (accepted.Count == 0)
            {
                throw new NoTemplateMatchesRequiredModelJointConnectorTypes();
            }
            // The assigner gets the filtered templates in input order.
            return new FirstGoodOfAnyTypeAssigner(accepted.ToArray());
        }

        /// <summary>
        /// Adds no joint-specific check; the assigner's own result is returned unchanged.
        /// </summary>
        public override AssignerAction CheckConnections(IAssigner Assigner, IConnectionClassDesignData ConnectionClassDesignData)
        {
            return Assigner.TryAssign(ConnectionClassDesignData);
        }

        /// <summary>
        /// The direction each member runs from the joint, in the order of Members: beams along X,
        /// front beams and girders along Z, columns along Y, braces in the XY plane at their
        /// slope (horizontal braces in the XZ plane).
        /// </summary>
        protected abstract MemberAxis[] Axes { get; }

        /// <summary>
        /// A member that starts at the joint and runs only along Direction.
        /// </summary>
        protected static MemberAxis Axis(double X, double Y, double Z)
        {
            return new MemberAxis(new xyz(X, Y, Z), false);
        }

        /// <summary>
        /// A continuous member: Sketch draws it on both sides of the joint.
        /// </summary>
        protected static MemberAxis Through(double X, double Y, double Z)
        {
            return new MemberAxis(new xyz(X, Y, Z), true);
        }

        /// <summary>
        /// The direction has X and Y only, with SignX and SignY picking the quadrant. Cosine
        /// squared plus sine squared keeps it unit length. An absent member reads slope 0 and gives
        /// (SignX, 0, 0).
        /// </summary>
        protected static MemberAxis Sloped(ModelMember Member, double SignX, double SignY)
        {
            // A null member has no slope, so it falls back to 0; the slot's axis is never drawn
            // anyway.
            double angle = Member == null ? 0.0 : Member.SlopeAngle;
            return Axis(SignX * MathEx.CosDeg(angle), SignY * MathEx.SinDeg(angle), 0.0);
        }

        /// <summary>
        /// Puts the slope in the XZ plane instead, always toward positive X and positive Z for a
        /// positive angle, with no sign choice.
        /// </summary>
        protected static MemberAxis Horizontal(ModelMember Member)
        {
            double angle = Member == null ? 0.0 : Member.SlopeAngle;
            return Axis(MathEx.CosDeg(angle), 0.0, MathEx.SinDeg(angle));
        }

        /// <summary>
        /// Each present member as a piece of its axis twice its section's depth long (through the
        /// joint for a continuous member), with its depth and width; a section the catalogue
        /// does not know is drawn one length unit deep.
        /// </summary>
        internal System.Collections.Generic.IEnumerable<MemberSketch> Sketch()
        {
            // Both arrays are read once here, because each read of Members or Axes builds a new
            // array.
            ModelMember[] members = Members;
            MemberAxis[] axes = Axes;
            for (int i = 0; i < members.Length; i++)
            {
                // Absent members give no sketch, so the count yielded equals the number of present
                // members.
                if (members[i] == null)
                {
                    continue;
                }
                // The lookup uses the member's section name. The checks below treat a null section
                // or a non-positive depth as unknown.
                Section section = mDatabase.Sections[members[i].Section];
                // An unknown section is drawn 1 deep, and its width then also falls back to that
                // depth, giving 1 by 1.
                double depth = section != null && section.Depth > 0 ? section.Depth : 1.0;
                // A known depth with a missing width draws the member square, for example 300 by
                // 300.
                double width = section != null && section.Width > 0 ? section.Width : depth;
                // For depth 300 and direction (1, 0, 0), the far end is (600, 0, 0).
                xyz end = (2.0 * depth) * axes[i].Direction;
                // A through member mirrors the far end. For example, a column of depth 300 along Y
                // runs from (0, -600, 0) to (0, 600, 0), while a non-through member starts at the
                // origin.
                xyz start = axes[i].Through ? -end : xyz.ZERO;
                // The result is lazy, so sections are read from the database only when the caller
                // enumerates.
                yield return new MemberSketch(start, end, depth, width);
            }
        }
    }

    /// <summary>
    /// The direction a member leaves the joint in, and whether it runs through the joint.
    /// </summary>
    public struct MemberAxis
    {
        /// <summary>
        /// Stores the direction as given; the joint classes pass unit vectors through Axis,
        /// Through, Sloped and Horizontal.
        /// </summary>
        public MemberAxis(xyz Direction, bool Through)
        {
            this.Direction = Direction;
            this.Through = Through;
        }

        public xyz Direction { get; private set; }

        public bool Through { get; private set; }
    }

    /// <summary>
    /// A member drawn as a straight piece: its ends, depth and width.
    /// </summary>
    public struct MemberSketch
    {
        /// <summary>
        /// A plain value holder filled by Sketch.
        /// </summary>
        public MemberSketch(xyz Start, xyz End, double Depth, double Width)
        {
            this.Start = Start;
            this.End = End;
            this.Depth = Depth;
            this.Width = Width;
        }

        public xyz Start { get; private set; }

        public xyz End { get; private set; }

        public double Depth { get; private set; }

        public double Width { get; private set; }
    }

    [ComVisible(true), Guid("6EF6A0C2-DD8B-1AAB-BE91-4C8517E51F1B")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelJointBeamSplice : ISteelFrameModelJoint
    {
        /// <summary>
        /// Late-bound COM callers dispatch on these DispId numbers, so existing numbers must stay
        /// on the same members.
        /// </summary>
        [DispId(1)]
        IModelBeam RightBeam { get; }

        [DispId(2)]
        IModelBeam LeftBeam { get; }

        [DispId(3)]
        bool AreBeamsDepthsEqual { get; }
    }

    /// <summary>
    /// A beam splice with both beams always present: the right beam along +X and the left beam
    /// along -X.
    /// </summary>
    public class ModelJointBeamSplice : SteelFrameModelJoint, IModelJointBeamSplice
    {
        private readonly ModelMember mRightBeam;
        private readonly ModelMember mLeftBeam;

        public ModelJointBeamSplice(int ID, IModelJointDesignLoadsInformation LoadsData, IConnectionDatabase Database, SteelFrameConnectionsClasses Classes)
            : base(ID, LoadsData, Database, Classes)
        {
            // Both members always exist, so the Section reads in AreBeamsDepthsEqual never meet a
            // null member.
            mRightBeam = NewMember(true);
            mLeftBeam = NewMember(true);
        }

        protected override string JointKind => "BeamSplice";

        protected override ModelMember[] Members => new[] { mRightBeam, mLeftBeam };

        protected override MemberAxis[] Axes => new[] { Axis(1, 0, 0), Axis(-1, 0, 0) };

        public IModelBeam RightBeam => mRightBeam;

        public IModelBeam LeftBeam => mLeftBeam;

        /// <summary>
        /// Both beams' sections are known and of equal depth.
        /// </summary>
        public bool AreBeamsDepthsEqual
        {
            get
            {
                // The depth check needs both sections known to the database.
                Section right = ConnectionDataBase.Sections[mRightBeam.Section];
                Section left = ConnectionDataBase.Sections[mLeftBeam.Section];
                // An unknown section on either side gives false, even when the other is known. The
                // depths are compared with MathEx.IsEqual instead of ==.
                return right != null && left != null && MathExtensions.MathEx.IsEqual(right.Depth, left.Depth);
            }
        }
    }

    [ComVisible(true), Guid("E9017D02-B8DD-5008-DC49-780B9DF983FE")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelJointColumnBase : ISteelFrameModelJoint
    {
        [DispId(1)]
        IModelColumn Column { get; }

        [DispId(2)]
        IModelBrace Brace1 { get; }

        [DispId(3)]
        IModelBrace Brace2 { get; }

        [DispId(4)]
        bool HasBrace1 { get; }

        [DispId(5)]
        bool HasBrace2 { get; }
    }

    /// <summary>
    /// A column base: the column is always present and drawn through the joint along Y. The two
    /// optional braces rise to its right (Brace1) and its left (Brace2).
    /// </summary>
    public class ModelJointColumnBase : SteelFrameModelJoint, IModelJointColumnBase
    {
        private readonly ModelMember mColumn;
        private readonly ModelMember mBrace1;
        private readonly ModelMember mBrace2;

        public ModelJointColumnBase(int ID, IModelJointDesignLoadsInformation LoadsData, Braces Braces, IConnectionDatabase Database, SteelFrameConnectionsClasses Classes)
            : base(ID, LoadsData, Database, Classes)
        {
            mColumn = NewMember(true);
            // Only the Brace1 and Brace2 flags are read here, so any other flags set in Braces are
            // ignored.
            mBrace1 = NewMember(Braces.HasFlag(Braces.Brace1));
            mBrace2 = NewMember(Braces.HasFlag(Braces.Brace2));
        }

        protected override string JointKind => "ColumnToBase";

        protected override ModelMember[] Members => new[] { mColumn, mBrace1, mBrace2 };

        /// <summary>
        /// The slot order matches Members: column, Brace1, Brace2.
        /// </summary>
        protected override MemberAxis[] Axes => new[] { Through(0, 1, 0), Sloped(mBrace1, 1, 1), Sloped(mBrace2, -1, 1) };

        public IModelColumn Column => mColumn;

        public IModelBrace Brace1 => mBrace1;

        public IModelBrace Brace2 => mBrace2;

        /// <summary>
        /// The fields are readonly, so brace presence is fixed at construction.
        /// </summary>
        public bool HasBrace1 => mBrace1 != null;

        public bool HasBrace2 => mBrace2 != null;
    }

    [ComVisible(true), Guid("8D378049-20A9-3862-1FC8-B738213D5ADE")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelJointBeamColumnFlange : ISteelFrameModelJoint
    {
        [DispId(1)]
        IModelBeam Beam { get; }

        [DispId(2)]
        IModelColumn Column { get; }

        [DispId(3)]
        IModelBeam OppositeBeam { get; }

        [DispId(4)]
        bool HasOppositeBeam { get; }
    }

    /// <summary>
    /// The beam lies along +X, the column runs through along Y, and the opposite beam, when asked
    /// for, lies along -X.
    /// </summary>
    public class ModelJointBeamColumnFlange : SteelFrameModelJoint, IModelJointBeamColumnFlange
    {
        private readonly ModelMember mBeam;
        private readonly ModelMember mColumn;
        private readonly ModelMember mOppositeBeam;

        public ModelJointBeamColumnFlange(int ID, IModelJointDesignLoadsInformation LoadsData, bool HasOppositeBeam, IConnectionDatabase Database, SteelFrameConnectionsClasses Classes)
            : base(ID, LoadsData, Database, Classes)
        {
            mBeam = NewMember(true);
            mColumn = NewMember(true);
            mOppositeBeam = NewMember(HasOppositeBeam);
        }

        protected override string JointKind => "BeamToColumnFlange";

        protected override ModelMember[] Members => new[] { mBeam, mColumn, mOppositeBeam };

        protected override MemberAxis[] Axes => new[] { Axis(1, 0, 0), Through(0, 1, 0), Axis(-1, 0, 0) };

        public IModelBeam Beam => mBeam;

        public IModelColumn Column => mColumn;

        public IModelBeam OppositeBeam => mOppositeBeam;

        public bool HasOppositeBeam => mOppositeBeam != null;
    }

    [ComVisible(true), Guid("DC265600-A7AD-6234-D396-D3951CD2ACA8")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelJointBeamColumnWeb : ISteelFrameModelJoint
    {
        [DispId(1)]
        IModelBeam Beam { get; }

        [DispId(2)]
        IModelColumn Column { get; }

        [DispId(3)]
        IModelBeam OppositeBeam { get; }

        [DispId(4)]
        bool HasOppositeBeam { get; }
    }

    /// <summary>
    /// Same members and axes as the column-flange joint. It differs only in its joint kind, and
    /// Equals' exact-type test keeps the two apart.
    /// </summary>
    public class ModelJointBeamColumnWeb : SteelFrameModelJoint, IModelJointBeamColumnWeb
    {
        private readonly ModelMember mBeam;
        private readonly ModelMember mColumn;
        private readonly ModelMember mOppositeBeam;

        public ModelJointBeamColumnWeb(int ID, IModelJointDesignLoadsInformation LoadsData, bool HasOppositeBeam, IConnectionDatabase Database, SteelFrameConnectionsClasses Classes)
            : base(ID, LoadsData, Database, Classes)
        {
            mBeam = NewMember(true);
            mColumn = NewMember(true);
            mOppositeBeam = NewMember(HasOppositeBeam);
        }

        protected override string JointKind => "BeamToColumnWeb";

        protected override ModelMember[] Members => new[] { mBeam, mColumn, mOppositeBeam };

        protected override MemberAxis[] Axes => new[] { Axis(1, 0, 0), Through(0, 1, 0), Axis(-1, 0, 0) };

        public IModelBeam Beam => mBeam;

        public IModelColumn Column => mColumn;

        public IModelBeam OppositeBeam => mOppositeBeam;

        public bool HasOppositeBeam => mOppositeBeam != null;
    }

    [ComVisible(true), Guid("9F2B8ED8-B541-A629-9DFA-EDB713F8CD77")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelJointColumnCap : ISteelFrameModelJoint
    {
        [DispId(1)]
        IModelColumn Column { get; }

        [DispId(2)]
        IModelBeam Beam { get; }
    }

    /// <summary>
    /// The column runs through along Y with the beam along +X; both are always present.
    /// </summary>
    public class ModelJointColumnCap : SteelFrameModelJoint, IModelJointColumnCap
    {
        private readonly ModelMember mColumn;
        private readonly ModelMember mBeam;

        public ModelJointColumnCap(int ID, IModelJointDesignLoadsInformation LoadsData, IConnectionDatabase Database, SteelFrameConnectionsClasses Classes)
            : base(ID, LoadsData, Database, Classes)
        {
            mColumn = NewMember(true);
            mBeam = NewMember(true);
        }

        protected override string JointKind => "ColumnCap";

        protected override ModelMember[] Members => new[] { mColumn, mBeam };

        protected override MemberAxis[] Axes => new[] { Through(0, 1, 0), Axis(1, 0, 0) };

        public IModelColumn Column => mColumn;

        public IModelBeam Beam => mBeam;
    }

    [ComVisible(true), Guid("A8B9B6F6-97AB-8799-26A2-D16F76888A76")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelJointColumnBeamBrace : ISteelFrameModelJoint
    {
        /// <summary>
        /// The braces' joint is restrained out of its plane; the model program sets it.
        /// </summary>
        bool HasRestraint { get; }

        [DispId(1)]
        IModelColumn Column { get; }

        [DispId(2)]
        IModelBeam RightBeam { get; }

        [DispId(3)]
        IModelBeam LeftBeam { get; }

        [DispId(4)]
        IModelBrace Brace1 { get; }

        [DispId(5)]
        IModelBrace Brace2 { get; }

        [DispId(6)]
        IModelBrace Brace3 { get; }

        [DispId(7)]
        IModelBrace Brace4 { get; }

        [DispId(8)]
        bool HasRightBeam { get; }

        [DispId(9)]
        bool HasLeftBeam { get; }

        [DispId(10)]
        bool HasBrace1 { get; }

        [DispId(11)]
        bool HasBrace2 { get; }

        [DispId(12)]
        bool HasBrace3 { get; }

        [DispId(13)]
        bool HasBrace4 { get; }
    }

    /// <summary>
    /// Column, two optional beams and up to four braces. The braces lie in the XY quadrants in this
    /// order: Brace1 up-right, Brace2 up-left, Brace3 down-left, Brace4 down-right.
    /// </summary>
    public class ModelJointColumnBeamBrace : SteelFrameModelJoint, IModelJointColumnBeamBrace
    {
        /// <summary>
        /// A plain flag outside Members, so Equals, Sketch and the section checks ignore it.
        /// </summary>
        public bool HasRestraint { get; set; }

        private readonly ModelMember mColumn;
        private readonly ModelMember mRightBeam;
        private readonly ModelMember mLeftBeam;
        private readonly ModelMember mBrace1;
        private readonly ModelMember mBrace2;
        private readonly ModelMember mBrace3;
        private readonly ModelMember mBrace4;

        public ModelJointColumnBeamBrace(int ID, IModelJointDesignLoadsInformation LoadsData, bool HasRightBeam, bool HasLeftBeam, Braces Braces, IConnectionDatabase Database, SteelFrameConnectionsClasses Classes)
            : base(ID, LoadsData, Database, Classes)
        {
            mColumn = NewMember(true);
            mRightBeam = NewMember(HasRightBeam);
            mLeftBeam = NewMember(HasLeftBeam);
            // All four brace flags are read here, each on its own bit.
            mBrace1 = NewMember(Braces.HasFlag(Braces.Brace1));
            mBrace2 = NewMember(Braces.HasFlag(Braces.Brace2));
            mBrace3 = NewMember(Braces.HasFlag(Braces.Brace3));
            mBrace4 = NewMember(Braces.HasFlag(Braces.Brace4));
        }

        protected override string JointKind => "ColumnBeamBraces";

        protected override ModelMember[] Members => new[] { mColumn, mRightBeam, mLeftBeam, mBrace1, mBrace2, mBrace3, mBrace4 };

        /// <summary>
        /// The axis order matches Members slot for slot; the brace signs give the quadrant order
        /// noted on the class.
        /// </summary>
        protected override MemberAxis[] Axes => new[] { Through(0, 1, 0), Axis(1, 0, 0), Axis(-1, 0, 0), Sloped(mBrace1, 1, 1), Sloped(mBrace2, -1, 1), Sloped(mBrace3, -1, -1), Sloped(mBrace4, 1, -1) };

        public IModelColumn Column => mColumn;

        public IModelBeam RightBeam => mRightBeam;

        public IModelBeam LeftBeam => mLeftBeam;

        public IModelBrace Brace1 => mBrace1;

        public IModelBrace Brace2 => mBrace2;

        public IModelBrace Brace3 => mBrace3;

        public IModelBrace Brace4 => mBrace4;

        public bool HasRightBeam => mRightBeam != null;

        public bool HasLeftBeam => mLeftBeam != null;

        public bool HasBrace1 => mBrace1 != null;

        public bool HasBrace2 => mBrace2 != null;

        public bool HasBrace3 => mBrace3 != null;

        public bool HasBrace4 => mBrace4 != null;
    }

    [ComVisible(true), Guid("D0146F07-0E36-5B53-98CE-EBBDCEB2BB95")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelJointColumnSplice : ISteelFrameModelJoint
    {
        [DispId(1)]
        IModelColumn TopColumn { get; }

        [DispId(2)]
        IModelColumn BottomColumn { get; }

        [DispId(3)]
        bool AreMembersEqual { get; }
    }

    /// <summary>
    /// Two always-present columns: top along +Y and bottom along -Y, neither drawn through.
    /// AreMembersEqual compares their section and material names ordinally, ignoring case, so
    /// "w12x50" and "W12X50" count as equal.
    /// </summary>
    public class ModelJointColumnSplice : SteelFrameModelJoint, IModelJointColumnSplice
    {
        private readonly ModelMember mTopColumn;
        private readonly ModelMember mBottomColumn;

        public ModelJointColumnSplice(int ID, IModelJointDesignLoadsInformation LoadsData, IConnectionDatabase Database, SteelFrameConnectionsClasses Classes)
            : base(ID, LoadsData, Database, Classes)
        {
            mTopColumn = NewMember(true);
            mBottomColumn = NewMember(true);
        }

        protected override string JointKind => "ColumnSplice";

        protected override ModelMember[] Members => new[] { mTopColumn, mBottomColumn };

        /// <summary>
        /// Neither column is marked through, so each is drawn only on its own side of the joint.
        /// </summary>
        protected override MemberAxis[] Axes => new[] { Axis(0, 1, 0), Axis(0, -1, 0) };

        public IModelColumn TopColumn => mTopColumn;

        public IModelColumn BottomColumn => mBottomColumn;

        /// <summary>
        /// Both columns name the same section and material.
        /// </summary>
        public bool AreMembersEqual => string.Equals(mTopColumn.Section, mBottomColumn.Section, System.StringComparison.OrdinalIgnoreCase)
            && string.Equals(mTopColumn.Material, mBottomColumn.Material, System.StringComparison.OrdinalIgnoreCase);
    }

    [ComVisible(true), Guid("175CB4BC-B99B-7495-7AD1-D9F632D09BF6")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelJointCVR : ISteelFrameModelJoint
    {
        [DispId(1)]
        IModelBeam Beam { get; }

        [DispId(2)]
        IModelBrace Brace1 { get; }

        [DispId(3)]
        IModelBrace Brace2 { get; }

        [DispId(4)]
        IModelBrace Brace3 { get; }

        [DispId(5)]
        IModelBrace Brace4 { get; }

        [DispId(6)]
        bool HasBrace1 { get; }

        [DispId(7)]
        bool HasBrace2 { get; }

        [DispId(8)]
        bool HasBrace3 { get; }

        [DispId(9)]
        bool HasBrace4 { get; }
    }

    /// <summary>
    /// The beam lies along +X only and is not drawn through. The four optional braces use the same
    /// XY quadrants as the column-beam-brace joint.
    /// </summary>
    public class ModelJointCVR : SteelFrameModelJoint, IModelJointCVR
    {
        private readonly ModelMember mBeam;
        private readonly ModelMember mBrace1;
        private readonly ModelMember mBrace2;
        private readonly ModelMember mBrace3;
        private readonly ModelMember mBrace4;

        public ModelJointCVR(int ID, IModelJointDesignLoadsInformation LoadsData, Braces Braces, IConnectionDatabase Database, SteelFrameConnectionsClasses Classes)
            : base(ID, LoadsData, Database, Classes)
        {
            mBeam = NewMember(true);
            // Each brace exists only when its flag is set in Braces.
            mBrace1 = NewMember(Braces.HasFlag(Braces.Brace1));
            mBrace2 = NewMember(Braces.HasFlag(Braces.Brace2));
            mBrace3 = NewMember(Braces.HasFlag(Braces.Brace3));
            mBrace4 = NewMember(Braces.HasFlag(Braces.Brace4));
        }

        protected override string JointKind => "CVR";

        protected override ModelMember[] Members => new[] { mBeam, mBrace1, mBrace2, mBrace3, mBrace4 };

        protected override MemberAxis[] Axes => new[] { Axis(1, 0, 0), Sloped(mBrace1, 1, 1), Sloped(mBrace2, -1, 1), Sloped(mBrace3, -1, -1), Sloped(mBrace4, 1, -1) };

        public IModelBeam Beam => mBeam;

        public IModelBrace Brace1 => mBrace1;

        public IModelBrace Brace2 => mBrace2;

        public IModelBrace Brace3 => mBrace3;

        public IModelBrace Brace4 => mBrace4;

        public bool HasBrace1 => mBrace1 != null;

        public bool HasBrace2 => mBrace2 != null;

        public bool HasBrace3 => mBrace3 != null;

        public bool HasBrace4 => mBrace4 != null;
    }

    [ComVisible(true), Guid("8E937EAA-76FB-7FA4-E80A-323006BD6809")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelJointGirderBeam : ISteelFrameModelJoint
    {
        [DispId(1)]
        IModelBeam Beam { get; }

        [DispId(2)]
        IModelBeam Girder { get; }

        [DispId(3)]
        IModelBeam OppositeBeam { get; }

        [DispId(4)]
        bool HasOppositeBeam { get; }
    }

    /// <summary>
    /// The girder runs through along Z, the beam lies along +X, and the optional opposite beam lies
    /// along -X.
    /// </summary>
    public class ModelJointGirderBeam : SteelFrameModelJoint, IModelJointGirderBeam
    {
        private readonly ModelMember mBeam;
        private readonly ModelMember mGirder;
        private readonly ModelMember mOppositeBeam;

        public ModelJointGirderBeam(int ID, IModelJointDesignLoadsInformation LoadsData, bool HasOppositeBeam, IConnectionDatabase Database, SteelFrameConnectionsClasses Classes)
            : base(ID, LoadsData, Database, Classes)
        {
            mBeam = NewMember(true);
            mGirder = NewMember(true);
            mOppositeBeam = NewMember(HasOppositeBeam);
        }

        protected override string JointKind => "BeamToGirder";

        protected override ModelMember[] Members => new[] { mBeam, mGirder, mOppositeBeam };

        protected override MemberAxis[] Axes => new[] { Axis(1, 0, 0), Through(0, 0, 1), Axis(-1, 0, 0) };

        public IModelBeam Beam => mBeam;

        public IModelBeam Girder => mGirder;

        public IModelBeam OppositeBeam => mOppositeBeam;

        public bool HasOppositeBeam => mOppositeBeam != null;
    }

    [ComVisible(true), Guid("7BBE9783-43B9-1DA3-35E2-6E97E8CB7A55")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelJointVXB : ISteelFrameModelJoint
    {
        [DispId(1)]
        IModelBrace Brace1 { get; }

        [DispId(2)]
        IModelBrace Brace2 { get; }

        [DispId(3)]
        IModelBrace Brace3 { get; }

        [DispId(4)]
        IModelBrace Brace4 { get; }
    }

    /// <summary>
    /// All four braces are always present, in the same XY quadrants as the other brace joints.
    /// </summary>
    public class ModelJointVXB : SteelFrameModelJoint, IModelJointVXB
    {
        private readonly ModelMember mBrace1;
        private readonly ModelMember mBrace2;
        private readonly ModelMember mBrace3;
        private readonly ModelMember mBrace4;

        public ModelJointVXB(int ID, IModelJointDesignLoadsInformation LoadsData, IConnectionDatabase Database, SteelFrameConnectionsClasses Classes)
            : base(ID, LoadsData, Database, Classes)
        {
            mBrace1 = NewMember(true);
            mBrace2 = NewMember(true);
            mBrace3 = NewMember(true);
            mBrace4 = NewMember(true);
        }

        protected override string JointKind => "VXB";

        protected override ModelMember[] Members => new[] { mBrace1, mBrace2, mBrace3, mBrace4 };

        protected override MemberAxis[] Axes => new[] { Sloped(mBrace1, 1, 1), Sloped(mBrace2, -1, 1), Sloped(mBrace3, -1, -1), Sloped(mBrace4, 1, -1) };

        public IModelBrace Brace1 => mBrace1;

        public IModelBrace Brace2 => mBrace2;

        public IModelBrace Brace3 => mBrace3;

        public IModelBrace Brace4 => mBrace4;
    }

    [ComVisible(true), Guid("D2B3130B-293B-0411-9538-486404972067")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelJointHCBB : ISteelFrameModelJoint
    {
        [DispId(1)]
        IModelColumn Column { get; }

        [DispId(2)]
        IModelBeam RightBeam { get; }

        [DispId(3)]
        IModelBeam FrontBeam { get; }

        [DispId(4)]
        IModelBrace Brace { get; }

        [DispId(5)]
        bool HasRightBeam { get; }

        [DispId(6)]
        bool HasFrontBeam { get; }
    }

    /// <summary>
    /// The column runs through along Y, the optional right beam lies along +X, and the optional
    /// front beam lies along +Z. The brace is always present and sloped in the XZ plane.
    /// </summary>
    public class ModelJointHCBB : SteelFrameModelJoint, IModelJointHCBB
    {
        private readonly ModelMember mColumn;
        private readonly ModelMember mRightBeam;
        private readonly ModelMember mFrontBeam;
        private readonly ModelMember mBrace;

        public ModelJointHCBB(int ID, IModelJointDesignLoadsInformation LoadsData, bool HasRightBeam, bool HasFrontBeam, IConnectionDatabase Database, SteelFrameConnectionsClasses Classes)
            : base(ID, LoadsData, Database, Classes)
        {
            mColumn = NewMember(true);
            mRightBeam = NewMember(HasRightBeam);
            mFrontBeam = NewMember(HasFrontBeam);
            mBrace = NewMember(true);
        }

        protected override string JointKind => "HCBB";

        protected override ModelMember[] Members => new[] { mColumn, mRightBeam, mFrontBeam, mBrace };

        /// <summary>
        /// Horizontal puts the brace in the XZ plane, between the right-beam and front-beam
        /// directions for angles from 0 to 90 measured as MathEx does.
        /// </summary>
        protected override MemberAxis[] Axes => new[] { Through(0, 1, 0), Axis(1, 0, 0), Axis(0, 0, 1), Horizontal(mBrace) };

        public IModelColumn Column => mColumn;

        public IModelBeam RightBeam => mRightBeam;

        public IModelBeam FrontBeam => mFrontBeam;

        public IModelBrace Brace => mBrace;

        public bool HasRightBeam => mRightBeam != null;

        public bool HasFrontBeam => mFrontBeam != null;
    }

    [ComVisible(true), Guid("CE1BF9D2-35E4-2BC4-F9DD-30F400E4848E")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelJointHBBB : ISteelFrameModelJoint
    {
        [DispId(1)]
        IModelBeam Beam { get; }

        [DispId(2)]
        IModelBeam FrontBeam { get; }

        [DispId(3)]
        IModelBrace Brace { get; }

        [DispId(4)]
        bool HasFrontBeam { get; }
    }

    /// <summary>
    /// The beam lies along +X, the optional front beam along +Z, and the always-present brace in
    /// the XZ plane. The constructor takes the database before the front-beam flag, unlike the
    /// other joint constructors.
    /// </summary>
    public class ModelJointHBBB : SteelFrameModelJoint, IModelJointHBBB
    {
        private readonly ModelMember mBeam;
        private readonly ModelMember mFrontBeam;
        private readonly ModelMember mBrace;

        public ModelJointHBBB(int ID, IModelJointDesignLoadsInformation LoadsData, IConnectionDatabase Database, bool HasFrontBeam, SteelFrameConnectionsClasses Classes)
            : base(ID, LoadsData, Database, Classes)
        {
            mBeam = NewMember(true);
            mFrontBeam = NewMember(HasFrontBeam);
            mBrace = NewMember(true);
        }

        protected override string JointKind => "HBBB";

        protected override ModelMember[] Members => new[] { mBeam, mFrontBeam, mBrace };

        protected override MemberAxis[] Axes => new[] { Axis(1, 0, 0), Axis(0, 0, 1), Horizontal(mBrace) };

        public IModelBeam Beam => mBeam;

        public IModelBeam FrontBeam => mFrontBeam;

        public IModelBrace Brace => mBrace;

        public bool HasFrontBeam => mFrontBeam != null;
    }

    [ComVisible(true), Guid("1F3B9BC7-F420-A62E-A5BC-28D6C9EBF512")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelJointHXB : ISteelFrameModelJoint
    {
        [DispId(1)]
        IModelBrace Brace1 { get; }

        [DispId(2)]
        IModelBrace Brace2 { get; }

        [DispId(3)]
        IModelBrace Brace3 { get; }

        [DispId(4)]
        IModelBrace Brace4 { get; }
    }

    /// <summary>
    /// All four braces are always present. Its axes are the same as the VXB joint's; only the joint
    /// kind and class tell the two apart.
    /// </summary>
    public class ModelJointHXB : SteelFrameModelJoint, IModelJointHXB
    {
        private readonly ModelMember mBrace1;
        private readonly ModelMember mBrace2;
        private readonly ModelMember mBrace3;
        private readonly ModelMember mBrace4;

        public ModelJointHXB(int ID, IModelJointDesignLoadsInformation LoadsData, IConnectionDatabase Database, SteelFrameConnectionsClasses Classes)
            : base(ID, LoadsData, Database, Classes)
        {
            mBrace1 = NewMember(true);
            mBrace2 = NewMember(true);
            mBrace3 = NewMember(true);
            mBrace4 = NewMember(true);
        }

        protected override string JointKind => "HXB";

        protected override ModelMember[] Members => new[] { mBrace1, mBrace2, mBrace3, mBrace4 };

        protected override MemberAxis[] Axes => new[] { Sloped(mBrace1, 1, 1), Sloped(mBrace2, -1, 1), Sloped(mBrace3, -1, -1), Sloped(mBrace4, 1, -1) };

        public IModelBrace Brace1 => mBrace1;

        public IModelBrace Brace2 => mBrace2;

        public IModelBrace Brace3 => mBrace3;

        public IModelBrace Brace4 => mBrace4;
    }

    [ComVisible(true), Guid("9DF45986-B26A-B93B-FDA9-4C8EBB5A9118")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelJointChordBranches : ISteelFrameModelJoint
    {
        [DispId(1)]
        IModelBeam Chord { get; }

        [DispId(2)]
        IModelBrace Branch1 { get; }

        [DispId(3)]
        IModelBrace Branch2 { get; }

        [DispId(4)]
        IModelBrace Branch3 { get; }

        [DispId(5)]
        IModelBrace Branch4 { get; }

        [DispId(6)]
        IModelBrace Branch5 { get; }

        [DispId(7)]
        IModelBrace Branch6 { get; }

        [DispId(8)]
        bool HasBranch1 { get; }

        [DispId(9)]
        bool HasBranch2 { get; }

        [DispId(10)]
        bool HasBranch3 { get; }

        [DispId(11)]
        bool HasBranch4 { get; }

        [DispId(12)]
        bool HasBranch5 { get; }

        [DispId(13)]
        bool HasBranch6 { get; }
    }

    /// <summary>
    /// The chord runs through the joint along X. Branches 2 and 5 lie straight along +Y and -Y
    /// whatever their slope, and the other four branches take sloped quadrant directions.
    /// </summary>
    public class ModelJointChordBranches : SteelFrameModelJoint, IModelJointChordBranches
    {
        private readonly ModelMember mChord;
        private readonly ModelMember mBranch1;
        private readonly ModelMember mBranch2;
        private readonly ModelMember mBranch3;
        private readonly ModelMember mBranch4;
        private readonly ModelMember mBranch5;
        private readonly ModelMember mBranch6;

        public ModelJointChordBranches(int ID, IModelJointDesignLoadsInformation LoadsData, BranchesOrientation Branches, IConnectionDatabase Database, SteelFrameConnectionsClasses Classes)
            : base(ID, LoadsData, Database, Classes)
        {
            mChord = NewMember(true);
            // Each branch exists only when its BranchesOrientation flag is set.
            mBranch1 = NewMember(Branches.HasFlag(BranchesOrientation.Branch1));
            mBranch2 = NewMember(Branches.HasFlag(BranchesOrientation.Branch2));
            mBranch3 = NewMember(Branches.HasFlag(BranchesOrientation.Branch3));
            mBranch4 = NewMember(Branches.HasFlag(BranchesOrientation.Branch4));
            mBranch5 = NewMember(Branches.HasFlag(BranchesOrientation.Branch5));
            mBranch6 = NewMember(Branches.HasFlag(BranchesOrientation.Branch6));
        }

        protected override string JointKind => "ChordBranches";

        protected override ModelMember[] Members => new[] { mChord, mBranch1, mBranch2, mBranch3, mBranch4, mBranch5, mBranch6 };

        /// <summary>
        /// Slot order matches Members. Branch1 is up-right, Branch3 up-left, Branch4 down-left and
        /// Branch6 down-right.
        /// </summary>
        protected override MemberAxis[] Axes => new[] { Through(1, 0, 0), Sloped(mBranch1, 1, 1), Axis(0, 1, 0), Sloped(mBranch3, -1, 1), Sloped(mBranch4, -1, -1), Axis(0, -1, 0), Sloped(mBranch6, 1, -1) };

        public IModelBeam Chord => mChord;

        public IModelBrace Branch1 => mBranch1;

        public IModelBrace Branch2 => mBranch2;

        public IModelBrace Branch3 => mBranch3;

        public IModelBrace Branch4 => mBranch4;

        public IModelBrace Branch5 => mBranch5;

        public IModelBrace Branch6 => mBranch6;

        public bool HasBranch1 => mBranch1 != null;

        public bool HasBranch2 => mBranch2 != null;

        public bool HasBranch3 => mBranch3 != null;

        public bool HasBranch4 => mBranch4 != null;

        public bool HasBranch5 => mBranch5 != null;

        public bool HasBranch6 => mBranch6 != null;
    }

    /// <summary>
    /// A COM dual interface that adds no members to the frame joint interface.
    /// </summary>
    [ComVisible(true), Guid("CB6A11BA-4A39-4B86-7847-C86565E5D0ED")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEmptyModelJoint : ISteelFrameModelJoint
    {
    }

    /// <summary>
    /// A model joint with no members of its own: only connection classes registered for the
    /// "Empty" kind are offered.
    /// </summary>
    public class EmptyModelJoint : SteelFrameModelJoint, IEmptyModelJoint
    {
        /// <summary>
        /// With no members, the prismatic and symmetric-flange checks both give true, Equals gives
        /// true against any other EmptyModelJoint, and Sketch yields nothing.
        /// </summary>
        public EmptyModelJoint(int ID, IModelJointDesignLoadsInformation LoadsData, IConnectionDatabase Database, SteelFrameConnectionsClasses Classes)
            : base(ID, LoadsData, Database, Classes)
        {
        }

        protected override string JointKind => "Empty";

        /// <summary>
        /// An empty array on each read, and an empty Axes to match.
        /// </summary>
        protected override ModelMember[] Members => new ModelMember[0];

        protected override MemberAxis[] Axes => new MemberAxis[0];
    }
}
