/*
 * Carries the inputs of one transfer for the physical edge support transferrer: the source
 * supports to read, the collection that takes the new supports, and a surface, all set once in the
 * constructor.
 */
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;
using Resources = Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.Meshing
{
    /// <summary>
    /// This class is used to deliver surface edge support collection data for transfer to base engine implementations
    /// </summary>
    public class SurfaceEdgeSupportData
    {
        #region Constructors

        public SurfaceEdgeSupportData(System.Collections.Generic.IEnumerable<SurfaceEdgeSupport> sourceEdgeSupports,
                                      SurfaceEdgeSupports targetEdgeSupports, Surface surface)
        {
            SourceEdgeSupports = sourceEdgeSupports;
            TargetEdgeSupports = targetEdgeSupports;
            Surface = surface;
        }

        #endregion
        #region Properties

        public System.Collections.Generic.IEnumerable<SurfaceEdgeSupport> SourceEdgeSupports { get; private set; }
        
        /// <summary>
        /// Run adds the new supports, one per mesh edge, to this collection.
        /// </summary>
        public SurfaceEdgeSupports TargetEdgeSupports { get; private set; }

        public Surface Surface { get; private set; }
        #endregion
    }
}
