using System;
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;

namespace SteelTrussConnectionElements.Model
{
    /// <summary>
    /// The chord of a truss model joint: section and material by name, whether it is turned 90
    /// degrees, the forces at its left and right ends and the point load at the joint.
    /// </summary>
    [ComVisible(true), Guid("7B0E93A1-2C64-4F15-9D8A-4E61B0C7F312")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IChord
    {
        [DispId(1)]
        string Section { get; set; }

        [DispId(2)]
        string Material { get; set; }

        [DispId(3)]
        bool Rotated { get; set; }

        [DispId(4)]
        IForces LeftForces { get; }

        [DispId(5)]
        IForces RightForces { get; }

        [DispId(6)]
        IForces PointLoad { get; }
    }

    /// <summary>
    /// A branch of a truss model joint: section and material by name, its slope to the chord in
    /// degrees, whether it is turned 90 degrees, and its forces at the joint.
    /// </summary>
    [ComVisible(true), Guid("C31D8E57-9A20-4B6F-8E3C-15D7A2F96B48")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBranch
    {
        [DispId(1)]
        string Section { get; set; }

        [DispId(2)]
        string Material { get; set; }

        [DispId(3)]
        double SlopeAngle { get; set; }

        [DispId(4)]
        bool Rotated { get; set; }

        [DispId(5)]
        IForces Forces { get; }
    }

    /// <summary>
    /// What chords and branches share: names resolved in the connection database, so two members
    /// naming the same article are the same geometry.
    /// </summary>
    public abstract class TrussMember
    {
        private readonly IConnectionDatabase m_database;

        protected TrussMember(IConnectionDatabase database)
        {
            m_database = database;
            Section = string.Empty;
            Material = string.Empty;
        }

        public string Section { get; set; }

        public string Material { get; set; }

        public bool Rotated { get; set; }

        protected bool SameArticles(string section, string material, bool rotated)
        {
            return SameArticle(Section, section, m_database.Sections) && SameArticle(Material, material, m_database.Materials) && Rotated == rotated;
        }

        private static bool SameArticle<T, F>(string a, string b, TArticleList<T, F> list) where T : Article
        {
            T first = list[a];
            return first != null ? ReferenceEquals(first, list[b]) : string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        protected static bool SameForces(IForces a, IForces b, JointComparisonMethod comparisonMethod)
        {
            return comparisonMethod == JointComparisonMethod.Geometry || ((Forces)a).EqualValues(b);
        }
    }

    public class Chord : TrussMember, IChord
    {
        private readonly Forces m_leftForces;
        private readonly Forces m_rightForces;
        private readonly Forces m_pointLoad;

        public Chord(int loadsCount, IConnectionDatabase database) : base(database)
        {
            m_leftForces = new Forces(loadsCount);
            m_rightForces = new Forces(loadsCount);
            m_pointLoad = new Forces(loadsCount);
        }

        public IForces LeftForces => m_leftForces;

        public IForces RightForces => m_rightForces;

        public IForces PointLoad => m_pointLoad;

        public bool Equals(IChord chord, JointComparisonMethod comparisonMethod)
        {
            return SameArticles(chord.Section, chord.Material, chord.Rotated)
                && SameForces(m_leftForces, chord.LeftForces, comparisonMethod)
                && SameForces(m_rightForces, chord.RightForces, comparisonMethod)
                && SameForces(m_pointLoad, chord.PointLoad, comparisonMethod);
        }
    }

    public class Branch : TrussMember, IBranch
    {
        private readonly Forces m_forces;

        public Branch(int loadsCount, IConnectionDatabase database) : base(database)
        {
            m_forces = new Forces(loadsCount);
        }

        public double SlopeAngle { get; set; }

        public IForces Forces => m_forces;

        public bool Equals(IBranch branch, JointComparisonMethod comparisonMethod)
        {
            return SameArticles(branch.Section, branch.Material, branch.Rotated)
                && MathExtensions.MathEx.IsEqual(SlopeAngle, branch.SlopeAngle)
                && SameForces(m_forces, branch.Forces, comparisonMethod);
        }
    }
}
