/*
 * Holds the inputs of one loads validation pass. These are the load containers to check, plus the
 * polygonal and circular surface openings used to test where concentrated surface loads sit. It
 * also holds a status that LoadsValidator.Run writes back after it has checked all containers.
 */
using System.Collections.Generic;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.ValidationTools
{
    public class LoadsToValidate
    {
        public LoadsToValidate(IEnumerable<ILoadContainer> loadContainers, SurfaceOpenings polygonalOpenings, SurfaceCircularOpenings circularOpenings)
        {
            m_loadContainers = loadContainers;
            m_polygonalOpenings = polygonalOpenings;
            m_circularOpenings = circularOpenings;
        }

        public IEnumerable<ILoadContainer> LoadContainers => m_loadContainers;

        public SurfaceOpenings PolygonalOpenings => m_polygonalOpenings;

        public SurfaceCircularOpenings CircularOpenings => m_circularOpenings;

        /// <summary>
        /// This is the only settable member, so the validator can store its overall result here
        /// after construction while the inputs stay fixed.
        /// </summary>
        public ValidationStatus Status
        {
            get { return m_status; }
            set { m_status = value; }
        }

        private readonly IEnumerable<ILoadContainer> m_loadContainers;
        private readonly SurfaceCircularOpenings m_circularOpenings;
        private readonly SurfaceOpenings m_polygonalOpenings;
        private ValidationStatus m_status;
    }
}
