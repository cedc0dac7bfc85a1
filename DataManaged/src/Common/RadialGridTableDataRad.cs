/*
 * Holds two points, each an index plus X, Y and Z coordinates, with one unit string, PtUnitX,
 * covering all six coordinates.
 */
namespace DataManaged.Common
{
    public class RadialGridTableDataRad
    {
        public RadialGridTableDataRad()
        {
            // Only the ID gets a default; point indexes and coordinates start at 0 and PtUnitX
            // starts null.
            RadialGridRadID= 1; 
            
        }
        public  int RadialGridRadID{get;set; }
        public  int FirstPtIdX{get;set; }
        public  int SecondPtIdX{get;set; }
        public  double FirstPtXCoorX{get;set; }
        public  double FirstPtYCoorX{get;set; }
        public  double FirstPtZCoorX{get;set; }
        public  double SecondPtXCoorX{get;set; }
        public  double SecondPtYCoorX{get;set; }
        public  double SecondPtZCoorX{get;set; }
        public  string PtUnitX{get;set; }

    }
}
