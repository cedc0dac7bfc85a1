/*
 * Writes a frame connection's report through a ConnectionDesigner in a fixed order. DesignTemplate
 * gives the full report for one or several designs, with any number of loads tables, and its four
 * constructors all lead to the last one, which drops null designs and tables. Report writes the
 * loads, each design's geometry, then each design's capacities and the global ratio, has every
 * design collect its warnings and notes before writing them, and adds nomenclature and references
 * when present. SimpleDesignTemplate writes a shorter sheet for a single design.
 */
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.Design
{
    /// <summary>
    /// The report of a frame connection design: the loads tables, then for each design its
    /// geometry and its capacities, the global ratio, the warnings and notes the designs collect,
    /// the nomenclature of the equations used and the references their clauses cite.
    /// </summary>
    public class DesignTemplate
    {
        private readonly ConnectionDesigner mDesigner;
        private readonly IDesignReport[] mDesigns;
        private readonly INomenclature mNomenclature;
        private readonly IDataTable[] mTables;

        /// <summary>
        /// Wraps a single design or table in a one-element array and passes it to the last
        /// constructor.
        /// </summary>
        public DesignTemplate(ConnectionDesigner Designer, IDesignReport Design, INomenclature Nomenclature, IDataTable Table)
            : this(Designer, new[] { Design }, Nomenclature, new[] { Table })
        {
        }

        public DesignTemplate(ConnectionDesigner Designer, IDesignReport[] Designs, INomenclature Nomenclature, IDataTable Table)
            : this(Designer, Designs, Nomenclature, new[] { Table })
        {
        }

        public DesignTemplate(ConnectionDesigner Designer, IDesignReport Design, INomenclature Nomenclature, IEnumerable<IDataTable> Tables)
            : this(Designer, new[] { Design }, Nomenclature, Tables)
        {
        }

        public DesignTemplate(ConnectionDesigner Designer, IDesignReport[] Designs, INomenclature Nomenclature, IEnumerable<IDataTable> Tables)
        {
            mDesigner = Designer;
            // Null designs are dropped, so Report never calls a null design; for example, {d1,
            // null} becomes {d1}.
            mDesigns = Designs.Where(d => d != null).ToArray();
            mNomenclature = Nomenclature;
            // A null table list becomes an empty array, so Report then writes no loads sections.
            mTables = Tables == null ? new IDataTable[0] : Tables.Where(t => t != null).ToArray();
        }

        public void Report()
        {
            foreach (IDataTable table in mTables)
            {
                mDesigner.ReportDataTable(LanguageReport.Loads, table);
            }
            foreach (IDesignReport design in mDesigns)
            {
                design.ReportGeometry();
            }
            // The geometry of every design is written before any design's capacities, so each kind
            // is grouped.
            foreach (IDesignReport design in mDesigns)
            {
                design.ReportCapacities();
            }
            mDesigner.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);
            foreach (IDesignReport design in mDesigns)
            {
                // Every design collects its warnings and notes before the single ReportNotes call
                // below writes them.
                design.CollectWarnings();
                design.CollectNotes();
            }
            mDesigner.ReportNotes(LanguageReport.Notes);
            // Without a nomenclature, the equation nomenclature and the references are both left
            // out.
            if (mNomenclature != null)
            {
                mDesigner.ReportEquationNomenclature(mNomenclature);
                mDesigner.ReportOtherReferences(LanguageReport.OtherReferences, mNomenclature);
            }
        }
    }

    /// <summary>
    /// The short report (a calculation sheet): loads, capacities and the global ratio, without the
    /// geometry and the nomenclature.
    /// </summary>
    public class SimpleDesignTemplate
    {
        private readonly ConnectionDesigner mDesigner;
        private readonly IDesignReport mDesign;
        private readonly IDataTable mTable;

        public SimpleDesignTemplate(ConnectionDesigner Designer, IDesignReport Design, IDataTable Table)
        {
            mDesigner = Designer;
            mDesign = Design;
            mTable = Table;
        }

        public void Report()
        {
            // Only the table is optional; mDesign is called without a check, so it must not be
            // null.
            if (mTable != null)
            {
                mDesigner.ReportDataTable(LanguageReport.Loads, mTable);
            }
            mDesign.ReportCapacities();
            mDesigner.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);
            mDesign.CollectWarnings();
            mDesign.CollectNotes();
            mDesigner.ReportNotes(LanguageReport.Notes);
        }
    }
}
