/*
 * Holds one ID with values in three numeric types: float, double and decimal, which stores base-10
 * fractions such as 0.1 exactly.
 */
namespace DataManaged
{
    public class TestData
    {
        public int ID { get; set; }

        public float Value12 { get; set; }

        public decimal Value13 { get; set; }

        public double Value22 { get; set; }

        public double Value32 { get; set; }

        public double Value33 { get; set; }

        public double Value36 { get; set; }
    }
}
