/*
 * Copies each row of an ILoadsCVR table into a record of a description, the beam's shear V2, axial
 * force and moment M33 and four brace axial forces, and back again. LoadsSheet_VM drives both
 * ways: reading Records makes a record per row and passes it to Read, and setting Records clears
 * the table and hands each record to Write with a freshly appended row. For a table of 3 rows, the
 * getter returns 3 records filled from rows 0, 1 and 2.
 */
using System;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using General.Core;

namespace ConnectionDesignFrameworkVM
{
    /// <summary>
    /// The worksheet of the ILoadsCVR table. A load table of a chevron gusset: the beam's shear, axial force and moment
    /// and the four braces' axial forces per load case.
    /// </summary>
    public class LoadsCVR_VM : LoadsSheet_VM<LoadsCVRRecord_VM>
    {
        /// <summary>
        /// Same object as the base's ISpreadSheetData, typed here so the eight column indexers can
        /// be reached.
        /// </summary>
        private readonly ILoadsCVR mLoads;

        public LoadsCVR_VM(ILoadsCVR Loads)
            : base(Loads)
        {
            mLoads = Loads;
        }

        /// <summary>
        /// Row lies in 0 to Count - 1, and Record is newly built, so every field set here replaces
        /// a constructor default.
        /// </summary>
        protected override void Read(int Row, LoadsCVRRecord_VM Record)
        {
            Record.Description = mLoads.Description[Row];
            Record.V2 = mLoads.V2[Row];
            Record.Axial = mLoads.Axial[Row];
            Record.M33 = mLoads.M33[Row];
            Record.Brace1Axial = mLoads.Brace1Axial[Row];
            Record.Brace2Axial = mLoads.Brace2Axial[Row];
            Record.Brace3Axial = mLoads.Brace3Axial[Row];
            Record.Brace4Axial = mLoads.Brace4Axial[Row];
        }

        /// <summary>
        /// Writes the same eight columns Read reads; a column left out here would be dropped each
        /// time Records is set.
        /// </summary>
        protected override void Write(int Row, LoadsCVRRecord_VM Record)
        {
            mLoads.Description[Row] = Record.Description;
            mLoads.V2[Row] = Record.V2;
            mLoads.Axial[Row] = Record.Axial;
            mLoads.M33[Row] = Record.M33;
            mLoads.Brace1Axial[Row] = Record.Brace1Axial;
            mLoads.Brace2Axial[Row] = Record.Brace2Axial;
            mLoads.Brace3Axial[Row] = Record.Brace3Axial;
            mLoads.Brace4Axial[Row] = Record.Brace4Axial;
        }
    }

    /// <summary>
    /// One load case of the worksheet; a new one holds zero forces and moments.
    /// </summary>
    [Serializable]
    public class LoadsCVRRecord_VM
    {
        /// <summary>
        /// Seven zero quantities, six forces and one moment, each with the DataType its
        /// QuantitySpecifications attribute names; Description is left null.
        /// </summary>
        public LoadsCVRRecord_VM()
        {
            V2 = 0d.FromDataType(DataType.Force);
            Axial = 0d.FromDataType(DataType.Force);
            M33 = 0d.FromDataType(DataType.Moment);
            Brace1Axial = 0d.FromDataType(DataType.Force);
            Brace2Axial = 0d.FromDataType(DataType.Force);
            Brace3Axial = 0d.FromDataType(DataType.Force);
            Brace4Axial = 0d.FromDataType(DataType.Force);
        }

        [Property(0, "Description")]
        public string Description { get; set; }

        [Property(1, "V2")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity V2 { get; set; }

        [Property(2, "Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Axial { get; set; }

        [Property(3, "M33")]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity M33 { get; set; }

        [Property(4, "Brace1Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Brace1Axial { get; set; }

        [Property(5, "Brace2Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Brace2Axial { get; set; }

        [Property(6, "Brace3Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Brace3Axial { get; set; }

        [Property(7, "Brace4Axial")]
        [QuantitySpecifications(DataType.Force)]
        public Quantity Brace4Axial { get; set; }
    }
}
