/*
 * Holds an X, Y, Z offset and a rotation, tagged with a unit system, and can produce copies of
 * itself in feet or metres. Conversion multiplies or divides the three coordinates by one shared
 * factor and leaves Rotation untouched. An offset already in the target unit is returned as the
 * same instance, not a copy.
 */
using Bentley.iTwinServicesAddIn.Protobuf;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services.Models
{
    public class ModelOffset
    {
        /// <summary>
        /// Number of feet in one metre; ToImperial multiplies by it and ToMetric divides by it.
        /// </summary>
        public const double FootToMeterRatio = 3.28084;
        public UserUnit UserUnits { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        public double Rotation { get; set; }

        // Parameterless constructor needed for deserialization with Json.Net
        public ModelOffset()
        {
        }

        public ModelOffset(UserUnit units)
        {
            UserUnits = units;
        }

        public ModelOffset(Protobuf.ModelOffset modelOffset, UserUnit units) 
        {
            X = modelOffset.X;
            Y = modelOffset.Y;
            Z = modelOffset.Z;
            Rotation = modelOffset.Rotation;
            UserUnits = units;
        }

        /// <summary>
        /// Example: a metric X of 2 becomes 2 × 3.28084 = 6.56168 in the imperial copy. Undefined
        /// units fall through to the last branch, which relabels the values as imperial without
        /// scaling them.
        /// </summary>
        internal ModelOffset ToImperial()
        {
            if (this.UserUnits == UserUnit.Imperial)
                return this;

            if (this.UserUnits == UserUnit.Metric)
                return new ModelOffset(UserUnit.Imperial)
                {
                    X = this.X * FootToMeterRatio,
                    Y = this.Y * FootToMeterRatio,
                    Z = this.Z * FootToMeterRatio,
                    Rotation = this.Rotation
                };
            return new ModelOffset(UserUnit.Imperial)
            {
                X = this.X,
                Y = this.Y,
                Z = this.Z,
                Rotation = this.Rotation
            };
        }

        /// <summary>
        /// Mirror of ToImperial: an imperial X of 6.56168 becomes 2 metres, and any other unit is
        /// relabelled metric with its values unchanged.
        /// </summary>
        internal ModelOffset ToMetric()
        {
            if (this.UserUnits == UserUnit.Metric)
                return this;

            if (this.UserUnits == UserUnit.Imperial)
                return new ModelOffset(UserUnit.Metric)
                {
                    X = this.X / FootToMeterRatio,
                    Y = this.Y / FootToMeterRatio,
                    Z = this.Z / FootToMeterRatio,
                    Rotation = this.Rotation
                };
            return new ModelOffset(UserUnit.Metric)
            {
                X = this.X,
                Y = this.Y,
                Z = this.Z,
                Rotation = this.Rotation
            };
        }

        public override string ToString()
        {
            var unitSymbol = "";
            // Any unit not listed keeps the empty symbol.
            switch (this.UserUnits)
            {
                case UserUnit.Metric:
                    unitSymbol = "m";
                    break;
                case UserUnit.Imperial:
                    unitSymbol = "ft";
                    break;
                case UserUnit.Undefined:
                    unitSymbol = "";
                    break;
            }
            return $"{{X:{X}{unitSymbol}, Y:{Y}{unitSymbol}, Z:{Z}{unitSymbol}, Rotation:{Rotation}{unitSymbol}}}";
        }
    }
}
