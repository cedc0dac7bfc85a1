/*
 * Groups one machine's geometry, load and soil data; the empty constructor leaves all three fields
 * null until a caller assigns them.
 */
namespace DataManaged.GeneralMode.MachineFoundation
{
    public class MachineData
    {
        public MachineData()
        {
        }

        public MachineGeometryData geometryData;
        public MachineLoadData loadData;
        public MachineSoilParameterData soilData;
    }
}
