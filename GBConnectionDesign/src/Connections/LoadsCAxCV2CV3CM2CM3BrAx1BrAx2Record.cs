/*
 * Holds one row of column and brace loads. The constructor gives each Quantity property a zero
 * built with FromDataType, using the same DataType that the property's QuantitySpecifications
 * attribute declares. Description is not set and starts as null. The Serializable attribute marks
 * the class for .NET serialization.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using static General.Core.QuantityExtensions;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// One load case of <see cref="LoadsCAxCV2CV3CM2CM3BrAx1BrAx2"/>. Forces start at zero force and moments at zero
    /// moment, so a new row never holds an unset quantity.
    /// </summary>
    [Serializable]
    public class LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record
    {
        /// <summary>
        /// Each initialiser's DataType matches that property's attribute, for example Force for
        /// ColAxial and Moment for ColM22; a property added later that is not given an initialiser
        /// here keeps its type's default value instead of a zero.
        /// </summary>
        public LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record()
        {
            ColAxial = 0d.FromDataType(DataType.Force);
            ColV2 = 0d.FromDataType(DataType.Force);
            ColV3 = 0d.FromDataType(DataType.Force);
            ColM22 = 0d.FromDataType(DataType.Moment);
            ColM33 = 0d.FromDataType(DataType.Moment);
            Brace1Axial = 0d.FromDataType(DataType.Force);
            Brace2Axial = 0d.FromDataType(DataType.Force);
        }

        /// <summary>
        /// Description has no initialiser, so a new row has a null description until one is
        /// assigned.
        /// </summary>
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

        /// <summary>
        /// The two brace values are forces, like ColAxial, and start at zero force.
        /// </summary>
        [QuantitySpecifications(DataType.Force)]
        public Quantity Brace1Axial { get; set; }

        [QuantitySpecifications(DataType.Force)]
        public Quantity Brace2Axial { get; set; }
    }
}
