using System;
using Bentley.Structural.Units;
using General.Core;
using static General.Core.QuantityExtensions;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// One load case of <see cref="LoadsStiffenerM"/>. Forces start at zero force and moments at zero
    /// moment, so a new row never holds an unset quantity.
    /// </summary>
    [Serializable]
    public class LoadsStiffenerMRecord
    {
        public LoadsStiffenerMRecord()
        {
            Axial = 0d.FromDataType(DataType.Force);
            M33 = 0d.FromDataType(DataType.Moment);
            LeftBeamAxial = 0d.FromDataType(DataType.Force);
            LeftBeamM3 = 0d.FromDataType(DataType.Moment);
            ColAxial = 0d.FromDataType(DataType.Force);
            ColV2 = 0d.FromDataType(DataType.Force);
        }

        public string Description { get; set; }

        [QuantitySpecifications(DataType.Force)]
        public Quantity Axial { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        public Quantity M33 { get; set; }

        [QuantitySpecifications(DataType.Force)]
        public Quantity LeftBeamAxial { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        public Quantity LeftBeamM3 { get; set; }

        [QuantitySpecifications(DataType.Force)]
        public Quantity ColAxial { get; set; }

        [QuantitySpecifications(DataType.Force)]
        public Quantity ColV2 { get; set; }
    }
}
