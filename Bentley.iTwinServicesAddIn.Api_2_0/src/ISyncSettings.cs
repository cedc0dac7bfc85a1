namespace Bentley.iTwinServicesAddIn.Api_2_0
{
    /// <summary>
    /// Units to announce the Digital Project Server Design Options are defined in
    /// </summary>
    public enum UserUnit
    {
        /// <summary>
        /// Imperial unit are being used by the user
        /// </summary>
        Imperial,

        /// <summary>
        /// Metric units are being used by the user
        /// </summary>
        Metric
    }

    /// <summary>
    /// Represents the event args for any i model event args
    /// </summary>
    public interface IModelOffset
    {
        /// <summary>
        /// Gets or sets the x value to be passed from the Digital Project Server for Civil into iTwin Services
        /// </summary>
        double X { get; set; }

        /// <summary>
        /// Gets or sets the y value to be passed from the Digital Project Server for Civil into iTwin Services
        /// </summary>
        double Y { get; set; }

        /// <summary>
        /// Gets or sets the z value to be passed from the Digital Project Server for Civil into iTwin Services
        /// </summary>
        double Z { get; set; }

        /// <summary>
        /// Gets or sets the rotation value to be passed from the Digital Project Server for Civil into iTwin Services
        /// </summary>
        double Rotation { get; set; }
    }

    /// <summary>
    /// Represents the table of settings the Digital Project Server for Civil passes across the API Boundary for iTwin Services to interpret
    /// </summary>
    public interface ISyncSettings
    {
        /// <summary>
        /// Gets the custom configuration information.
        /// </summary>
        ICustomConfiguration CustomConfiguration { get; }

        /// <summary>
        /// Gets or sets the user units.
        /// </summary>
        UserUnit UserUnits {get; set;}
        
        /// <summary>
        /// Gets or sets the model offset.
        /// </summary>
        IModelOffset ModelOffset { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ISyncSettings"/> is readonly.
        /// </summary>
        bool IsReadonly { get; set; }

        /// <summary>
        /// Gets or sets the readonly reason.
        /// </summary>
        string ReadonlyReason { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [use change management UI].
        /// </summary>
        bool UseChangeManagementUi { get; set; }

        /// <summary>
        /// Creates an instance of the <see cref="IModelOffset"/> using the provided X, Y, Z, and Rotation values.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <param name="z">The z.</param>
        /// <param name="rotation">The rotation.</param>
        IModelOffset CreateModelOffset(double x, double y, double z, double rotation);
    }
}
