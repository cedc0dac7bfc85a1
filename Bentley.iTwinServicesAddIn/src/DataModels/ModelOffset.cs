/*
 * Stores a model offset as three coordinates and a rotation in plain doubles, exposed both as
 * public properties and through explicit IModelOffset members that read and write the same values.
 * Units and the angle convention are not fixed here, and values pass through unchanged, including
 * NaN or infinity.
 */
namespace Bentley.iTwinServicesAddIn.DataModels
{
    public class ModelOffset : Api_2_0.IModelOffset
    {
        public double X { get; set; }

        public double Y { get; set; }

        public double Z { get; set; }

        /// <summary>
        /// Like X, Y and Z, this has no initializer, so a new instance has every component at 0.
        /// </summary>
        public double Rotation { get; set; }

        #region IModelOffset
        double Api_2_0.IModelOffset.X
        {
            get
            {
                return X;
            }

            set
            {
                X = value;
            }
        }

        double Api_2_0.IModelOffset.Y
        {
            get
            {
                return Y;
            }

            set
            {
                Y = value;
            }
        }

        double Api_2_0.IModelOffset.Z
        {
            get
            {
                return Z;
            }

            set
            {
                Z = value;
            }
        }

        double Api_2_0.IModelOffset.Rotation
        {
            get
            {
                return Rotation;
            }

            set
            {
                Rotation = value;
            }
        }
        #endregion
    }
}
