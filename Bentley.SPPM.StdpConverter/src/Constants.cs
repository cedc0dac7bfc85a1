/*
 * Shared property keys, a catalog-collections table name with its fixed GUID, a catalog version
 * string, and zero-valued length and stress quantities for values that a section or material sets
 * to zero.
 */
using Bentley.Structural.Units;
using System;

namespace Bentley.SPPM.StdpConverter
{
    class Constants
    {
        public const string SectionName = "SectionName";
        public const string SectionType = "SectionType";
        public const string SectionCategory = "SectionCategory";
        public const string Country = "Country";
        public const string Database = "Database";
        public const string Table = "Table";
        public const string Shape = "Shape";
        public const string MaterialName = "MaterialName";
        public const string MaterialType = "MaterialType";

        public const string Table_CatalogCollections = "Table_CatalogCollections";

        public static Guid Table_CatalogCollections_Guid = Guid.Parse("5953AC94-9B2B-480E-8733-B24FFCAF2F19");

        public const string SpcCatalogVersion = "3.1.4.5";
                
        /// <summary>
        /// These are static fields rather than const because a Quantity is built at run time from a
        /// value and a data type. SectionExtensions uses ZeroDimension for the YD, ZD, YB and ZB
        /// entries that a shape fixes at zero.
        /// </summary>
        public static Quantity ZeroDimension = General.Core.QuantityExtensions.FromDataType(0.0, General.Core.DataType.Length);

        public static Quantity ZeroStress = General.Core.QuantityExtensions.FromDataType(0.0, General.Core.DataType.Stress);
    }
}
