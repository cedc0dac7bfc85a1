/*
 * Keeps a connection's load cases as rows of LoadsChordBranchesRecord and exposes each record
 * field as a column over all rows, so an editor can read and write one quantity across every load
 * case. The quantity columns are built lazily and cached by name in mColumns. Each one reads and
 * writes through the indexer, so it sees the current rows rather than a snapshot. Persistence goes
 * through SpreadSheetTableDataTransporter, which writes the rows as a named table of an IData and
 * reads them back. CopyDataTo clones the rows field by field into another instance.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;

namespace AISCTrussConnectionDesign.Connections
{
    /// <summary>
    /// The load cases of a tubular chord-branches connection: per row the chord's end forces, each
    /// branch's axial force and moments and the point loads on the joint (ILoadsChordBranches), as
    /// columns over the rows; stored in the document as a table.
    /// </summary>
    public class LoadsChordBranches : SpreadSheetData<ILoadsChordBranchesRecord>, ILoadsChordBranches
    {
        /// <summary>
        /// Column cache keyed by property name; values are stored as object and cast back to
        /// IQuantityColumn in Column.
        /// </summary>
        private readonly Dictionary<string, object> mColumns = new Dictionary<string, object>();

        public LoadsChordBranches(string Name)
            : base(Name)
        {
        }

        /// <summary>
        /// Supplies the concrete row type to the base class, so each row here is a
        /// LoadsChordBranchesRecord that starts with zero loads.
        /// </summary>
        protected override ILoadsChordBranchesRecord CreateRecord()
        {
            return new LoadsChordBranchesRecord();
        }

        /// <summary>
        /// Each column is made on first use and reads and writes the rows themselves.
        /// </summary>
        private IQuantityColumn Column(string Name, Func<ILoadsChordBranchesRecord, Quantity> Get, Action<ILoadsChordBranchesRecord, Quantity> Set)
        {
            object column;
            // Only the first call for a name builds the column, so the Get and Set delegates of
            // later calls with that name are ignored; reading RightChordAxial twice returns the
            // same object both times.
            if (!mColumns.TryGetValue(Name, out column))
            {
                // The lambdas capture this and take a row index, so rows added or removed after
                // the column was made are still reached through the indexer.
                column = new CQuantityColumn(row => Get(this[row]), (row, value) => Set(this[row], value));
                mColumns[Name] = column;
            }
            return (IQuantityColumn)column;
        }

        /// <summary>
        /// Unlike the quantity columns, the description column is not cached: each read of this
        /// property makes a new CStringColumn over the same rows.
        /// </summary>
        [Descriptor]
        public IStringColumn Description => new CStringColumn(row => this[row].Description, (row, value) => this[row].Description = value);

        /// <summary>
        /// Each quantity property passes its own name as the cache key; the key string must be
        /// unique per field, or two properties would get back the same cached column.
        /// </summary>
        [Descriptor]
        public IQuantityColumn RightChordAxial => Column("RightChordAxial", r => r.RightChordAxial, (r, v) => r.RightChordAxial = v);

        [Descriptor]
        public IQuantityColumn RightChordMoment => Column("RightChordMoment", r => r.RightChordMoment, (r, v) => r.RightChordMoment = v);

        /// <summary>
        /// Shear columns are Quantity like the others; the record gives their default from
        /// DataType.ForceAxial.
        /// </summary>
        [Descriptor]
        public IQuantityColumn RightChordShear => Column("RightChordShear", r => r.RightChordShear, (r, v) => r.RightChordShear = v);

        [Descriptor]
        public IQuantityColumn LeftChordAxial => Column("LeftChordAxial", r => r.LeftChordAxial, (r, v) => r.LeftChordAxial = v);

        [Descriptor]
        public IQuantityColumn LeftChordMoment => Column("LeftChordMoment", r => r.LeftChordMoment, (r, v) => r.LeftChordMoment = v);

        [Descriptor]
        public IQuantityColumn LeftChordShear => Column("LeftChordShear", r => r.LeftChordShear, (r, v) => r.LeftChordShear = v);

        /// <summary>
        /// Branches are numbered 1 to 6, each with an axial force, an in-plane moment and an
        /// out-of-plane moment.
        /// </summary>
        [Descriptor]
        public IQuantityColumn Branch1Axial => Column("Branch1Axial", r => r.Branch1Axial, (r, v) => r.Branch1Axial = v);

        [Descriptor]
        public IQuantityColumn Branch1InPlaneMoment => Column("Branch1InPlaneMoment", r => r.Branch1InPlaneMoment, (r, v) => r.Branch1InPlaneMoment = v);

        [Descriptor]
        public IQuantityColumn Branch1OutOfPlaneMoment => Column("Branch1OutOfPlaneMoment", r => r.Branch1OutOfPlaneMoment, (r, v) => r.Branch1OutOfPlaneMoment = v);

        [Descriptor]
        public IQuantityColumn Branch2Axial => Column("Branch2Axial", r => r.Branch2Axial, (r, v) => r.Branch2Axial = v);

        [Descriptor]
        public IQuantityColumn Branch2InPlaneMoment => Column("Branch2InPlaneMoment", r => r.Branch2InPlaneMoment, (r, v) => r.Branch2InPlaneMoment = v);

        [Descriptor]
        public IQuantityColumn Branch2OutOfPlaneMoment => Column("Branch2OutOfPlaneMoment", r => r.Branch2OutOfPlaneMoment, (r, v) => r.Branch2OutOfPlaneMoment = v);

        [Descriptor]
        public IQuantityColumn Branch3Axial => Column("Branch3Axial", r => r.Branch3Axial, (r, v) => r.Branch3Axial = v);

        [Descriptor]
        public IQuantityColumn Branch3InPlaneMoment => Column("Branch3InPlaneMoment", r => r.Branch3InPlaneMoment, (r, v) => r.Branch3InPlaneMoment = v);

        [Descriptor]
        public IQuantityColumn Branch3OutOfPlaneMoment => Column("Branch3OutOfPlaneMoment", r => r.Branch3OutOfPlaneMoment, (r, v) => r.Branch3OutOfPlaneMoment = v);

        [Descriptor]
        public IQuantityColumn Branch4Axial => Column("Branch4Axial", r => r.Branch4Axial, (r, v) => r.Branch4Axial = v);

        [Descriptor]
        public IQuantityColumn Branch4InPlaneMoment => Column("Branch4InPlaneMoment", r => r.Branch4InPlaneMoment, (r, v) => r.Branch4InPlaneMoment = v);

        [Descriptor]
        public IQuantityColumn Branch4OutOfPlaneMoment => Column("Branch4OutOfPlaneMoment", r => r.Branch4OutOfPlaneMoment, (r, v) => r.Branch4OutOfPlaneMoment = v);

        [Descriptor]
        public IQuantityColumn Branch5Axial => Column("Branch5Axial", r => r.Branch5Axial, (r, v) => r.Branch5Axial = v);

        [Descriptor]
        public IQuantityColumn Branch5InPlaneMoment => Column("Branch5InPlaneMoment", r => r.Branch5InPlaneMoment, (r, v) => r.Branch5InPlaneMoment = v);

        [Descriptor]
        public IQuantityColumn Branch5OutOfPlaneMoment => Column("Branch5OutOfPlaneMoment", r => r.Branch5OutOfPlaneMoment, (r, v) => r.Branch5OutOfPlaneMoment = v);

        [Descriptor]
        public IQuantityColumn Branch6Axial => Column("Branch6Axial", r => r.Branch6Axial, (r, v) => r.Branch6Axial = v);

        [Descriptor]
        public IQuantityColumn Branch6InPlaneMoment => Column("Branch6InPlaneMoment", r => r.Branch6InPlaneMoment, (r, v) => r.Branch6InPlaneMoment = v);

        [Descriptor]
        public IQuantityColumn Branch6OutOfPlaneMoment => Column("Branch6OutOfPlaneMoment", r => r.Branch6OutOfPlaneMoment, (r, v) => r.Branch6OutOfPlaneMoment = v);

        /// <summary>
        /// PointLoadVert and PointLoadHorz close the quantity columns; like the axial forces they
        /// default to zero in DataType.ForceAxial.
        /// </summary>
        [Descriptor]
        public IQuantityColumn PointLoadVert => Column("PointLoadVert", r => r.PointLoadVert, (r, v) => r.PointLoadVert = v);

        [Descriptor]
        public IQuantityColumn PointLoadHorz => Column("PointLoadHorz", r => r.PointLoadHorz, (r, v) => r.PointLoadHorz = v);

        /// <summary>
        /// An int column, made anew on each read like Description; a new record leaves LoadType at
        /// 0.
        /// </summary>
        [Descriptor]
        public IIntColumn LoadType => new CIntColumn(row => this[row].LoadType, (row, value) => this[row].LoadType = value);

        /// <summary>
        /// Writes all rows as a table named Name into Data; the argument order is the reverse of
        /// ReadFromRepository's.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsChordBranchesRecord>(this).WriteToTable(Name, Data);
        }

        /// <summary>
        /// Fills this table from the table called Name in Data, through a fresh transporter over
        /// this instance.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsChordBranchesRecord>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// The target ends up with a copy of every row.
        /// </summary>
        public void CopyDataTo(LoadsChordBranches target)
        {
            // Clearing first leaves the target holding only the copied rows, so a target with 5
            // old rows and a source of 3 ends with 3.
            target.Clear();
            foreach (ILoadsChordBranchesRecord record in this)
            {
                // Append adds a row and returns its index, which the assignments below fill; every
                // record field, Description and LoadType included, is carried over, so a new field
                // must be added here as well.
                int row = target.Append();
                target[row].Description = record.Description;
                target[row].RightChordAxial = record.RightChordAxial;
                target[row].RightChordMoment = record.RightChordMoment;
                target[row].RightChordShear = record.RightChordShear;
                target[row].LeftChordAxial = record.LeftChordAxial;
                target[row].LeftChordMoment = record.LeftChordMoment;
                target[row].LeftChordShear = record.LeftChordShear;
                target[row].Branch1Axial = record.Branch1Axial;
                target[row].Branch1InPlaneMoment = record.Branch1InPlaneMoment;
                target[row].Branch1OutOfPlaneMoment = record.Branch1OutOfPlaneMoment;
                target[row].Branch2Axial = record.Branch2Axial;
                target[row].Branch2InPlaneMoment = record.Branch2InPlaneMoment;
                target[row].Branch2OutOfPlaneMoment = record.Branch2OutOfPlaneMoment;
                target[row].Branch3Axial = record.Branch3Axial;
                target[row].Branch3InPlaneMoment = record.Branch3InPlaneMoment;
                target[row].Branch3OutOfPlaneMoment = record.Branch3OutOfPlaneMoment;
                target[row].Branch4Axial = record.Branch4Axial;
                target[row].Branch4InPlaneMoment = record.Branch4InPlaneMoment;
                target[row].Branch4OutOfPlaneMoment = record.Branch4OutOfPlaneMoment;
                target[row].Branch5Axial = record.Branch5Axial;
                target[row].Branch5InPlaneMoment = record.Branch5InPlaneMoment;
                target[row].Branch5OutOfPlaneMoment = record.Branch5OutOfPlaneMoment;
                target[row].Branch6Axial = record.Branch6Axial;
                target[row].Branch6InPlaneMoment = record.Branch6InPlaneMoment;
                target[row].Branch6OutOfPlaneMoment = record.Branch6OutOfPlaneMoment;
                target[row].PointLoadVert = record.PointLoadVert;
                target[row].PointLoadHorz = record.PointLoadHorz;
                target[row].LoadType = record.LoadType;
            }
        }
    }

    /// <summary>
    /// One load case; a new one holds zero forces and moments.
    /// </summary>
    [Serializable]
    public class LoadsChordBranchesRecord : ILoadsChordBranchesRecord
    {
        public LoadsChordBranchesRecord()
        {
            // Each force and moment starts at zero in its own data type: axial forces and shears
            // as ForceAxial, moments as Moment.
            RightChordAxial = 0d.FromDataType(DataType.ForceAxial);
            RightChordMoment = 0d.FromDataType(DataType.Moment);
            RightChordShear = 0d.FromDataType(DataType.ForceAxial);
            LeftChordAxial = 0d.FromDataType(DataType.ForceAxial);
            LeftChordMoment = 0d.FromDataType(DataType.Moment);
            LeftChordShear = 0d.FromDataType(DataType.ForceAxial);
            Branch1Axial = 0d.FromDataType(DataType.ForceAxial);
            Branch1InPlaneMoment = 0d.FromDataType(DataType.Moment);
            Branch1OutOfPlaneMoment = 0d.FromDataType(DataType.Moment);
            Branch2Axial = 0d.FromDataType(DataType.ForceAxial);
            Branch2InPlaneMoment = 0d.FromDataType(DataType.Moment);
            Branch2OutOfPlaneMoment = 0d.FromDataType(DataType.Moment);
            Branch3Axial = 0d.FromDataType(DataType.ForceAxial);
            Branch3InPlaneMoment = 0d.FromDataType(DataType.Moment);
            Branch3OutOfPlaneMoment = 0d.FromDataType(DataType.Moment);
            Branch4Axial = 0d.FromDataType(DataType.ForceAxial);
            Branch4InPlaneMoment = 0d.FromDataType(DataType.Moment);
            Branch4OutOfPlaneMoment = 0d.FromDataType(DataType.Moment);
            Branch5Axial = 0d.FromDataType(DataType.ForceAxial);
            Branch5InPlaneMoment = 0d.FromDataType(DataType.Moment);
            Branch5OutOfPlaneMoment = 0d.FromDataType(DataType.Moment);
            Branch6Axial = 0d.FromDataType(DataType.ForceAxial);
            Branch6InPlaneMoment = 0d.FromDataType(DataType.Moment);
            Branch6OutOfPlaneMoment = 0d.FromDataType(DataType.Moment);
            PointLoadVert = 0d.FromDataType(DataType.ForceAxial);
            PointLoadHorz = 0d.FromDataType(DataType.ForceAxial);
        }

        /// <summary>
        /// The constructor does not set Description, so a new record's description is null.
        /// </summary>
        public string Description { get; set; }

        public Quantity RightChordAxial { get; set; }

        public Quantity RightChordMoment { get; set; }

        public Quantity RightChordShear { get; set; }

        public Quantity LeftChordAxial { get; set; }

        public Quantity LeftChordMoment { get; set; }

        public Quantity LeftChordShear { get; set; }

        public Quantity Branch1Axial { get; set; }

        public Quantity Branch1InPlaneMoment { get; set; }

        public Quantity Branch1OutOfPlaneMoment { get; set; }

        public Quantity Branch2Axial { get; set; }

        public Quantity Branch2InPlaneMoment { get; set; }

        public Quantity Branch2OutOfPlaneMoment { get; set; }

        public Quantity Branch3Axial { get; set; }

        public Quantity Branch3InPlaneMoment { get; set; }

        public Quantity Branch3OutOfPlaneMoment { get; set; }

        public Quantity Branch4Axial { get; set; }

        public Quantity Branch4InPlaneMoment { get; set; }

        public Quantity Branch4OutOfPlaneMoment { get; set; }

        public Quantity Branch5Axial { get; set; }

        public Quantity Branch5InPlaneMoment { get; set; }

        public Quantity Branch5OutOfPlaneMoment { get; set; }

        public Quantity Branch6Axial { get; set; }

        public Quantity Branch6InPlaneMoment { get; set; }

        public Quantity Branch6OutOfPlaneMoment { get; set; }

        public Quantity PointLoadVert { get; set; }

        public Quantity PointLoadHorz { get; set; }

        /// <summary>
        /// The constructor leaves LoadType at its default of 0.
        /// </summary>
        public int LoadType { get; set; }
    }
}
