using System;
using System.Linq;
using DataManaged.Common;
using DataManaged.PlantMode;
namespace AutoPipeImportManager
{
    /// <summary>
    /// The import object is static, so all wrapper instances share one loaded file until
    /// DeleteAutoPipeImportObject clears it.
    /// </summary>
    public class AutoPipeImportManagerWrapper
    {

        private static AutoPipeDataImport AutoPipeImportObject = null;
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public AutoPipeImportManagerWrapper()
        {
        }

        /// <summary>
        /// This function reads AutoPipe File Input.
        /// </summary>
        /// <param name="strFileName">Full File Name with Path</param>
        /// <returns>true/false</returns>
        public bool ReadAutoPipeFile(String strFileName)
        {
            // A file is loaded only when no object is held, so a different name is ignored while
            // one exists. The object is kept only when loading succeeds, so after a failed or
            // throwing read a later call reads again.
            if (AutoPipeImportObject == null)
            {
                AutoPipeDataImport importObject = new AutoPipeDataImport();
                if (importObject.ReadAutoPipeFile(strFileName) == false)
                    return false;
                AutoPipeImportObject = importObject;
            }
            return true;
        }
        /// <summary>
        /// Method to Delete AutoPipeImportObject.
        /// </summary>
        public void DeleteAutoPipeImportObject()
        {
            AutoPipeImportObject = null;
        }
        /// <summary>
        /// This function returns the Type of Vessel.
        /// 1-Vertical
        /// 2-Horizontal
        /// 0-Not available
        /// </summary>
        /// <returns>Vessel Type</returns>
        public int GetTypeOfVesselArrangementFrmAutoPipe()
        {
            // 0 also means no file has been read. Otherwise the data method gives 1 for vertical
            // and 2 for anything else.
            if (AutoPipeImportObject == null)
                return 0;
            int iRetVal = AutoPipeImportObject.GetTypeOfVesselArrangementFrmAutoPipe();
            return iRetVal;
        }

        /// <summary>
        /// This function is used to populate Version Info.
        /// This function is boilerplate.
        /// </summary>
        public VersionInfo[] PopulateVersionInforFrmAutoPipe()
        {
            // Null here means nothing is loaded. An empty array from the data object means a read
            // inside it failed.
            if (AutoPipeImportObject == null)
                return null;
            return AutoPipeImportObject.PopulateVersionInforFrmAutoPipe();
        }

        /// <summary>
        /// This Function is used additional information of Agile Template.
        /// This being boilerplate.
        /// </summary>
        /// <returns>Array of ProjectDetails</returns>
        public ProjectDetails[] PopulateProjectDetailsFrmAutoPipe()
        {
            if (AutoPipeImportObject == null)
                return null;
            return AutoPipeImportObject.PopulateProjectDetailsFrmAutoPipe();
        }

        /// <summary>
        /// This Funcion reads the Job Data from Auto Pipe file input XML. 
        /// Basic Information of Vessel. Name etc.
        /// !!!Mostly Boilerplate!!!
        /// </summary>
        public VerticalVesselJobData[] PopulateAutoPipeVertVesselJobData()
        {
            if (AutoPipeImportObject == null)
                return null;
            return AutoPipeImportObject.PopulateAutoPipeVertVesselJobData();
        }

        /// <summary>
        /// This function is used to populate Octagonal Foot Geometry Information
        /// </summary>
        public OctFootGeometry[] PopulateOctFootGeometryFrmAutoPipe()
        {
            if (AutoPipeImportObject == null)
                return null;
            return AutoPipeImportObject.PopulateOctFootGeometryFrmAutoPipe();
        }

        /// <summary>
        /// This function populates Octagonal Foot Primary Load Information
        /// </summary>
        public OctFootPrimLoad[] PopulateOctFootPrimLoadFrmAutoPipe()
        {
            if (AutoPipeImportObject == null)
                return null;
            return AutoPipeImportObject.PopulateOctFootPrimLoadFrmAutoPipe();
        }

        /// <summary>
        /// This function is used to populate Octagonal Foot Design Parameters.
        /// </summary>
        public OctFootDesParam[] PopulateOctFootDesParamFrmAutoPipe()
        {
            if (AutoPipeImportObject == null)
                return null;
            return AutoPipeImportObject.PopulateOctFootDesParamFrmAutoPipe();
        }
        /// <summary>
        /// This function is used to populate FootCount Information.
        /// In case of Octagonal Foot only the vessel count will be 1.
        /// </summary>
        public FootCount[] PopulateFootCountFrmAutoPipe()
        {
            if (AutoPipeImportObject == null)
                return null;
            return AutoPipeImportObject.PopulateFootCountFrmAutoPipe();
        }

        /// <summary>
        /// This function is used to populate Octagonal Foot Seismic Load.
        /// </summary>
        public OctFootSeismicLoad[] PopulateOctFootSeismicLoadFromAutoPipe()
        {
            // Seismic shear and moment are filled only if PopulateOctFootPrimLoadFrmAutoPipe ran
            // earlier on the same shared object.
            if (AutoPipeImportObject == null)
                return null;
            return AutoPipeImportObject.PopulateOctFootSeismicLoadFromAutoPipe();
        }
    }
}
