using System;
using Bentley.Structural.Units;
using General.Core;
using static General.Core.QuantityExtensions;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// One load case of <see cref="LoadsV2"/>. Forces start at zero force and moments at zero
    /// moment, so a new row never holds an unset quantity.
    /// </summary>
    [Serializable]
    public class LoadsV2Record
    {
        public LoadsV2Record()
        {
            V2 = 0d.FromDataType(DataType.Force);
        }

        public string Description { get; set; }

        [QuantitySpecifications(DataType.Force)]
        public Quantity V2 { get; set; }
    }
}
