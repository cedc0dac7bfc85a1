/*
 * Binds one chord-branches load table to an editable worksheet that holds one
 * LoadsChordBranchesRecord_VM per load case. Read copies a table row's 28 columns into a record,
 * and Write copies a record's values back to the same row. The record's Property attributes number
 * its 28 fields 0 to 27, in the same order that Read and Write walk them, and its constructor
 * starts a new load case at zero force and moment. A column added to the table therefore needs a
 * record property, a zero default if it is a quantity, and one line each in Read and Write.
 */
using System;
using AISCTrussConnectionDesign.Connections;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFrameworkVM;
using General.Core;

namespace AISCTrussConnectionDesignVM.Connections
{
    /// <summary>
    /// The worksheet of a tubular chord-branches load table: per load case the chord's end
    /// forces, the point loads on the joint, each branch's axial force and moments and the load
    /// type.
    /// </summary>
    public class LoadsChordBranches_VM : LoadsSheet_VM<LoadsChordBranchesRecord_VM>
    {
        /// <summary>
        /// The load table is kept as the typed LoadsChordBranches so that Read and Write can reach
        /// its named columns; the same object is also passed to the base sheet.
        /// </summary>
        private readonly LoadsChordBranches mLoads;

        public LoadsChordBranches_VM(LoadsChordBranches Loads)
            : base(Loads)
        {
            mLoads = Loads;
        }

        /// <summary>
        /// Fills Record from table row Row, copying each column into the property of the same name.
        /// Values are assigned as they are stored, with no unit conversion in this method.
        /// </summary>
        protected override void Read(int Row, LoadsChordBranchesRecord_VM Record)
        {
            // The order of these lines has no effect, because each one reads a different column
            // and sets a different auto-property of Record.
            Record.Description = mLoads.Description[Row];
            Record.LeftChordAxial = mLoads.LeftChordAxial[Row];
            Record.LeftChordShear = mLoads.LeftChordShear[Row];
            Record.LeftChordMoment = mLoads.LeftChordMoment[Row];
            Record.RightChordAxial = mLoads.RightChordAxial[Row];
            Record.RightChordShear = mLoads.RightChordShear[Row];
            Record.RightChordMoment = mLoads.RightChordMoment[Row];
            // These are the vertical and horizontal point loads at the joint, the same columns
            // that TrussDesignLoadsAISC reads as JointLoadVert and JointLoadHorz.
            Record.PointLoadVert = mLoads.PointLoadVert[Row];
            Record.PointLoadHorz = mLoads.PointLoadHorz[Row];
            // Each of branches 1 to 6 has three columns: axial force, then in-plane moment, then
            // out-of-plane moment. All six branches are copied unconditionally, whatever number of
            // branches the joint actually has.
            Record.Branch1Axial = mLoads.Branch1Axial[Row];
            Record.Branch1InPlaneMoment = mLoads.Branch1InPlaneMoment[Row];
            Record.Branch1OutOfPlaneMoment = mLoads.Branch1OutOfPlaneMoment[Row];
            Record.Branch2Axial = mLoads.Branch2Axial[Row];
            Record.Branch2InPlaneMoment = mLoads.Branch2InPlaneMoment[Row];
            Record.Branch2OutOfPlaneMoment = mLoads.Branch2OutOfPlaneMoment[Row];
            Record.Branch3Axial = mLoads.Branch3Axial[Row];
            Record.Branch3InPlaneMoment = mLoads.Branch3InPlaneMoment[Row];
            Record.Branch3OutOfPlaneMoment = mLoads.Branch3OutOfPlaneMoment[Row];
            Record.Branch4Axial = mLoads.Branch4Axial[Row];
            Record.Branch4InPlaneMoment = mLoads.Branch4InPlaneMoment[Row];
            Record.Branch4OutOfPlaneMoment = mLoads.Branch4OutOfPlaneMoment[Row];
            Record.Branch5Axial = mLoads.Branch5Axial[Row];
            Record.Branch5InPlaneMoment = mLoads.Branch5InPlaneMoment[Row];
            Record.Branch5OutOfPlaneMoment = mLoads.Branch5OutOfPlaneMoment[Row];
            Record.Branch6Axial = mLoads.Branch6Axial[Row];
            Record.Branch6InPlaneMoment = mLoads.Branch6InPlaneMoment[Row];
            Record.Branch6OutOfPlaneMoment = mLoads.Branch6OutOfPlaneMoment[Row];
            // LoadType stays a plain int here; TrussDesignLoadsAISC casts the same column to
            // DesignLoadType, so the number kept here is what that cast turns into a load type.
            Record.LoadType = mLoads.LoadType[Row];
        }

