/*
 * Extends the base axial queries with shear-connection load data: identity and description, axial
 * and force queries with amplified variants, column axial and moment actions, a report data table
 * and the load type.
 */
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.Loads;


namespace GBConnectionDesign.Loads
{
    /// <summary>
    /// Methods that return design loads on a connection.
    /// </summary>
    public interface IDesignLoadsShearConnectionsGB : IDesignLoads
    {
        int Count { get; }

        int ID { get; }

        string Description { get; }

        double Axial();
        double Rup();

        double AxialTension();

        double AmplifiedAxialCompression();
        double AmplifiedAxialTension();
        double AmplifiedForceAngle();
        double AmplifiedForceMagnitude();

        double ForceAngle();
        double ForceMagnitude();

        double ColumnAxial();
        double ColumnM22();
        double ColumnM33();

        IDataTable DataTable { get; }

        DesignLoadType LoadType { get; }

        /// <summary>
        /// The only settable member here, so implementations must let callers change it after
        /// creation.
        /// </summary>
        bool HasMoment { get; set; }
    }
}
