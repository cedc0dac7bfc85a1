/*
 * Models a grid made of two families of straight lines, R and S. Each family is exposed both as a
 * plain list and as an ordered list, along with read-only coordinate bounds. Lines are created
 * through AddRGridLine or AddSGridLine, and each returned line links back through its Grid
 * property.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
    // CartesianGrid
    public interface IIsmCartesianGrid : IIsmGrid, IIsmObject, IIsmPropertyHolder
    {
        // attributes:
        bool IsOrthogonal
        {
            get;
        }
        
        bool IsSkew
        {
            get;
        }
        
        /// <summary>
        /// All four bounds are double?, so comparisons must handle null; a lifted comparison such
        /// as null &lt; 3.0 yields false.
        /// </summary>
        double? MinimumRGridCoordinate
        {
            get;
        }
        
        double? MaximumRGridCoordinate
        {
            get;
        }
        
        double? MinimumSGridCoordinate
        {
            get;
        }
        
        double? MaximumSGridCoordinate
        {
            get;
        }
        
        IList<IIsmCartesianGridLine> RGridLines
        {
            get;
        }
        
        IList<IIsmCartesianGridLine> RGridLinesInOrder
        {
            get;
        }
        
        IList<IIsmCartesianGridLine> SGridLines
        {
            get;
        }
        
        IList<IIsmCartesianGridLine> SGridLinesInOrder
        {
            get;
        }
        
        // operations:
        bool CopyGridLineShadowIds(double tolerance);
        
        IIsmCartesianGridLine AddRGridLine(string id);
        
        IIsmCartesianGridLine AddSGridLine(string id);
    }
}
