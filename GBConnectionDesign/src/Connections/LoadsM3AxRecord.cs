using System;
using Bentley.Structural.Units;
using General.Core;
using static General.Core.QuantityExtensions;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// One load case of <see cref="LoadsM3Ax"/>. Forces start at zero force and moments at zero
    /// moment, so a new row never holds an unset quantity.
    /// </summary>
    [Serializable]
    public class LoadsM3AxRecord
    {
        public LoadsM3AxRecord()
        {
            Axial = 0d.FromDataType(DataType.Force);
            M33 = 0d.FromDataType(DataType.Moment);
        }

        public string Description { get; set; }

        [QuantitySpecifications(DataType.Force)]
        public Quantity Axial { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        public Quantity M33 { get; set; }
    }
}
