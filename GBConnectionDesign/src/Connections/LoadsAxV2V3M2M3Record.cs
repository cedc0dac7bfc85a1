using System;
using Bentley.Structural.Units;
using General.Core;
using static General.Core.QuantityExtensions;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// One load case of <see cref="LoadsAxV2V3M2M3"/>. Forces start at zero force and moments at zero
    /// moment, so a new row never holds an unset quantity.
    /// </summary>
    [Serializable]
    public class LoadsAxV2V3M2M3Record
    {
        public LoadsAxV2V3M2M3Record()
        {
            ColAxial = 0d.FromDataType(DataType.Force);
            ColV2 = 0d.FromDataType(DataType.Force);
            ColV3 = 0d.FromDataType(DataType.Force);
            ColM22 = 0d.FromDataType(DataType.Moment);
            ColM33 = 0d.FromDataType(DataType.Moment);
        }

        public string Description { get; set; }

        [QuantitySpecifications(DataType.Force)]
        public Quantity ColAxial { get; set; }

        [QuantitySpecifications(DataType.Force)]
        public Quantity ColV2 { get; set; }

        [QuantitySpecifications(DataType.Force)]
        public Quantity ColV3 { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        public Quantity ColM22 { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        public Quantity ColM33 { get; set; }
    }
}
