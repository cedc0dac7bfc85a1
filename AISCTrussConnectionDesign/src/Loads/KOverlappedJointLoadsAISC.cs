/*
 * Holds the per-load-case forces of an overlapped K joint and serves them for whichever load the
 * shared cursor points at. Callers fill slots with Assign. The description, chord, branch and
 * load-type accessors then read the slot at the cursor's Current index, so the cursor must be
 * positioned before each read. DataTable gives a report table of the assigned loads in the order
 * they were assigned, with one column per attributed property of the nested Load struct.
 */
namespace AISCTrussConnectionDesign.Loads
{
    using SteelFrameConnectionElements.Loads;
        using ConnectionDesignFramework.Design;
    using General.Core;
    using System.Collections.Generic;
    using ConnectionDesignFramework.Reports;

    public class KOverlappedJointLoadsAISC : IKOverlappedJointLoadsAISC
    {
        /// <summary>
        /// There is one slot per load case, sized from the cursor's Count at construction and never
        /// resized. An unassigned slot holds a default Load, so reading it gives a null description
        /// and zero forces.
        /// </summary>
        private readonly Load[] m_loads;
        private readonly ILoadsCursor m_loadsCursor;
        /// <summary>
        /// Assigned loads kept in call order; only these reach the report table.
        /// </summary>
        private List<Load> m_validLoads;

        public KOverlappedJointLoadsAISC(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            m_loads = new Load[loadsCursor.Count];
            m_validLoads = new List<Load>();
        }

        /// <summary>
        /// Assigns the specified load at the specified index.
        /// </summary>
        public void Assign(int index, string description, double chordAxial, double chordMoment, double overlappingBranchAxial, double overlappedBranchAxial, DesignLoadType loadType)
        {
            // An index outside 0..Count-1 throws here before anything is added to the list.
            // Assigning the same index twice overwrites the slot but appends a second entry, so
            // the table then lists both rows.
            m_loads[index] = new Load(description, chordAxial, chordMoment, overlappingBranchAxial, overlappedBranchAxial, loadType);
            m_validLoads.Add(m_loads[index]);
        }



        public string Description
        {
            // Like every accessor in this class, this reads the slot at m_loadsCursor.Current,
            // which must lie within 0..Count-1 or the array access throws.
            get { return m_loads[m_loadsCursor.Current].Description; }
        }

        /// <summary>
        /// Returns the axial force in the current chord for the current load.
        /// </summary>
        public double ChordAxial()
        {
            return m_loads[m_loadsCursor.Current].ChordAxial;
        }

        /// <summary>
        /// Returns the chord moment for the current load.
        /// </summary>
        public double ChordMoment()
        {
            return m_loads[m_loadsCursor.Current].ChordMoment;
        }

        /// <summary>
        /// Returns the axial force in the overlapping branch for the current load.
        /// </summary>
        public double OverlappingBranchAxial()
        {
            return m_loads[m_loadsCursor.Current].OverlappingBranchAxial;
        }

        /// <summary>
        /// Returns the axial force in the overlapped branch for the current load.
        /// </summary>
        public double OverlappedBranchAxial()
        {
            return m_loads[m_loadsCursor.Current].OverlappedBranchAxial;
        }

        /// <summary>
        /// Returns the load type for the current load.
        /// </summary>
        public DesignLoadType LoadType
        {
            get { return m_loads[m_loadsCursor.Current].LoadType; }
        }

        public IDataTable DataTable
        {
            get
            {
                // Each get builds a new table from a fresh array copy of the list, so a table
                // already returned does not change when more loads are assigned.
                return new StructArrayDataTable<Load>(m_validLoads.ToArray());
            }
        }

        /// <summary>
        /// An immutable record of one load case. The DataTableColumn attributes give each reported
        /// property a column index, a heading and, for numeric columns, a DataType.
        /// </summary>
        private struct Load
        {
            private readonly string m_description;
            private readonly double m_chordAxial;

            private readonly double m_chordMoment;
            private readonly double m_overlappingBranchAxial;
            private readonly double m_overlappedBranchAxial;
            private readonly DesignLoadType m_loadType;


            public Load(string description, double chordAxial, double chordMoment, double overlappingBranchAxial, double overlappedBranchAxial, DesignLoadType loadType)
            {
                m_description = description;
                m_chordAxial = chordAxial;
                m_chordMoment = chordMoment;
                m_overlappingBranchAxial = overlappingBranchAxial;
                m_overlappedBranchAxial = overlappedBranchAxial;
                m_loadType = loadType;
            }

            [DataTableColumn(0, "REPORT_SER_0000000A", typeof(LanguageStrings.AISCTrussStrings))]
            public string Description { get { return m_description; } }

            /// <summary>
            /// All four force columns share one top-heading key, the same key that sits over the
            /// chord columns in the other load classes.
            /// </summary>
            [DataTableColumn(1, "Pro", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_SER_0000000C", typeof(LanguageStrings.AISCTrussStrings))]
            public double ChordAxial { get { return m_chordAxial; } }

            [DataTableColumn(2, "Mro", DataType.Moment)]
            [DataTableColumnTopHeading("REPORT_SER_0000000C", typeof(LanguageStrings.AISCTrussStrings))]
            public double ChordMoment { get { return m_chordMoment; } }

            [DataTableColumn(3, "Axi", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_SER_0000000C", typeof(LanguageStrings.AISCTrussStrings))]
            public double OverlappingBranchAxial { get { return m_overlappingBranchAxial; } }

            [DataTableColumn(4, "Axj", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_SER_0000000C", typeof(LanguageStrings.AISCTrussStrings))]
            public double OverlappedBranchAxial { get { return m_overlappedBranchAxial; } }

            /// <summary>
            /// Unlike the properties above, LoadType carries no column attribute.
            /// </summary>
            public DesignLoadType LoadType
            {
                get { return m_loadType; }
            }
        }
    }
}
