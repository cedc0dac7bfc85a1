/*
 * Holds one load row: a description plus axial force, V2 shear and M33 moment. The constructor
 * sets the two forces to zero in force units and the moment to zero in moment units, and leaves
 * Description null.
 */
using ConnectionDesignFramework.Forces.G;
using System;
using Bentley.Structural.Units;
using static General.Core.QuantityExtensions;
using General.Core;

namespace GBConnectionDesign.Connections
{
    [Serializable]
    public class LoadsV2M3AxRecord : ILoadsV2M3AxRecord
    {
        public LoadsV2M3AxRecord()
        {
            Axial = 0d.FromDataType(DataType.Force);
            V2 = 0d.FromDataType(DataType.Force);
            M33 = 0d.FromDataType(DataType.Moment);
        }

        public string Description { get; set; }

        public Quantity Axial { get; set; }

        public Quantity V2 { get; set; }

        public Quantity M33 { get; set; }
    }
}
