/*
 * Part of the STAAD writer that sends arrival times and seismic definitions to the model through
 * m_openStaadHandler. It also builds unique group names and clears wind definitions.
 * SetArrivalTime reads time history loads from m_stdpModel, and SetSeismicDefinitions reads the
 * first seismic definition from m_catalog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using Bentley.LorneRia.Resources;
using STAADLibBentley;

namespace Bentley.LorneRia.StaadImportExport
{
    internal partial class StaadWriter
    {
        #region methods

        #region Private Methods

        private string GetAvailableGroupName(HashSet<string> existingGroupNames, string groupName)
        {
            int i = 1;
            // Both variables get the prefixed form, so any numeric suffix goes after the
            // underscores. For example, "Dead Load" becomes "_Dead_Load", then "_Dead_Load_1",
            // "_Dead_Load_2" while those names are taken. The set is not updated here.
            var newGroupName = groupName = "_" + groupName.Replace(" ", "_");
            while (existingGroupNames.Contains(newGroupName))
            {
                newGroupName = groupName + "_" + (i++);
            }
            return newGroupName;
        }

        private void SetArrivalTime()
        {
            // The set starts with zero seconds, so zero is always sent as an arrival time.
            // QuantityComparer decides which start times count as duplicates, so each value is
            // kept once.
            var values = new HashSet<Quantity>(new QuantityComparer())
            {
                Quantity.FromT(0.0, TimeUnit.Seconds)
            };

            foreach(ITimeHistoryLoadCase tlc in m_stdpModel.LoadCases.TimeHistoryLoadCases)
            {
                foreach(var load in tlc.TimeHistoryLoads)
                {
                    if(!values.Contains(load.StartTime))
                    {
                        values.Add(load.StartTime);
                    }
                }
            }
            // Times are sorted in ascending order of raw value, and the same ordered sequence
            // supplies both the count and the array of doubles.
            m_arrivalTimes = values.OrderBy(x => x.Value);

            ImportExportExtensions.Check(m_openStaadHandler.AddTimeHistoryArrivalTimes(m_arrivalTimes.Count(),
                m_arrivalTimes.Select(x => x.ToDouble()).ToArray()));
        }

        private void SetSeismicDefinitions()
        {
            m_openStaadHandler.DeleteSeismicDefinition(SeismicCode.SEISMICNONE);

            // Only the first catalog definition is exported; with none, the method ends after the
            // delete above.
            StaticSeismicLoadDefinition seismicDef = m_catalog.SeismicLoadDefinitions.FirstOrDefault();

            if(seismicDef == null)
                return;

            // The Part 4 flag is read only for IS1893_2016; every other code sends false.
            bool includePart4 = seismicDef.CodeType == SeismicCodeType.IS1893_2016 ?
                seismicDef.Properties.Get<bool>("Include1893Part4") : false;

            var defParams = SeismicDefinitionParams.GetParameters(seismicDef.CodeType);
            var parameters = new Dictionary<string, double>();

            // Fills the dictionary using the code-specific parameter list and the definition's
            // property values; keys and values are then passed as parallel arrays.
            SeismicDefinitionParams.AddParameters(parameters, defParams, seismicDef.Properties);

            SeismicCode code = seismicDef.CodeType.ToSTAAD();

            ImportExportExtensions.Check(m_openStaadHandler.AddSeismicDefinition(
                    code, 
                    (short)(seismicDef.IncludeAccidentalLoad ? 1 : 0), 
                    Convert.ToInt16(includePart4), 
                    parameters.Keys.ToArray(),
                    parameters.Values.ToArray()),
                seismicDef.ID.ToString());

            double[] x, z;
            seismicDef.GetWallArea(out x, out z);

            // A wall area is added for each direction only when GetWallArea returned an array for
            // it.
            if(x != null)
                m_openStaadHandler.AddSeismicDefWallArea(code, "X", x);

            if(z != null)
                m_openStaadHandler.AddSeismicDefWallArea(code, "Z", z);
        }

        private void DeleteWindDefinitions()
        {
            m_openStaadHandler.DeleteWindDefinition(0);
        }

        #endregion
        #endregion
    }
}