        /// <summary>
        /// Mirrors Read: it writes every record field into row Row, overwriting all 28 columns of
        /// that load case even when only one field was edited.
        /// </summary>
        protected override void Write(int Row, LoadsChordBranchesRecord_VM Record)
        {
            mLoads.Description[Row] = Record.Description;
            mLoads.LeftChordAxial[Row] = Record.LeftChordAxial;
            mLoads.LeftChordShear[Row] = Record.LeftChordShear;
            mLoads.LeftChordMoment[Row] = Record.LeftChordMoment;
            mLoads.RightChordAxial[Row] = Record.RightChordAxial;
            mLoads.RightChordShear[Row] = Record.RightChordShear;
            mLoads.RightChordMoment[Row] = Record.RightChordMoment;
            mLoads.PointLoadVert[Row] = Record.PointLoadVert;
            mLoads.PointLoadHorz[Row] = Record.PointLoadHorz;
            mLoads.Branch1Axial[Row] = Record.Branch1Axial;
            mLoads.Branch1InPlaneMoment[Row] = Record.Branch1InPlaneMoment;
            mLoads.Branch1OutOfPlaneMoment[Row] = Record.Branch1OutOfPlaneMoment;
            mLoads.Branch2Axial[Row] = Record.Branch2Axial;
            mLoads.Branch2InPlaneMoment[Row] = Record.Branch2InPlaneMoment;
            mLoads.Branch2OutOfPlaneMoment[Row] = Record.Branch2OutOfPlaneMoment;
            mLoads.Branch3Axial[Row] = Record.Branch3Axial;
            mLoads.Branch3InPlaneMoment[Row] = Record.Branch3InPlaneMoment;
            mLoads.Branch3OutOfPlaneMoment[Row] = Record.Branch3OutOfPlaneMoment;
            mLoads.Branch4Axial[Row] = Record.Branch4Axial;
            mLoads.Branch4InPlaneMoment[Row] = Record.Branch4InPlaneMoment;
            mLoads.Branch4OutOfPlaneMoment[Row] = Record.Branch4OutOfPlaneMoment;
            mLoads.Branch5Axial[Row] = Record.Branch5Axial;
            mLoads.Branch5InPlaneMoment[Row] = Record.Branch5InPlaneMoment;
            mLoads.Branch5OutOfPlaneMoment[Row] = Record.Branch5OutOfPlaneMoment;
            mLoads.Branch6Axial[Row] = Record.Branch6Axial;
            mLoads.Branch6InPlaneMoment[Row] = Record.Branch6InPlaneMoment;
            mLoads.Branch6OutOfPlaneMoment[Row] = Record.Branch6OutOfPlaneMoment;
            // A field copied in Read but left out here would show in the sheet yet never reach the
            // table, so the two methods must keep the same list of fields.
            mLoads.LoadType[Row] = Record.LoadType;
        }
    }

    /// <summary>
    /// One load case of the worksheet; a new one holds zero forces and moments.
    /// </summary>
    [Serializable]
    public class LoadsChordBranchesRecord_VM
    {
        /// <summary>
        /// A new record has a null Description, because nothing sets it, and LoadType 0, because it
        /// is an int left unset. Since the class is marked Serializable, any field added to it must
        /// also be of a serializable type.
        /// </summary>
        public LoadsChordBranchesRecord_VM()
        {
            // Each zero is made with the data type that the property's QuantitySpecifications
            // attribute names: Force for axial, shear and point loads, and Moment for moments. A
            // new row thus matches the unit kind of each column.
            LeftChordAxial = 0d.FromDataType(DataType.Force);
            LeftChordShear = 0d.FromDataType(DataType.Force);
            LeftChordMoment = 0d.FromDataType(DataType.Moment);
            RightChordAxial = 0d.FromDataType(DataType.Force);
            RightChordShear = 0d.FromDataType(DataType.Force);
            RightChordMoment = 0d.FromDataType(DataType.Moment);
            PointLoadVert = 0d.FromDataType(DataType.Force);
            PointLoadHorz = 0d.FromDataType(DataType.Force);
            Branch1Axial = 0d.FromDataType(DataType.Force);
            Branch1InPlaneMoment = 0d.FromDataType(DataType.Moment);
            Branch1OutOfPlaneMoment = 0d.FromDataType(DataType.Moment);
            Branch2Axial = 0d.FromDataType(DataType.Force);
            Branch2InPlaneMoment = 0d.FromDataType(DataType.Moment);
            Branch2OutOfPlaneMoment = 0d.FromDataType(DataType.Moment);
            Branch3Axial = 0d.FromDataType(DataType.Force);
            Branch3InPlaneMoment = 0d.FromDataType(DataType.Moment);
            Branch3OutOfPlaneMoment = 0d.FromDataType(DataType.Moment);
            Branch4Axial = 0d.FromDataType(DataType.Force);
            Branch4InPlaneMoment = 0d.FromDataType(DataType.Moment);
            Branch4OutOfPlaneMoment = 0d.FromDataType(DataType.Moment);
            Branch5Axial = 0d.FromDataType(DataType.Force);
            Branch5InPlaneMoment = 0d.FromDataType(DataType.Moment);
            Branch5OutOfPlaneMoment = 0d.FromDataType(DataType.Moment);
            Branch6Axial = 0d.FromDataType(DataType.Force);
            Branch6InPlaneMoment = 0d.FromDataType(DataType.Moment);
            Branch6OutOfPlaneMoment = 0d.FromDataType(DataType.Moment);
        }

