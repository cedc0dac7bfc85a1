/*
 * Copies each row of an ILoadsCM3M2Ax table into a record of a description, an axial force and
 * moments M33 and M22, and back, for the Records property of LoadsSheet_VM. Reading Records builds
 * one new record per row and fills it with Read; setting Records empties the table, appends one
 * row per record and fills that row with Write.
 */
using System;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using General.Core;

namespace ConnectionDesignFrameworkVM
{
    /// <summary>
    /// The worksheet of a CM3M2Ax load table: axial force and moments M33 and M22 per load case.
    /// </summary>
    public class LoadsCM3M2Ax_VM : LoadsSheet_VM<LoadsCM3M2AxRecord_VM>
    {
        /// <summary>
        /// The same object the base keeps as ISpreadSheetData, held under its own interface so Read
        /// and Write can reach its column indexers.
        /// </summary>
        private readonly ILoadsCM3M2Ax mLoads;

        public LoadsCM3M2Ax_VM(ILoadsCM3M2Ax Loads)
            : base(Loads)
        {
            mLoads = Loads;
        }

        protected override void Read(int Row, LoadsCM3M2AxRecord_VM Record)
        {
            Record.Description = mLoads.Description[Row];
            Record.Axial = mLoads.Axial[Row];
            Record.M33 = mLoads.M33[Row];
            Record.M22 = mLoads.M22[Row];
        }

        protected override void Write(int Row, LoadsCM3M2AxRecord_VM Record)
        {
            mLoads.Description[Row] = Record.Description;
            mLoads.Axial[Row] = Record.Axial;
            mLoads.M33[Row] = Record.M33;
            mLoads.M22[Row] = Record.M22;
        }
    }

    /// <summary>
    /// One load case of the worksheet; a new one holds zero force and moments.
    /// </summary>
    [Serializable]
    public class LoadsCM3M2AxRecord_VM
    {
        /// <summary>
        /// Read overwrites these zeros for records built from table rows; Description stays null
        /// until set, and Write stores that null.
        /// </summary>
        public LoadsCM3M2AxRecord_VM()
        {
            Axial = 0d.FromDataType(DataType.Force);
            M33 = 0d.FromDataType(DataType.Moment);
            M22 = 0d.FromDataType(DataType.Moment);
        }

        [Property(0, "Description")]
        public string Description { get; set; }

        [Property(1, "Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Axial { get; set; }

        [Property(2, "M33")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity M33 { get; set; }

        [Property(3, "M22")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity M22 { get; set; }
    }
}
