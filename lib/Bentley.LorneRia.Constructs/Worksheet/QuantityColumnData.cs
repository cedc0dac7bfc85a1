/*
 * A worksheet column of quantities: QuantityData holds the example value that sets kind and units
 * and whether cells show units, while LinkedData binds the values as doubles.
 */
namespace Bentley.LorneRia.Constructs.Worksheet
{
    public class QuantityColumnData : ColumnData
    {
        public QuantityColumnData(string propertyName, string title, QuantityData quantityData, IDynamicPropertyLinker<double> linkedData = null)
            : base(ColumnDataType.Quantity, propertyName, title)
        {
            QuantityData = quantityData;
            LinkedData = linkedData;
        }

        public QuantityData QuantityData { get; private set; }

        public IDynamicPropertyLinker<double> LinkedData { get; private set; }
    }
}