        /// <summary>
        /// The first argument of Property runs from 0 to 27 with no gaps or repeats, in the same
        /// order the fields are copied in Read and Write; the second argument is the property's own
        /// name.
        /// </summary>
        [Property(0, "Description")]
        public string Description { get; set; }

        /// <summary>
        /// The QuantitySpecifications data type, Force here, matches the DataType.Force zero that
        /// the constructor assigns to this property.
        /// </summary>
        [Property(1, "LeftChordAxial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity LeftChordAxial { get; set; }

        [Property(2, "LeftChordShear")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity LeftChordShear { get; set; }

        [Property(3, "LeftChordMoment")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity LeftChordMoment { get; set; }

        [Property(4, "RightChordAxial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity RightChordAxial { get; set; }

        [Property(5, "RightChordShear")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity RightChordShear { get; set; }

        [Property(6, "RightChordMoment")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity RightChordMoment { get; set; }

        [Property(7, "PointLoadVert")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity PointLoadVert { get; set; }

        [Property(8, "PointLoadHorz")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity PointLoadHorz { get; set; }

        /// <summary>
        /// Branch columns begin at 9 and take three numbers each, so branch n's axial force sits at
        /// 9 + 3(n − 1); for example, branch 4 is at 18. Its in-plane and out-of-plane moments take
        /// the next two numbers.
        /// </summary>
        [Property(9, "Branch1Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Branch1Axial { get; set; }

        [Property(10, "Branch1InPlaneMoment")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity Branch1InPlaneMoment { get; set; }

        [Property(11, "Branch1OutOfPlaneMoment")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity Branch1OutOfPlaneMoment { get; set; }

        [Property(12, "Branch2Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Branch2Axial { get; set; }

        [Property(13, "Branch2InPlaneMoment")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity Branch2InPlaneMoment { get; set; }

        [Property(14, "Branch2OutOfPlaneMoment")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity Branch2OutOfPlaneMoment { get; set; }

        [Property(15, "Branch3Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Branch3Axial { get; set; }

        [Property(16, "Branch3InPlaneMoment")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity Branch3InPlaneMoment { get; set; }

        [Property(17, "Branch3OutOfPlaneMoment")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity Branch3OutOfPlaneMoment { get; set; }

        [Property(18, "Branch4Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Branch4Axial { get; set; }

        [Property(19, "Branch4InPlaneMoment")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity Branch4InPlaneMoment { get; set; }

        [Property(20, "Branch4OutOfPlaneMoment")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity Branch4OutOfPlaneMoment { get; set; }

        [Property(21, "Branch5Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Branch5Axial { get; set; }

        [Property(22, "Branch5InPlaneMoment")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity Branch5InPlaneMoment { get; set; }

        [Property(23, "Branch5OutOfPlaneMoment")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity Branch5OutOfPlaneMoment { get; set; }

        [Property(24, "Branch6Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Branch6Axial { get; set; }

        [Property(25, "Branch6InPlaneMoment")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity Branch6InPlaneMoment { get; set; }

        [Property(26, "Branch6OutOfPlaneMoment")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity Branch6OutOfPlaneMoment { get; set; }

        /// <summary>
        /// LoadType is the last field, at 27, and is a plain int with no QuantitySpecifications
        /// attribute, unlike every quantity field above it.
        /// </summary>
        [Property(27, "LoadType")]
        public int LoadType { get; set; }
    }
}
