using ConnectionDesignFramework.Reports;
using System.Collections;
using System.Collections.Generic;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;

namespace GBConnectionDesign.Loads
{

    /// <summary>
    /// This interface does not extend IDesignLoads, so gusset loads carry no compression or tension
    /// maxima.
    /// </summary>
    public interface IGussetDesignLoadsGB : IGussetDesignLoads
    {
        #region BraceLoads(2-Side, 4-Side, 6-Side Connections)
        /// <summary>
        /// Retrieve the brace axial loads of the connection design
        /// </summary>

        double Brace1Axial { get; }
        double Brace2Axial { get; }
        double Brace3Axial { get; }
        double Brace4Axial { get; }

        /// <summary>
        /// Looks up a brace axial load by BracePosition instead of through the numbered properties.
        /// </summary>
        double BraceAxial(BracePosition BraceIndex);

        #endregion


        #region 2-Side Column Loads
        /// <summary>
        /// Retrieve the column axial load of the connection design
        /// </summary>
        double ColAxial { get; }

        double ColV2 { get; }

        #endregion
        
        /// <summary>
        /// Gives a sequence of report tables, where the shear-connection loads give only one.
        /// </summary>
        IEnumerable<IDataTable> DataTable { get; }

        string Description { get; }

        /// <summary>
        /// The left and right groups each give axial, M33 and V2 values.
        /// </summary>
        double LeftAxial { get; }


        double LeftM33 { get; }


        double LeftV2 { get; }


        DesignLoadType LoadType { get; }
        /// <summary>
        /// Retrieve the right axial load of the connection design
        /// </summary>
        double RightAxial { get; }

        double RightM33 { get; }

        double RightV2 { get; }
    }
}
