using Bentley.LorneRia.Data;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    public static class TimeHistoryLoadHelper
    {
        /// <summary>
        /// The values a time-history definition from the source given takes where its properties
        /// hold none: no phase, frequency given (not a speed), no amplitude, a sine, no file.
        /// </summary>
        public static IPropertySet GetDefaultValues(TimeHistoryDefinitionDataSource dataSource)
        {
            var list = new PropertyList();
            switch (dataSource)
            {
                case TimeHistoryDefinitionDataSource.Harmonic:
                    list.Add("HasPhase", false);
                    list.Add("Phase", 0.0);
                    list.Add("RotationalSpeed", 0);
                    list.Add("Time", 0);
                    list.Add("AmplitudeAcceleration", QuantityExtensions.Zero(DataType.Acceleration));
                    list.Add("AmplitudeForce", QuantityExtensions.Zero(DataType.Force));
                    list.Add("AmplitudeMoment", QuantityExtensions.Zero(DataType.Moment));
                    list.Add("Function", TimeHistoryHarmonicFunction.SINE);
                    list.Add("Frequency", QuantityExtensions.Zero(DataType.Frequency));
                    list.Add("RPM", 0.0);
                    list.Add("SubDiv", 0.0);
                    break;
                case TimeHistoryDefinitionDataSource.ExternalFile:
                    list.Add("FilePath", string.Empty);
                    break;
            }
            return PropertySet.New(list, dataSource);
        }
    }
}
