/*
 * Holds plate properties for one job and plate: a material name, four thickness values, a design
 * thickness, two unit strings and a region list string.
 */
namespace DataManaged.MatJob
{
    public class PlatePropTable
    {
        /// <summary>
        /// Defaults make a fresh row usable: all five thicknesses are 12, both units are "in" and
        /// the material is "Concrete", so an unedited row reports a thickness of 12 in.
        /// </summary>
        public PlatePropTable()
        {
            THICKNESS_1 = 12;
            THICKNESS_2 = 12;
            THICKNESS_3 = 12;
            THICKNESS_4 = 12;
            THICK_DESIGN = 12;
            UNIT_TYPE = "in";
            UNIT_DESIGN = "in";
            MATERIAL_NAME = "Concrete";
        }

        public int JobID { get; set; }
        public string JobName { get; set; }
        public int PlateID { get; set; }
        public string MATERIAL_NAME { get; set; }
        public float THICKNESS_1 { get; set; }
        public float THICKNESS_2 { get; set; }
        public float THICKNESS_3 { get; set; }
        public float THICKNESS_4 { get; set; }
        public float THICK_DESIGN { get; set; }
        public string UNIT_TYPE { get; set; }
        public string UNIT_DESIGN { get; set; }
        /// <summary>
        /// REGIONLIST gets no default and stays null until set.
        /// </summary>
        public string REGIONLIST { get; set; }
    }
}
