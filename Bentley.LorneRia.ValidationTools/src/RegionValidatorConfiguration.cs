/*
 * Two public boolean switches, false unless set, naming region checks a caller may request.
 */
using Bentley.GeometryNET;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Geometry;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.ValidationTools
{
    public class RegionValidatorConfiguration
    {
        public bool CheckDuplicateRegion;

        public bool CheckInvalidGeometryRegion;
    }
}
