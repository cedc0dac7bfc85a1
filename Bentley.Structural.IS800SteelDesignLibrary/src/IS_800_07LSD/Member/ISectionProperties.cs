using System.Linq;
using SteelSectionsLibrary;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member
{
    #region -- Member Section --

    /// <summary>
    /// Interface for member section properties.
    /// </summary>
    public interface ISectionProperties
    {
        /// <summary>
        /// Section depth(d)
        /// </summary>
        double d
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the cross sectional area(Ag).
        /// </summary>
        double Area
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the radius of gyration, strong/major axis. Given in Millimeters
        /// </summary>
        double rx
        {
            // Used as r in KL_r for the major axis.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ry, weak/minor/Y Axis . Given in millimeters.
        /// </summary>
        double ry
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the xo, shear center distance from the centroid. Given in millimeters.
        /// </summary>
        double xo
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the yo, shear center distance from the centroid, Given in millimeters.
        /// </summary>
        double yo
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the moment of inertia about the x-axis. Given in mm^4.
        /// </summary>
        double Ix
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the, Iy, moment of inertia about the y-axis. Given in mm^4.
        /// </summary>
        double Iy
        {
            // Passed as Iy to ElasticLateralBucklingMomentMcr.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the, Iw warping constant, for warping torsion. Given in mm^6.
        /// </summary>
        double Cw
        {
            // Corresponds to the Iw parameter of ElasticLateralBucklingMomentMcr.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the, J torsion constant, given in mm^4.
        /// </summary>
        double J
        {
            // Corresponds to the It parameter of ElasticLateralBucklingMomentMcr.
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the, CGy, centriod about y-axis,
        /// </summary>
        double ygc
        {
            // Supplies cgy for EffectiveElasticSectionModulusMajorExcludingShearArea.
            get;
            set;
        }
        
        /// <summary>
        /// Pos and Neg keep one value per sign, so a section that is not symmetric about the axis
        /// can carry a different modulus for each face.
        /// </summary>
        double SxPos
        {
            get;
            set;
        }

        double SxNeg
        {
            get;
            set;
        }

        double SyPos
        {
            get;
            set;
        }
        double SyNeg
        {
            get;
            set;
        }

        double Zx
        {
            get;
            set;
        }

        double Zy
        {
            get;
            set;
        }
    }
    #endregion
}
